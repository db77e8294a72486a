/*
 * Models one cashier payment record: payee, amount and method, receipt number, rounding and cash
 * remainder, and accounting-transfer status. It links to the line items, yard and customer it
 * relates to.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    using System.Collections.Generic;
    
    public class AccountsPayableCashier
    {
        /// <summary>
        /// Starts both line-item collections as empty HashSets so callers can add to them at once.
        /// AccountPayableLineItem has no Equals override, so duplicates are judged by reference.
        /// </summary>
        public AccountsPayableCashier()
        {
            this.AccountPayableLineItems = new HashSet<AccountPayableLineItem>();
            this.AccountPayableLineItems1 = new HashSet<AccountPayableLineItem>();
        }
    
        public System.Guid Id { get; set; }
        public System.Guid PayToId { get; set; }
        public string PayToCompany { get; set; }
        public string PayToCustomerName { get; set; }
        public string PayToFirstName { get; set; }
        public string PayToLastName { get; set; }
        public System.DateTime PaidDate { get; set; }
        public decimal AmountPaid { get; set; }
        public int PaymentMethod { get; set; }
        public System.Guid UserId { get; set; }
        public Nullable<System.Guid> CashDrawerId { get; set; }
        public Nullable<System.Guid> YardId { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// The transfer flag and the nullable transfer date are separate properties; the class does
        /// not derive one from the other.
        /// </summary>
        public bool TransferredToAccounting { get; set; }
        public Nullable<System.DateTime> DateTransferredToAccounting { get; set; }
        /// <summary>
        /// RoundAmount is a decimal and RoundAction an int code; this class defines no meaning for
        /// either.
        /// </summary>
        public decimal RoundAmount { get; set; }
        public int RoundAction { get; set; }
        public Nullable<System.Guid> GeneralLedgerTransferLogId { get; set; }
        public decimal CashRemainderPaid { get; set; }

        public virtual ICollection<AccountPayableLineItem> AccountPayableLineItems { get; set; }
        public virtual ICollection<AccountPayableLineItem> AccountPayableLineItems1 { get; set; }
        public virtual Yard Yard { get; set; }
        public virtual Customer Customer { get; set; }
    }
}
