/*
 * Models one payable line tied to a ticket head. It holds the payee's name and address, the
 * amounts due and paid, payment and void details, and references to the cashier records, the
 * ticket and the customer.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    
    public class AccountPayableLineItem
    {
        public System.Guid Id { get; set; }
        public System.Guid TicketHeadId { get; set; }
        /// <summary>
        /// Nullable, so a line can exist with no cashier key set; VoidCashierId below is likewise
        /// optional.
        /// </summary>
        public Nullable<System.Guid> CashierId { get; set; }
        public System.Guid PayToId { get; set; }
        public string PayToName { get; set; }
        public string PayToCompany { get; set; }
        public string PayToAddr1 { get; set; }
        public string PayToAddr2 { get; set; }
        public string PayToCity { get; set; }
        public string PayToState { get; set; }
        public string PayToZip { get; set; }
        public Nullable<System.DateTime> PaidDate { get; set; }
        /// <summary>
        /// AmountDue and PaidAmount are separate decimals; this class does not derive one from the
        /// other.
        /// </summary>
        public decimal AmountDue { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// Payment codes are plain ints whose meanings this class does not define.
        /// </summary>
        public int PaymentMethod { get; set; }
        public Nullable<System.Guid> PaidByUserId { get; set; }
        public Nullable<System.Guid> YardId { get; set; }
        public int PaymentStatus { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public Nullable<System.DateTime> VoidDate { get; set; }
        public Nullable<System.Guid> VoidedByUserId { get; set; }
        public Nullable<System.DateTime> PayAfterDate { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int RequiredPayMethod { get; set; }
        public System.Guid UserId { get; set; }
        public Nullable<System.Guid> VoidCashierId { get; set; }

        /// <summary>
        /// Two references of the same type, told apart only by suffix; they correspond to the two
        /// line-item collections on AccountsPayableCashier.
        /// </summary>
        public virtual AccountsPayableCashier AccountsPayableCashier { get; set; }
        public virtual AccountsPayableCashier AccountsPayableCashier1 { get; set; }
        public virtual TicketHead TicketHead { get; set; }
        public virtual Customer Customer { get; set; }
    }
}
