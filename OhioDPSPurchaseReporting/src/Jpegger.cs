using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting
{
    // Jpegger
    //
    // Client of the yard's camera device: asks it to export
    // a ticket's images into a folder and reads that export
    public class Jpegger
    {
        private readonly string _ip;
        private readonly int _port;

        public Jpegger(string ip, int port)
        {
            _ip = ip;
            _port = port;
        }

        /// <summary>
        /// Asks the device to write the ticket's images and their export.csv into folder. A device
        /// that cannot be reached is logged, and the ticket goes on without images.
        /// </summary>
        public void ExportJpegger(TicketData ticketData, string locationCode, string folder)
        {
            var url = string.Format("http://{0}:{1}/export?ticket={2}&folder={3}", _ip, _port,
                Uri.EscapeDataString(ticketData.ticketnumber), Uri.EscapeDataString(folder));
            if (!string.IsNullOrEmpty(locationCode))
            {
                url += "&location=" + Uri.EscapeDataString(locationCode);
            }

            try
            {
                using (var client = new WebClient())
                {
                    client.DownloadString(url);
                }
            }
            catch (WebException e)
            {
                Logging.LogError(e);
            }
        }

        /// <summary>
        /// Reads the folder's export.csv. Its header row names the columns, which fill the
        /// JpeggerImageData properties of the same names; other columns are passed over.
        /// </summary>
        public IEnumerable<JpeggerImageData> GetJpeggerImageData(string folder)
        {
            var lines = File.ReadAllLines(folder + @"\export.csv").Where(line => line.Trim().Length > 0).ToList();
            if (lines.Count == 0)
            {
                return new List<JpeggerImageData>();
            }

            var columns = SplitCsvLine(lines[0]).Select(name => typeof(JpeggerImageData).GetProperty(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToList();
            return lines.Skip(1).Select(line =>
            {
                var imageData = new JpeggerImageData();
                var values = SplitCsvLine(line);
                for (var i = 0; i < columns.Count && i < values.Count; i++)
                {
                    if (columns[i] != null)
                    {
                        columns[i].SetValue(imageData, values[i]);
                    }
                }
                return imageData;
            }).ToList();
        }

        public byte[] JPGToByteArray(string path)
        {
            return File.ReadAllBytes(path);
        }

        // Splits one CSV line; a quoted value may hold commas and doubled quotes.
        private static List<string> SplitCsvLine(string line)
        {
            var values = new List<string>();
            var value = new System.Text.StringBuilder();
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    value.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    values.Add(value.ToString().Trim());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            values.Add(value.ToString().Trim());
            return values;
        }
    }
}
