namespace OhioDPSPurchaseReporting
{
    using System;
    
    /// <summary>
    /// A scanned identification card of a customer.
    /// </summary>
    public class IdentificationImage
    {
        public System.Guid Id { get; set; }
        public System.Guid CustomerId { get; set; }
        public byte[] FullImage { get; set; }
    }
}
