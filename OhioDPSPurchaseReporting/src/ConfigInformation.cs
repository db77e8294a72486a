/*
 * Carries run settings for a purchase-reporting conversion: a filter choice, a silent flag,
 * receipt and ticket number bounds, and a date window made of whole days.
 */
using System;
using System.Windows.Forms;

namespace OhioDPSPurchaseReporting
{
    // ConfigInformation
    //
    // Holds configuration type information
    // for PurchaseReporting conversion utility
    // for Ohio DPS purchase reporting automation
    public class ConfigInformation
    {
        public FilterTypes filtertype { get; set; }
        public bool runsilent { get; set; }
        public long beginreceipt { get; set; }
        public long endreceipt { get; set; }
        public long beginticket { get; set; }
        public long endticket { get; set; }

        private DateTime _begindate;
        private DateTime _enddate;

        public DateTime begindate
        {
            get { return _begindate; }
            // Keeps only the date part, so the window opens at midnight.
            set { _begindate = value.Date; }
        }

        public DateTime enddate
        {
            get { return _enddate; }
            // Stores the last tick of the given day, so 3 PM on any day becomes 23:59:59.9999999
            // of that day and the end stays inclusive.
            set { _enddate = value.Date.AddDays(1).AddTicks(-1); }
        }

    }
}
