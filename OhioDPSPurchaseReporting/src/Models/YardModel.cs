/*
 * A plain data model that pairs a yard's Guid identifier with its name.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;

namespace OhioDPSPurchaseReporting.Models
{
    public class YardModel
    {
        public YardModel(){}
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}

#pragma warning restore 1591
