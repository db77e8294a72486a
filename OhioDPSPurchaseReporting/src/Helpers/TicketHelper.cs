/*
 * Builds the records for one yard's purchase report. GetTickets starts from unvoided payable line
 * items on History-status tickets whose customers are neither city- nor state-exempt, and narrows
 * them by receipt, ticket or date range according to configInformation.filtertype. It then groups
 * the items per ticket and fills a TicketData from the ticket and customer. Jpegger images are
 * exported into a per-ticket folder, read back through export.csv, and the folder is deleted.
 * Regular and special item codes with their amounts are appended to the record. A receipt range is
 * first turned into paid dates by probing nearby receipt numbers. Any exception is logged and the
 * whole call returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using OhioDPSPurchaseReporting.ScrapDealerWebService;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting.Helpers
{
    /// <summary>
    /// Has no fields; each method that queries the database opens and disposes its own
    /// OhioDpsEntities context.
    /// </summary>
    public class TicketHelper
    {
        /// <summary>
        /// Returns only tickets that produced at least one R or S item; on any exception it returns
        /// null rather than an empty list, so callers must tell the two apart.
        /// </summary>
        public List<TicketData> GetTickets(UserInformation userInformation, ConfigInformation configInformation)
        {
            try
            {
                var ticketDataList = new List<TicketData>();

                using (var ohioDpsEntities = new OhioDpsEntities())
                {
                    // The base filter keeps one yard, closed (History) tickets, unvoided lines and
                    // non-exempt customers; the filter methods below only add conditions on top of
                    // it.
                    var query =
                        ohioDpsEntities.AccountPayableLineItems.Where(
                            apLineItem => !apLineItem.Customer.ExemptCity && !apLineItem.Customer.ExemptState
                                          && apLineItem.YardId == userInformation.YardId
                                          && apLineItem.TicketHead.TicketStatus == (byte) TicketStatuses.History
                                          && apLineItem.VoidDate == null);

                    // A filtertype outside these three cases adds no range and no ordering, so
                    // every matching line item for the yard is reported.
                    switch (configInformation.filtertype)
                    {
                        case FilterTypes.Receipt:
                            query = FilterByReceiptNumber(configInformation, query);
                            break;
                        case FilterTypes.Ticket:
                            query = FilterByTicketNumber(configInformation, query);
                            break;
                        case FilterTypes.Date:
                            query = FilterByDate(configInformation, query);
                            break;
                    }

                    // Materializes the line items while the context is open; the loop below reads
                    // TicketHead, Customer and TicketItems from them and stays inside this using
                    // block for that reason.
                    var results = query.ToList();
                    // Each ticket is reported under the highest receipt number among its own line
                    // items. int.Parse throws on a non-numeric receipt, and the outer catch then
                    // returns null for the whole batch.
                    var tickets = results.GroupBy(ap => ap.TicketHead).Select(lines => new TicketInformation
                    {
                        TicketHead = lines.Key,
                        ReceiptNumber =
                            lines.Max(r => int.Parse(r.AccountsPayableCashier1.ReceiptNumber)).ToString()
                    });

                    // The grouped query is enumerated once here. Each ticket gets its own export
                    // folder, image export, item scan and cleanup, in that order.
                    foreach (var ticket in tickets)
                    {
                        // The folder is named Dragonfolder\ohiodps\<ticket number> with backslash
                        // separators; CreateDirectory returns the existing directory if it is
                        // already there.
                        var ticketFolder = userInformation.Dragonfolder + "\\ohiodps\\" + ticket.TicketHead.TicketNumber;
                        var ohiodpsDirectory = Directory.CreateDirectory(ticketFolder);
                        // Fixed 600 ms pause per ticket; together with the 2000 ms pause below,
                        // every reported ticket costs at least 2.6 seconds.
                        Thread.Sleep(600);
                        var ticketData = GetTicketData(ticket);

                        // A new Jpegger client is made per ticket from the user's address and
                        // port; ExportJpegger writes into ticketFolder, which GetTicketImages then
                        // reads.
                        var jpegger = new Jpegger(userInformation.JpeggerIp, userInformation.JpeggerPort);
                        jpegger.ExportJpegger(ticketData, userInformation.JpeggerLocationCode, ticketFolder);
                        // GetTicketImages looks for export.csv only once, right after this pause.
                        // If the file is not there by then, the ticket gets no seller image and no
                        // special images.
                        Thread.Sleep(2000);
                        // Besides returning the parsed rows, this call may set
                        // ticketData.sellerimage from a payment image.
                        var jpeggerImageData = GetTicketImages(ticketFolder, jpegger, ticketData);


                        // Skips items with TicketItemStatus 1 and items whose net weight and
                        // quantity are both zero; an item with either value non-zero is kept.
                        var ticketItems = ticket.TicketHead.TicketItems.Where(ticketItem => (ticketItem.TicketItemStatus != 1 && (ticketItem.NetWeight != 0.0000m || ticketItem.Quantity != 0.0000m)));
                        foreach (var ticketItem in ticketItems)
                        {
                            // Items whose commodity has no UserDefinedListValue2, or whose
                            // ReportDescription is one character or shorter, add nothing to the
                            // report.
                            var valueCode = string.Empty;
                            if (ticketItem.Commodity.UserDefinedListValue2 != null)
                            {
                                valueCode = ticketItem.Commodity.UserDefinedListValue2.ReportDescription;
                                // The first character picks the list and the rest, trimmed, is the
                                // item code. For example "S12 " with a net weight of 250.5000
                                // appends "12-250.5000" to specialitems.
                                if (valueCode.Length > 1)
                                {
                                    // Items measured in "EA" report their quantity and all others
                                    // their net weight; Convert.ToString keeps the decimal's scale
                                    // and uses the current culture.
                                    var amount = ticketItem.UnitOfMeasure == "EA" ? ticketItem.Quantity : ticketItem.NetWeight;
                                    // Only prefixes "R" and "S" are handled; any other first
                                    // character leaves the record unchanged.
                                    switch (valueCode.Substring(0, 1))
                                    {
                                        case "R":
                                            // Appends with a comma separator only when the list
                                            // already has text, so two items give "A-1,B-2" with
                                            // no leading comma.
                                            ticketData.regularitems = string.Format("{0}{1}", 
                                                !string.IsNullOrEmpty(ticketData.regularitems) ? ticketData.regularitems + "," : "", 
                                                valueCode.Substring(1).Trim() + "-" + Convert.ToString(amount));
                                            break;
                                        case "S":
                                            ticketData.specialitems = string.Format("{0}{1}", 
                                                !string.IsNullOrEmpty(ticketData.specialitems) ? ticketData.specialitems + "," : "", 
                                                valueCode.Substring(1).Trim() + "-" + Convert.ToString(amount));
                                            // Special items also attach a gross-weight image for
                                            // the same ticket line when export rows were read.
                                            if (jpeggerImageData.Any())
                                            {
                                                // Removes one leading zero from the sequence text so
                                                // it matches Tare_Seq_Nbr; "05" becomes "5", but
                                                // "005" becomes "05".
                                                var ticketLineNum = ticketItem.Sequence.ToString().StartsWith("0")
                                                                        ? ticketItem.Sequence.ToString().Substring(1)
                                                                        : ticketItem.Sequence.ToString();
                                                // Takes only the first row for this line whose event
                                                // code contains GROSS (case-insensitive), so at most
                                                // one image is added per special item.
                                                var filteredJpeggerData =
                                                    jpeggerImageData.FirstOrDefault(
                                                        i => i.Tare_Seq_Nbr == ticketLineNum && i.Event_Code.ToUpper().Contains("GROSS"));

                                                // Rows with an empty Filename are skipped; the image
                                                // path is the ticket folder joined with that file
                                                // name.
                                                if (filteredJpeggerData != null && !string.IsNullOrEmpty(filteredJpeggerData.Filename))
                                                {
                                                    ticketData.specialimages.Add(jpegger.JPGToByteArray(ticketFolder + @"\" + filteredJpeggerData.Filename));
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }

                        // Deletes the export folder after its images have been read into
                        // ticketData, whether or not the ticket is added below.
                        FileHelper.DeleteDirectory(ohiodpsDirectory);

                        // Joining the two lists makes one test: a ticket with neither regular nor
                        // special items is dropped, even though its images were exported.
                        if (!string.IsNullOrEmpty(ticketData.regularitems + ticketData.specialitems))
                        {
                            ticketDataList.Add(ticketData);
                        }
                    }

                    return ticketDataList;
                }
            }
            catch (Exception e)
            {
                // A single failing ticket, such as a non-numeric receipt or an unfound receipt
                // number, discards the whole batch.
                Logging.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Copies ticket, receipt and customer fields into the service record. For walk-up or bike
        /// transport, the plate becomes "Walk In" and the vehicle state becomes the customer's
        /// state.
        /// </summary>
        private static TicketData GetTicketData(TicketInformation ticket)
        {
            // The null check skips the extra database lookup in IsTransportByWalkUp when the
            // ticket has no transport value.
            var isTransportByWalkUp = ticket.TicketHead.TransportUdlvId != null && IsTransportByWalkUp(ticket);
            var ticketData = new TicketData
                                 {
                                     ticketnumber = ticket.TicketHead.TicketNumber.ToString(),
                                     transnum = ticket.ReceiptNumber,
                                     custno = ticket.TicketHead.Customer.CustomerNumber,
                                     firstname = ticket.TicketHead.Customer.FirstName,
                                     middlename = ticket.TicketHead.Customer.MiddleName,
                                     lastname = ticket.TicketHead.Customer.LastName,
                                     suffix = ticket.TicketHead.Customer.Suffix,
                                     address1 = ticket.TicketHead.Customer.Address1,
                                     address2 = ticket.TicketHead.Customer.Address2,
                                     city = ticket.TicketHead.Customer.City,
                                     state = ticket.TicketHead.Customer.State,
                                     zipcode = ticket.TicketHead.Customer.Zip,
                                     vehiclelicense = !isTransportByWalkUp ? ticket.TicketHead.VehiclePlate : "Walk In",
                                     vehiclestate = !isTransportByWalkUp ? ticket.TicketHead.VehicleState : ticket.TicketHead.Customer.State,
                                     trandatetime = string.Format("{0:MM/dd/yyyy hh:mm:ss tt}", ticket.TicketHead.DateClosed),
                                     specialimages = new ArrayOfBase64Binary()
                                 };

            // Only the customer's first identification image is sent; a customer with none leaves
            // idimage unset.
            if (ticket.TicketHead.Customer.IdentificationImages.FirstOrDefault() != null)
            {
                ticketData.idimage = ticket.TicketHead.Customer.IdentificationImages.First().FullImage;
            }

            return ticketData;
        }

        /// <summary>
        /// Opens its own context, loads the list value whose Id equals TransportUdlvId, and
        /// compares its trimmed, upper-cased CodeValue to a fixed set of spellings. A missing head,
        /// id or list value returns false.
        /// </summary>
        private static bool IsTransportByWalkUp(TicketInformation ticket)
        {
            using (var ohioDpsEntities = new OhioDpsEntities())
            {
                if (ticket.TicketHead != null)
                {
                    if (ticket.TicketHead.TransportUdlvId != null)
                    {
                        var userDefinedListValue =
                            ohioDpsEntities.UserDefinedListValues.Where(udlv => udlv.Id == ticket.TicketHead.TransportUdlvId).
                                FirstOrDefault();
                        if (userDefinedListValue != null)
                        {
                            var vehicleType = userDefinedListValue.CodeValue.Trim().ToUpper();
                            // Exact matches only: " walk up " normalizes to "WALK UP" and matches,
                            // while "WALKING" does not.
                            if (vehicleType == "WALK" || vehicleType == "WALKUP" || vehicleType == "WALK UP" ||
                                vehicleType == "WALKIN" || vehicleType == "WALK IN" || vehicleType == "WALKED" ||
                                vehicleType == "BIKE" || vehicleType == "BIKED" || vehicleType == "BICYCLE")
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns an empty list when export.csv is absent from the folder. Otherwise it returns
        /// every parsed row and, as a side effect, sets sellerimage from the first payment-like
        /// row.
        /// </summary>
        private static IEnumerable<JpeggerImageData> GetTicketImages(string ticketFolder, Jpegger jpegger, TicketData ticketData)
        {
            List<JpeggerImageData> jpeggerImageData = new List<JpeggerImageData>();
            if (File.Exists(string.Format(@"{0}\export.csv", ticketFolder)))
            {
                jpeggerImageData = jpegger.GetJpeggerImageData(ticketFolder).ToList();
                if (jpeggerImageData.Any())
                {
                    // Because plain "PAY" is tested, any event code containing PAY matches, which
                    // already covers the longer PAY entries; a payment type containing ATM matches
                    // as well.
                    var paymentImageData = jpeggerImageData.FirstOrDefault(i =>
                                                                                {
                                                                                    var eventCode = i.Event_Code.ToUpper();
                                                                                    // Payment_Ty is used when present and Payment_Type
                                                                                    // only when Payment_Ty is null.
                                                                                    var paymentType = i.Payment_Ty == null
                                                                                                          ? i.Payment_Type.ToUpper()
                                                                                                          : i.Payment_Ty.ToUpper();
                                                                                    return eventCode.Contains("CASH PAYMENT")
                                                                                           || eventCode.Contains("CHECK PAYMENT")
                                                                                           || eventCode.Contains("PAY")
                                                                                           || eventCode.Contains("PAY BY CASH")
                                                                                           || eventCode.Contains("PAY BY CHECK")
                                                                                           || eventCode.Contains("PAY BY EZCASH")
                                                                                           || eventCode.Contains("PREPAID CARD")
                                                                                           || paymentType.Contains("ATM");
                                                                                });

                    if (paymentImageData != null && !string.IsNullOrEmpty(paymentImageData.Filename))
                    {
                        ticketData.sellerimage = jpegger.JPGToByteArray(ticketFolder + @"\" + paymentImageData.Filename);
                    }
                }
            }

            return jpeggerImageData;
        }

        /// <summary>
        /// Equal begin and end dates match PaidDate exactly rather than as a range; otherwise both
        /// ends are inclusive. Results are ordered by ticket number.
        /// </summary>
        private IQueryable<AccountPayableLineItem> FilterByDate(ConfigInformation configInformation,
                                                                IQueryable<AccountPayableLineItem> query)
        {
            if (configInformation.begindate == configInformation.enddate)
            {
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate ==
                                                  configInformation.begindate);
            }
            else
            {
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate >=
                                                  configInformation.begindate &&
                                                  apLineItem.AccountsPayableCashier1.PaidDate <=
                                                  configInformation.enddate);
            }
            return query.OrderBy(ap => ap.TicketHead.TicketNumber);
        }

        /// <summary>
        /// Filters by paid date, not by receipt number. The begin receipt's date is searched upward
        /// and the end receipt's date downward, and a value of 0 or less leaves that side open.
        /// With both sides open, only ordering is applied.
        /// </summary>
        private IQueryable<AccountPayableLineItem> FilterByReceiptNumber(ConfigInformation configInformation,
                                                                         IQueryable<AccountPayableLineItem> query)
        {
            if (configInformation.beginreceipt > 0 && configInformation.endreceipt > 0 &&
                configInformation.beginreceipt == configInformation.endreceipt)
            {
                // Equal begin and end receipts select every line paid at exactly that receipt's
                // PaidDate, which can include other receipts with the same timestamp.
                var beginDate = GetDateCorrespondingToReceiptNumber(configInformation.beginreceipt);
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate == beginDate);
            }
            else if (configInformation.beginreceipt > 0 && configInformation.endreceipt > 0)
            {
                var beginDate = GetDateCorrespondingToReceiptNumber(configInformation.beginreceipt);
                var endDate = GetDateCorrespondingToReceiptNumber(configInformation.endreceipt, false);
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate >= beginDate
                                                  && apLineItem.AccountsPayableCashier1.PaidDate <= endDate);
            }
            else if (configInformation.beginreceipt > 0)
            {
                var beginDate = GetDateCorrespondingToReceiptNumber(configInformation.beginreceipt);
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate >= beginDate);
            }
            else if (configInformation.endreceipt > 0)
            {
                var endDate = GetDateCorrespondingToReceiptNumber(configInformation.endreceipt, false);
                query = query.Where(apLineItem => apLineItem.AccountsPayableCashier1.PaidDate <= endDate);
            }

            return query.OrderBy(ap => ap.TicketHead.TicketNumber);
        }

        /// <summary>
        /// Applies inclusive bounds directly on ticket number; a bound of 0 or less is treated as
        /// absent, and equal positive bounds select one ticket.
        /// </summary>
        private IQueryable<AccountPayableLineItem> FilterByTicketNumber(ConfigInformation configInformation,
                                                                        IQueryable<AccountPayableLineItem> query)
        {
            if (configInformation.beginticket > 0 && configInformation.endticket > 0 &&
                configInformation.beginticket == configInformation.endticket)
            {
                query = query.Where(apLineItem => apLineItem.TicketHead.TicketNumber == configInformation.beginticket);
            }
            else if (configInformation.beginticket > 0 && configInformation.endticket > 0)
            {
                query =
                    query.Where(apLineItem => apLineItem.TicketHead.TicketNumber >= configInformation.beginticket).Where(
                        apLineItem => apLineItem.TicketHead.TicketNumber <= configInformation.endticket);
            }
            else if (configInformation.beginticket > 0)
            {
                query = query.Where(apLineItem => apLineItem.TicketHead.TicketNumber >= configInformation.beginticket);
            }
            else if (configInformation.endticket > 0)
            {
                query = query.Where(apLineItem => apLineItem.TicketHead.TicketNumber <= configInformation.endticket);
            }

            return query.OrderBy(ap => ap.TicketHead.TicketNumber);
        }

        /// <summary>
        /// Tries the given number and up to 49 neighbours, going up by default or down when
        /// increment is false, and returns the first PaidDate found. For example, 1000 missing and
        /// 1001 present returns 1001's date. If all 50 are missing it throws, which makes
        /// GetTickets return null.
        /// </summary>
        private DateTime GetDateCorrespondingToReceiptNumber(long receiptNumber, bool increment = true)
        {
            var numIterations = 0;
            using (var ohioDpsEntities = new OhioDpsEntities())
            {
                do
                {
                    // Receipt numbers are stored as text, so the lookup matches only the plain
                    // decimal form; a stored "0100" is never found for 100.
                    var strReceiptNumber = receiptNumber.ToString();
                    var accountsPayableCashier = ohioDpsEntities.AccountsPayableCashiers.Where
                        (cashier => cashier.ReceiptNumber == strReceiptNumber)
                        .FirstOrDefault();
                    if (accountsPayableCashier != null)
                    {
                        return accountsPayableCashier.PaidDate;
                    }

                    if (increment)
                    {
                        receiptNumber++;
                    }
                    else
                    {
                        receiptNumber--;
                    }

                    numIterations++;
                } while (numIterations < 50);
            }

            throw new Exception("Unable to find receipt number.");
        }
    }
}
