namespace OhioDPSPurchaseReporting
{
    using System;
    
    /// <summary>
    /// A yard of the yard system. Tickets, payouts and general options belong to one by its Id.
    /// </summary>
    public class Yard
    {
        public System.Guid Id { get; set; }
        public string Name { get; set; }
    }
}
