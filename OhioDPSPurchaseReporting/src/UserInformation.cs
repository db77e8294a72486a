using System;

namespace OhioDPSPurchaseReporting
{
    // UserInformation
    //
    // Holds the user's settings (ODPS account, yard system,
    // e-mail confirmation) for PurchaseReporting conversion utility,
    // saved as settings.xml beside the program
    public class UserInformation
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Facilityreg { get; set; }
        public bool Enterprise { get; set; }
        public string Dragonfolder { get; set; }
        public string CompanyId { get; set; }
        public Guid YardId { get; set; }
        public string LastReceiptNumber { get; set; }

        public bool SendEmailConfirmation { get; set; }
        public string SmtpServer { get; set; }
        public string EmailAddress { get; set; }
        public bool AuthenticationRequired { get; set; }
        public string EmailUsername { get; set; }
        public string EmailPassword { get; set; }

        // Camera device of the yard, filled from its general options before each run
        public string JpeggerIp { get; set; }
        public int JpeggerPort { get; set; }
        public string JpeggerLocationCode { get; set; }
    }
}
