namespace OhioDPSPurchaseReporting
{
    using System;
    
    /// <summary>
    /// One value of a user defined list, such as a transport type or a government metal code.
    /// </summary>
    public class UserDefinedListValue
    {
        public System.Guid Id { get; set; }
        public string CodeValue { get; set; }
        /// <summary>
        /// For government metal codes, a one-letter kind ("R" regular, "S" special) followed by the
        /// code that is reported.
        /// </summary>
        public string ReportDescription { get; set; }
    }
}
