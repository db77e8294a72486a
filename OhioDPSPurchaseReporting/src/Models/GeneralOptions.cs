#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace OhioDPSPurchaseReporting.Models
{
    /// <summary>
    /// Jpegger camera settings for one yard. YardId ties each options row to its yard, and the
    /// device address is built from JpeggerIp and JpeggerPort.
    /// </summary>
    public class GeneralOptions
    {
        public GeneralOptions(){}
        public Guid Id { get; set; }
        public Guid YardId { get; set; }
        /// <summary>
        /// The ip address of the Jpegger device
        /// </summary>
        public string JpeggerIp { get; set; }
        /// <summary>
        /// The port of the Jpegger device
        /// </summary>
        public int JpeggerPort { get; set; }
        /// <summary>
        /// Should the location code be appended to the Jpeggers request ur
        /// </summary>
        public bool JpeggerUseLocationCode { get; set; }
        /// <summary>
        /// The location code that the jpegger should use
        /// </summary>
        public string JpeggerLocationCode { get; set; }

    }
}

#pragma warning restore 1591
