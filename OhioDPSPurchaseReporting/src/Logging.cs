using System;
using System.IO;

namespace _dragonflyTracingLib
{
    // Logging
    //
    // Writes the success, error and summary logs of a run as
    // .txt files under "Log Files" beside the program
    public static class Logging
    {
        public enum Logtype
        {
            information,
            success,
            error
        }

        // A test run's log files are marked as such in their names
        public static bool isTest { get; set; }
        // Each path is set when its log is first written in a run
        public static string errorfilename { get; set; }
        public static string successfilename { get; set; }
        public static string summaryfilename { get; set; }
        public static int exceptionCount { get; set; }

        private static readonly object _lock = new object();

        /// <summary>
        /// Writes the exception to the error log and counts it.
        /// </summary>
        public static void LogError(Exception e)
        {
            lock (_lock)
            {
                exceptionCount++;
            }
            WriteToLog("Exception :: " + e, Logtype.error);
        }

        public static void WriteToLog(string message, Logtype logtype)
        {
            lock (_lock)
            {
                string path;
                switch (logtype)
                {
                    case Logtype.success:
                        path = successfilename = NameLog(successfilename, "Success");
                        break;
                    case Logtype.error:
                        path = errorfilename = NameLog(errorfilename, "Error");
                        break;
                    default:
                        path = summaryfilename = NameLog(summaryfilename, "Summary");
                        break;
                }
                File.AppendAllText(path, string.Format("{0}{1}", message, Environment.NewLine));
            }
        }

        private static string NameLog(string filename, string kind)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                return filename;
            }

            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log Files");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, string.Format("ODPS_{0}{1}_{2:yyyyMMdd_HHmmss_fff}.txt", isTest ? "TEST_" : "", kind, DateTime.Now));
        }
    }
}
