/*
 * Reads yards and each yard's Jpegger settings from the database into models. Failures are logged
 * instead of thrown: GetYards then returns an empty list, and GetYardGeneralOptions returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OhioDPSPurchaseReporting.Models;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting.Helpers
{
    public class YardHelper
    {
        public IEnumerable<YardModel> GetYards()
        {
            try
            {
                // A failed connection test throws into the catch below, so the caller gets the
                // same empty list as when no yards exist.
                if (!ConnectionTest.TestConnection())
                {
                    throw new Exception("Unable to create connection to database.");
                }

                var yards = new List<YardModel>();
                using (var ohioDpsEntities = new OhioDpsEntities())
                {
                    var query = ohioDpsEntities.Yards.Select(yard => new YardModel
                                                                         {
                                                                             Id = yard.Id,
                                                                             Name = yard.Name
                                                                         });

                    // An empty Yards table leaves the empty list in place; Any and ToList each run
                    // a separate query.
                    if (query.Any())
                    {
                        yards = query.ToList();
                    }
                }

                return yards;
            }
            catch (Exception e)
            {
                Logging.LogError(e);
                return new List<YardModel>();
            }
        }

        /// <summary>
        /// Returns the first options row for the yard, or null both when none exists and when the
        /// query fails.
        /// </summary>
        public GeneralOptions GetYardGeneralOptions(Guid yardId)
        {
            try
            {
                using (var ohioDpsEntities = new OhioDpsEntities())
                {
                    var query = ohioDpsEntities.GeneralOptions.Where(generalOption => generalOption.YardId == yardId)
                        .Select(generalOption => new GeneralOptions
                                                     {
                                                         Id = generalOption.Id,
                                                         YardId = generalOption.YardId,
                                                         JpeggerIp = generalOption.JpeggerInternalIpAddress,
                                                         JpeggerPort = generalOption.JpeggerInternalIpPort,
                                                         JpeggerUseLocationCode =
                                                             generalOption.JpeggerUseLocationCode,
                                                         JpeggerLocationCode = generalOption.JpeggerLocationCode
                                                     });

                    if (query.Any())
                    {
                        return query.First();
                    }
                }

                return null;
            }
            catch(Exception e)
            {
                Logging.LogError(e);
                return null;
            }
        }
    }
}
