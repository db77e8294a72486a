using System;
using System.Linq;
using System.Windows.Forms;

namespace OhioDPSPurchaseReporting.WinForm
{
    static class Program
    {
        /// <summary>
        /// Shows the window, or with /silent runs the upload from the saved settings without
        /// showing it (scheduled use).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Any(arg => string.Equals(arg, "/silent", StringComparison.OrdinalIgnoreCase)))
            {
                using (var form = new ODPSForm())
                {
                    form.RunSilent();
                }
                return;
            }

            Application.Run(new ODPSForm());
        }
    }
}
