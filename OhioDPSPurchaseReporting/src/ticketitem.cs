namespace OhioDPSPurchaseReporting
{
    using System;
    
    /// <summary>
    /// One line of a ticket. Sequence is the line number that the camera export names in
    /// Tare_Seq_Nbr.
    /// </summary>
    public class TicketItem
    {
        public System.Guid Id { get; set; }
        public System.Guid TicketHeadId { get; set; }
        public System.Guid CommodityId { get; set; }
        public int Sequence { get; set; }
        public int TicketItemStatus { get; set; }
        public decimal NetWeight { get; set; }
        public decimal Quantity { get; set; }
        public string UnitOfMeasure { get; set; }
    
        public virtual Commodity Commodity { get; set; }
    }
}
