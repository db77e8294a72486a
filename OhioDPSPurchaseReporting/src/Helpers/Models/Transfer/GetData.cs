using System;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting.Helpers.Models.Transfer
{
    public class GetData
    {
        /// <summary>
        /// Fills the camera device settings of the user's yard from its general options. Returns
        /// false, with the reason in the error log, when the yard has none.
        /// </summary>
        public bool SystemInfo(UserInformation userInformation, ConfigInformation configInformation)
        {
            var generalOptions = new YardHelper().GetYardGeneralOptions(userInformation.YardId);
            if (generalOptions == null)
            {
                Logging.LogError(new Exception(string.Format("No general options were found for yard {0}.", userInformation.YardId)));
                return false;
            }

            userInformation.JpeggerIp = generalOptions.JpeggerIp;
            userInformation.JpeggerPort = generalOptions.JpeggerPort;
            userInformation.JpeggerLocationCode = generalOptions.JpeggerUseLocationCode ? generalOptions.JpeggerLocationCode : null;
            return true;
        }
    }
}
