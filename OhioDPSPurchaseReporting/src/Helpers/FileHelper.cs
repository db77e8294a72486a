/*
 * Deletes a directory tree and reports the outcome as a boolean instead of throwing.
 */
#pragma warning disable 1591

using System;
using System.IO;
using System.Web;

namespace OhioDPSPurchaseReporting.Helpers
{
    public class FileHelper
    {
        public static bool DeleteDirectory(DirectoryInfo info)
        {


            try
            {
                // Passing true also removes files and subdirectories; any exception, such as a
                // missing directory, becomes false.
                info.Delete(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
#pragma warning restore 1591
