namespace OhioDPSPurchaseReporting
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Ticket header. TicketStatus holds a TicketStatuses value; closed tickets are reported once
    /// they are in history.
    /// </summary>
    public class TicketHead
    {
        /// <summary>
        /// Starts TicketItems empty so a fresh TicketHead can be enumerated without a null check.
        /// </summary>
        public TicketHead()
        {
            this.TicketItems = new HashSet<TicketItem>();
        }
    
        public System.Guid Id { get; set; }
        public long TicketNumber { get; set; }
        public byte TicketStatus { get; set; }
        public System.Guid CustomerId { get; set; }
        public Nullable<System.Guid> TransportUdlvId { get; set; }
        public string VehiclePlate { get; set; }
        public string VehicleState { get; set; }
        public Nullable<System.DateTime> DateClosed { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual ICollection<TicketItem> TicketItems { get; set; }
    }
}
