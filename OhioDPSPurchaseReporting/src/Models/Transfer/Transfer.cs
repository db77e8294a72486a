/*
 * Signs in to the service, fetches the run's tickets only after sign-in succeeds, and sends them
 * one at a time, sorting each into the success or error list of a single TransferResponse. Every
 * ticket also gets one line in the success or error log. The synchronization context is cleared
 * for the whole exchange and restored in the finally block, so it comes back on every exit,
 * including the early returns. Exceptions from Authenticate or GetTickets are not caught here and
 * reach the caller.
 */
using System;
using System.Threading;
using OhioDPSPurchaseReporting.Helpers;
using OhioDPSPurchaseReporting.ScrapDealerWebService;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting.Models.Transfer
{
    public class Transfer
    {
        /// <summary>
        /// Signs in to the ODPS web service and sends each selected ticket, through
        /// ValidateScrapDealerTransaction on a test run. A result of 0 is a success, a positive
        /// one a data integrity error, a negative one or an exception another error.
        /// </summary>
        public TransferResponse Send(UserInformation userInformation, ConfigInformation configInformation)
        {
            // Created before the try, so each early exit returns it with only the fields set up to
            // that point.
            var response = new TransferResponse();
            // Mono's WCF client can hang when called with the WinForms synchronization context
            // current, so the service is called without one.
            var context = SynchronizationContext.Current;
            // Cleared before the client is constructed, so the client is both built and used
            // without the context.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                using (var client = new ScrapDealerWebServiceSoapClient())
                {
                    var token = client.Authenticate(userInformation.Username, userInformation.Password);
                    // A null or empty token ends the run before any ticket is read. LoginFailure
                    // lets the caller tell a failed sign-in from a run with nothing to send.
                    if (string.IsNullOrEmpty(token))
                    {
                        response.LoginFailure = true;
                        return response;
                    }

                    var tickets = new TicketHelper().GetTickets(userInformation, configInformation);
                    // A null list returns without LoginFailure and with nothing added. An empty
                    // list runs the loop zero times, with the same outcome.
                    if (tickets == null)
                    {
                        return response;
                    }

                    foreach (var ticket in tickets)
                    {
                        // Each ticket has its own try, so one failing call puts only that ticket
                        // on errorlist and the loop goes on.
                        try
                        {
                            // Logging.isTest picks the validating call or the real upload. Both
                            // take identical arguments, including the nulls in the same positions.
                            var result = Logging.isTest
                                ? client.ValidateScrapDealerTransaction(token, userInformation.Facilityreg, ticket.transnum, ticket.firstname, ticket.middlename, ticket.lastname, ticket.suffix,
                                    ticket.address1, ticket.address2, ticket.city, ticket.state, ticket.zipcode, ticket.trandatetime, ticket.idimage, ticket.sellerimage, null, null, null, null,
                                    ticket.vehiclelicense, ticket.vehiclestate, null, null, ticket.regularitems, ticket.specialitems, ticket.specialimages)
                                : client.ScrapDealerTransaction(token, userInformation.Facilityreg, ticket.transnum, ticket.firstname, ticket.middlename, ticket.lastname, ticket.suffix,
                                    ticket.address1, ticket.address2, ticket.city, ticket.state, ticket.zipcode, ticket.trandatetime, ticket.idimage, ticket.sellerimage, null, null, null, null,
                                    ticket.vehiclelicense, ticket.vehiclestate, null, null, ticket.regularitems, ticket.specialitems, ticket.specialimages);
                            if (result == 0)
                            {
                                response.successlist.Add(ticket);
                                Logging.WriteToLog(string.Format("Ticket {0} (receipt {1}) was uploaded.", ticket.ticketnumber, ticket.transnum), Logging.Logtype.success);
                                continue;
                            }

                            // Result 3 sets the flag and logs "data integrity error 3". Result -1
                            // clears it and logs "service error -1".
                            ticket.dataIntegrityError = result > 0;
                            response.errorlist.Add(ticket);
                            Logging.WriteToLog(string.Format("Ticket {0} (receipt {1}) was not uploaded: {2} error {3}.", ticket.ticketnumber, ticket.transnum,
                                ticket.dataIntegrityError ? "data integrity" : "service", result), Logging.Logtype.error);
                        }
                        catch (Exception e)
                        {
                            // dataIntegrityError is not touched on this path, so an exception is
                            // reported without the data integrity flag.
                            response.errorlist.Add(ticket);
                            Logging.WriteToLog(string.Format("Ticket {0} (receipt {1}) was not uploaded: {2}", ticket.ticketnumber, ticket.transnum, e.Message), Logging.Logtype.error);
                        }
                    }
                }
            }
            finally
            {
                // Restores the context that was current on entry, even when it was null.
                SynchronizationContext.SetSynchronizationContext(context);
            }

            return response;
        }
    }
}
