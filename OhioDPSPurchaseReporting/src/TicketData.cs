using OhioDPSPurchaseReporting.ScrapDealerWebService;

namespace OhioDPSPurchaseReporting
{
    // TicketData
    //
    // One purchase ticket as it is reported to Ohio DPS
    public class TicketData
    {
        public string ticketnumber { get; set; }
        public string transnum { get; set; }
        public string custno { get; set; }
        public string firstname { get; set; }
        public string middlename { get; set; }
        public string lastname { get; set; }
        public string suffix { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zipcode { get; set; }
        public string vehiclelicense { get; set; }
        public string vehiclestate { get; set; }
        public string trandatetime { get; set; }
        public byte[] idimage { get; set; }
        public byte[] sellerimage { get; set; }
        public string regularitems { get; set; }
        public string specialitems { get; set; }
        public ArrayOfBase64Binary specialimages { get; set; }

        // Set when the service refused the ticket for its data (a positive result code)
        public bool dataIntegrityError { get; set; }
    }
}
