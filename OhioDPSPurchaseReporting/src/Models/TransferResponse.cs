/*
 * Holds one transfer outcome: TicketData items split into success and error lists, plus a login
 * failure flag.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace OhioDPSPurchaseReporting.Models
{
	public class TransferResponse
	{
		/// <summary>
		/// Both lists start empty rather than null, so callers can add to them and iterate over
		/// them directly.
		/// </summary>
		public TransferResponse()
		{
			LoginFailure = false;
			successlist = new List<TicketData>();
			errorlist = new List<TicketData>();
		}

		public Boolean LoginFailure { get; set; }
		public List<TicketData> successlist { get; set; }
		public List<TicketData> errorlist { get; set; }
	}
}

#pragma warning restore 1591
