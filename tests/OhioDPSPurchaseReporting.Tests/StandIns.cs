using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using OhioDPSPurchaseReporting;
using OhioDPSPurchaseReporting.WinForm;
using Xunit;
using _dragonflyTracingLib;

// Mono's X11 driver crashes when forms are made on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OhioDPSPurchaseReporting.Tests
{
    /// <summary>
    /// Starts the stand-ins of stubs/ on the test data set, at the addresses that App.config and
    /// the data name: the database, the camera device, the ODPS service and the mail sink.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        /// <summary>
        /// Fixed yard IDs. User sets NorthYard, and the upload tests check that the same ID is
        /// saved back.
        /// </summary>
        public static readonly Guid NorthYard = new Guid("10000000-0000-0000-0000-000000000001");
        public static readonly Guid SouthYard = new Guid("10000000-0000-0000-0000-000000000002");

        /// <summary>
        /// A fresh folder for each fixture instance, so runs do not see each other's records or
        /// mail.
        /// </summary>
        public readonly string Work = Path.Combine(Path.GetTempPath(), "odps-tests-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> _processes = new List<Process>();

        public StandIns()
        {
            Directory.CreateDirectory(Work);
            Start("tds_server.py", "--port 14330 --db {0} --schema {1} --data {2}", Path.Combine(Work, "yard.sqlite"),
                Path.Combine(Root, "OhioDPSPurchaseReporting", "sql", "schema.sql"), Path.Combine(Root, "tests", "data", "db"));
            Start("jpegger_server.py", "--port 8089 --store {0}", Path.Combine(Root, "tests", "data", "camera"));
            Start("odps_service.py", "--port 8088 --user dealer --password secret --facility OH-1234 --record {0}", Received);
            Start("smtp_sink.py", "--port 25 --folder {0}", MailFolder);
        }

        /// <summary>
        /// Walks up from the test binaries, one parent at a time, until it reaches the folder that
        /// holds the solution file. The stub, schema and data paths are built from that folder.
        /// </summary>
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "OhioDPSPurchaseReporting.slnx")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public string Received { get { return Path.Combine(Work, "received.jsonl"); } }
        public string MailFolder { get { return Path.Combine(Work, "mail"); } }
        /// <summary>
        /// This path is only handed out through User; nothing here creates the folder.
        /// </summary>
        public string DragonFolder { get { return Path.Combine(Work, "dragon"); } }

        /// <summary>The transactions that the ODPS service recorded, one JSON line each.</summary>
        public string[] ReceivedLines()
        {
            // Returns an empty array when the file is missing, meaning nothing has been recorded
            // since the last delete.
            return File.Exists(Received) ? File.ReadAllLines(Received) : new string[0];
        }

        /// <summary>The account, yard and folder that the stand-ins serve.</summary>
        public UserInformation User(long lastReceipt = 1497)
        {
            return new UserInformation
            {
                Username = "dealer", Password = "secret", Facilityreg = "OH-1234", Enterprise = true,
                YardId = NorthYard, Dragonfolder = DragonFolder, LastReceiptNumber = lastReceipt.ToString()
            };
        }

        /// <summary>
        /// Each argument is wrapped in double quotes before it is placed into the format, so paths
        /// with spaces stay whole. Reading the first output line blocks until the script prints it,
        /// so the constructor only returns once every service has printed its ready line.
        /// </summary>
        private void Start(string script, string format, params object[] args)
        {
            var process = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(Root, "stubs", script) + "\" " + string.Format(format, args.Select(a => "\"" + a + "\"").ToArray()))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The process is added before the check, so Dispose also kills a script that failed to
            // report ready.
            _processes.Add(process);
            var line = process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                throw new InvalidOperationException(script + " did not start");
            }
        }

        public void Dispose()
        {
            foreach (var process in _processes)
            {
                // WaitForExit makes sure the process has ended before the fixture is finished.
                process.Kill();
                process.WaitForExit();
            }
        }

        // ---- helpers shared by the tests ----

        public static string SettingsPath
        {
            // The file sits beside the assembly that holds ODPSForm, which is where the tests
            // expect the form to look.
            get { return Path.Combine(Path.GetDirectoryName(typeof(ODPSForm).Assembly.Location), "settings.xml"); }
        }

        public static void WriteSettings(UserInformation userInformation)
        {
            using (var writer = new StreamWriter(SettingsPath))
            {
                new XmlSerializer(typeof(UserInformation)).Serialize(writer, userInformation);
            }
        }

        public static UserInformation ReadSettings()
        {
            using (var reader = new StreamReader(SettingsPath))
            {
                return (UserInformation)new XmlSerializer(typeof(UserInformation)).Deserialize(reader);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls as well. Single throws when no control, or more than one,
            // has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The yard list loads in the background: pumps messages until it is in the box, which
        /// selects the saved yard in the same step.
        /// </summary>
        public static void WaitForTheYard(Form form)
        {
            // Waits at most 20 seconds. On timeout it returns quietly, and the caller's later
            // assertions fail instead.
            var until = DateTime.Now.AddSeconds(20);
            while (Find<ComboBox>(form, "cbYardList").DataSource == null && DateTime.Now < until)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Clicks the button and answers each modal window that it opens, message boxes and
        /// dialogs alike; returns their captions.
        /// </summary>
        public static List<string> ClickAnswering(Button button, Action<Form> answer)
        {
            var captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread, inside the message loop that a modal
            // window runs while PerformClick is still blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot, because answering a window can close it while the list
                // of open forms is being walked. A window that is not closed by the answer is
                // recorded again on the next tick.
                foreach (var modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    captions.Add(modal.Text);
                    answer(modal);
                }
            };
            timer.Start();
            button.PerformClick();
            // PerformClick returns only after the last modal window closes, so no tick is left to
            // run.
            timer.Dispose();
            return captions;
        }

        public static void AnswerNo(Form modal)
        {
            // Setting DialogResult on a modal form ends its ShowDialog with No.
            modal.DialogResult = DialogResult.No;
        }

        public static void ResetLogs(bool isTest = false)
        {
            Logging.isTest = isTest;
            // Clearing the file names makes ReadLog return empty for any log that the next run
            // does not create.
            Logging.errorfilename = Logging.successfilename = Logging.summaryfilename = string.Empty;
            Logging.exceptionCount = 0;
        }

        public static string ReadLog(string path)
        {
            return string.IsNullOrEmpty(path) ? string.Empty : File.ReadAllText(path);
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
