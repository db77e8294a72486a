using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OhioDPSPurchaseReporting.Helpers;
using OhioDPSPurchaseReporting.Helpers.Models.Transfer;
using OhioDPSPurchaseReporting.WinForm;
using Xunit;
using _dragonflyTracingLib;
using static OhioDPSPurchaseReporting.Tests.StandIns;

namespace OhioDPSPurchaseReporting.Tests
{
    /// <summary>
    /// The yard system's database and the camera device, through the stand-ins.
    /// </summary>
    [Collection("stand-ins")]
    public class DatabaseTests
    {
        private readonly StandIns _standIns;

        public DatabaseTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        [Fact]
        public void EnterpriseListsTheYardsAndSelectsTheSavedOne()
        {
            var saved = _standIns.User();
            saved.YardId = SouthYard;
            WriteSettings(saved);
            using (var form = new ODPSForm())
            {
                var yards = Find<ComboBox>(form, "cbYardList");
                // Enterprise needs a selected yard before Process and Test are enabled.
                Assert.False(Find<Button>(form, "cmdProcess").Enabled);
                WaitForTheYard(form);

                Assert.Equal(new[] { "North Yard", "South Yard" }, yards.Items.Cast<Models.YardModel>().Select(y => y.Name));
                Assert.Equal(SouthYard, yards.SelectedValue);
                Assert.True(Find<Button>(form, "cmdProcess").Enabled);
            }
        }

        [Fact]
        public void SystemInfoReadsTheYardsCameraSettings()
        {
            ResetLogs();
            var user = _standIns.User();
            Assert.True(new GetData().SystemInfo(user, new ConfigInformation()));
            Assert.Equal("127.0.0.1", user.JpeggerIp);
            Assert.Equal(8089, user.JpeggerPort);
            Assert.Equal("LOC1", user.JpeggerLocationCode);

            user.YardId = SouthYard;
            Assert.False(new GetData().SystemInfo(user, new ConfigInformation()));
            Assert.Contains("No general options were found for yard " + SouthYard, ReadLog(Logging.errorfilename));
        }

        [Theory]
        [InlineData(FilterTypes.Receipt, 1499, 0, "5002,5008")]   // steps up to receipt 1500
        [InlineData(FilterTypes.Receipt, 1498, 1499, "5001")]     // the end steps down to 1498
        [InlineData(FilterTypes.Receipt, 0, 1500, "5001,5002")]
        [InlineData(FilterTypes.Ticket, 5002, 0, "5002,5008")]
        [InlineData(FilterTypes.Ticket, 5008, 5008, "5008")]
        [InlineData(FilterTypes.Date, 2, 3, "5001,5002")]         // March 2nd to 3rd
        public void FiltersChooseTheReportableTickets(FilterTypes filter, long begin, long end, string expected)
        {
            var config = new ConfigInformation { filtertype = filter };
            switch (filter)
            {
                case FilterTypes.Receipt:
                    config.beginreceipt = begin;
                    config.endreceipt = end;
                    break;
                case FilterTypes.Ticket:
                    config.beginticket = begin;
                    config.endticket = end;
                    break;
                default:
                    config.begindate = new DateTime(2026, 3, (int)begin, 15, 0, 0);
                    config.enddate = new DateTime(2026, 3, (int)end, 9, 0, 0);
                    break;
            }

            var tickets = new TicketHelper().GetTickets(CameraUser(), config);

            // Exempt customers, other yards, open tickets, voided lines and tickets with nothing
            // to report (5003 to 5007) are never chosen.
            Assert.Equal(expected, string.Join(",", tickets.Select(t => t.ticketnumber)));
        }

        [Fact]
        public void TicketsCarryTheirOwnReceiptItemsAndPhotos()
        {
            var user = CameraUser();
            var tickets = new TicketHelper().GetTickets(user, new ConfigInformation { filtertype = FilterTypes.Ticket, beginticket = 5001 });
            Assert.Equal(3, tickets.Count);

            var truck = tickets[0];
            Assert.Equal("1498", truck.transnum);
            Assert.Equal("1001", truck.custno);
            Assert.Equal("ABC123", truck.vehiclelicense);
            Assert.Equal("OH", truck.vehiclestate);
            Assert.Equal("03/02/2026 10:00:00 AM", truck.trandatetime);
            // Item status 1 and an item with no weight and no quantity are left out; the code
            // follows the commodity's government metal value.
            Assert.Equal("101-1000.5000,205-12.5000", truck.regularitems);
            Assert.Null(truck.specialitems);
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x01, 0x49, 0x44, 0x00, 0x01 }, truck.idimage);
            Assert.Equal("seller 5001", Encoding.ASCII.GetString(truck.sellerimage));
            Assert.Empty(truck.specialimages);

            var walkUp = tickets[1];
            Assert.Equal("1500", walkUp.transnum);
            Assert.Equal("Walk In", walkUp.vehiclelicense);
            Assert.Equal("KY", walkUp.vehiclestate);
            Assert.Equal("101-200.0000", walkUp.regularitems);
            Assert.Equal("310-2.0000", walkUp.specialitems);
            Assert.Equal("seller 5002", Encoding.ASCII.GetString(walkUp.sellerimage));
            Assert.Equal("gross 5002-1", Encoding.ASCII.GetString(walkUp.specialimages.Single()));

            // The device holds nothing for 5008: the ticket goes on without photos.
            Assert.Equal("1506", tickets[2].transnum);
            Assert.Null(tickets[2].sellerimage);
            Assert.False(Directory.Exists(Path.Combine(user.Dragonfolder, "ohiodps", "5001")));
        }

        private UserInformation CameraUser()
        {
            var user = _standIns.User();
            new GetData().SystemInfo(user, new ConfigInformation());
            return user;
        }
    }

    /// <summary>
    /// Runs when the stand-ins are stopped.
    /// </summary>
    public class DatabaseUnreachableTests
    {
        [Fact]
        public void AnUnreachableDatabaseLeavesTheYardListEmpty()
        {
            ResetLogs();
            // As at a fresh start: no connection kept from the tests that ran with the stand-ins.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            Assert.Empty(new YardHelper().GetYards());
            Assert.Contains("Unable to create connection to database.", ReadLog(Logging.errorfilename));

            // Closing the window with no yard in the list keeps the saved yard.
            WriteSettings(new UserInformation { Enterprise = true, YardId = SouthYard });
            var form = new ODPSForm();
            form.Show();
            WaitForTheYard(form);
            form.Close();
            Assert.Equal(SouthYard, ReadSettings().YardId);
        }
    }
}
