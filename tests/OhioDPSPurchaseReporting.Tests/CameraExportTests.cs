/*
 * Checks that GetJpeggerImageData fills rows by the header names, handling quoted commas, doubled
 * quotes, blank lines and columns with no matching property. It also checks that JPGToByteArray
 * returns a file's bytes.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace OhioDPSPurchaseReporting.Tests
{
    public class CameraExportTests
    {
        [Fact]
        public void ReadsTheExportByItsHeaderRow()
        {
            var folder = Path.Combine(Path.GetTempPath(), "odps-export-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // "Camera" matches no property and is skipped. The trailing blank line is dropped, so
            // only two rows result.
            File.WriteAllText(Path.Combine(folder, "export.csv"),
                "Tare_Seq_Nbr,Filename,Camera,Event_Code,Payment_Ty\r\n" +
                "2,\"b,2.jpg\",Scale 1,GROSS,\r\n" +
                ",pay.jpg,Door,\"PAY \"\"CASH\"\"\",ATM\r\n\r\n");
            File.WriteAllBytes(Path.Combine(folder, "pay.jpg"), new byte[] { 1, 2, 3 });

            // The address is never contacted, because reading the export makes no device call.
            var jpegger = new Jpegger("127.0.0.1", 8089);
            var rows = jpegger.GetJpeggerImageData(folder).ToList();

            Assert.Equal(2, rows.Count);
            Assert.Equal("b,2.jpg", rows[0].Filename);
            Assert.Equal("2", rows[0].Tare_Seq_Nbr);
            Assert.Equal("GROSS", rows[0].Event_Code);
            Assert.Equal("PAY \"CASH\"", rows[1].Event_Code);
            Assert.Equal("ATM", rows[1].Payment_Ty);
            // No column names Payment_Type, so it keeps its default.
            Assert.Null(rows[1].Payment_Type);
            Assert.Equal(new byte[] { 1, 2, 3 }, jpegger.JPGToByteArray(Path.Combine(folder, "pay.jpg")));
            Directory.Delete(folder, true);
        }
    }
}
