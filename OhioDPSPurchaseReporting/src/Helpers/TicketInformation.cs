/*
 * Pairs a ticket head with the receipt number it is reported under.
 */
namespace OhioDPSPurchaseReporting.Helpers
{
    public class TicketInformation
    {
        public TicketHead TicketHead { get; set; }

        public string ReceiptNumber { get; set; }
    }
}
