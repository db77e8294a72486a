/*
 * Models a party dealt with: identity and physical description, addresses for mail, checks and
 * employer, buy/sell/pay roles, tax and exemption flags, award balance and audit dates. It also
 * has a block of Old* values and links to payables, payments, ID images, tickets, yards, related
 * customers and list values.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    using System.Collections.Generic;
    
    public class Customer
    {
        /// <summary>
        /// Starts all eight collection properties as empty HashSets so code can add children
        /// without null checks. Customer has no Equals override, so set membership is by reference.
        /// </summary>
        public Customer()
        {
            this.AccountPayableLineItems = new HashSet<AccountPayableLineItem>();
            this.AccountsPayableCashiers = new HashSet<AccountsPayableCashier>();
            this.Customer1 = new HashSet<Customer>();
            this.Customer11 = new HashSet<Customer>();
            this.IdentificationImages = new HashSet<IdentificationImage>();
            this.TicketHeads = new HashSet<TicketHead>();
            this.TicketHeads1 = new HashSet<TicketHead>();
            this.TicketHeads2 = new HashSet<TicketHead>();
        }
    
        public System.Guid Id { get; set; }
        /// <summary>
        /// IdTypeUdlvId through AccountManagerUdlvId make eleven optional list-value keys. With
        /// BuyTaxCodeUdlvId and SellTaxCodeUdlvId that gives thirteen, the same count as the
        /// UserDefinedListValue references below.
        /// </summary>
        public Nullable<System.Guid> IdTypeUdlvId { get; set; }
        public Nullable<System.Guid> GenderUdlvId { get; set; }
        public Nullable<System.Guid> RaceUdlvId { get; set; }
        public Nullable<System.Guid> HairColorUdlvId { get; set; }
        public Nullable<System.Guid> EyeColorUdlvId { get; set; }
        public Nullable<System.Guid> ApUdlvId { get; set; }
        public Nullable<System.Guid> ArUdlvId { get; set; }
        /// <summary>
        /// BillingTermsId and PayTermsId are optional. BillToId and PayToId are plain Guids that
        /// read as Guid.Empty when never set.
        /// </summary>
        public Nullable<System.Guid> BillingTermsId { get; set; }
        public System.Guid BillToId { get; set; }
        public Nullable<System.Guid> BrokerUdlvId { get; set; }
        public Nullable<System.Guid> CurrencyUdlvId { get; set; }
        public Nullable<System.Guid> AccountUdlvId { get; set; }
        public Nullable<System.Guid> AccountManagerUdlvId { get; set; }
        public Nullable<System.Guid> PayTermsId { get; set; }
        public System.Guid PayToId { get; set; }
        /// <summary>
        /// An int code whose values this class does not define; OldPAYMETHOD below is a separate
        /// string.
        /// </summary>
        public int PaymentMethodId { get; set; }
        public string Company { get; set; }
        public string Attention { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string County { get; set; }
        public string Country { get; set; }
        public string BarCode { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Phone { get; set; }
        public string Extension { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Identification fields are free strings with no format check; only IdExpires is typed, as
        /// a nullable date.
        /// </summary>
        public string IdNumber { get; set; }
        public string IdState { get; set; }
        public Nullable<System.DateTime> IdExpires { get; set; }
        public string IdMarks { get; set; }
        public string IdImage { get; set; }
        /// <summary>
        /// Height and Weight are strings, so any numeric use needs parsing first.
        /// </summary>
        public string Height { get; set; }
        public string Weight { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null rather than taking a default date.
        /// </summary>
        public Nullable<System.DateTime> BirthDate { get; set; }
        public string CertificateNumber { get; set; }
        public Nullable<System.DateTime> CertificateExpiration { get; set; }
        public string AcctCustomerNumber { get; set; }
        public string FederalIdNumber { get; set; }
        /// <summary>
        /// These two amounts sit beside the SellSalesTaxGst and SellSalesTaxPst flags further down;
        /// the class does not tie an amount to its flag.
        /// </summary>
        public decimal SellSalesTaxGstAmount { get; set; }
        public decimal SellSalesTaxPstAmount { get; set; }
        /// <summary>
        /// The Check* fields form a payee block separate from Address1 through Zip, so the two
        /// address sets can differ.
        /// </summary>
        public string CheckPayTo { get; set; }
        public string CheckName { get; set; }
        public string CheckAddress1 { get; set; }
        public string CheckAddress2 { get; set; }
        public string CheckCity { get; set; }
        public string CheckState { get; set; }
        public string CheckZip { get; set; }
        public string EmployerName { get; set; }
        public string EmployerAddress1 { get; set; }
        public string EmployerAddress2 { get; set; }
        public string EmployerCity { get; set; }
        public string EmployerState { get; set; }
        public string EmployerZip { get; set; }
        public string EmployerPhone { get; set; }
        /// <summary>
        /// BuyFrom, SellTo, PayTo and FreightCarrier are independent flags, so one customer can
        /// hold several roles at once. PayTo here is a bool, while PayToId above is a key.
        /// </summary>
        public bool BuyFrom { get; set; }
        public bool SellTo { get; set; }
        public bool PayTo { get; set; }
        public bool FreightCarrier { get; set; }
        public bool IsRelated { get; set; }
        public bool SellSalesTaxGst { get; set; }
        public bool SellSalesTaxPst { get; set; }
        public bool ExemptCity { get; set; }
        public bool ExemptPayLimit { get; set; }
        public bool ExemptState { get; set; }
        /// <summary>
        /// Plain int counts that read as 0 when unset; there is no range check here.
        /// </summary>
        public int ExtraTicketPriced { get; set; }
        public int ExtraTicketUnpriced { get; set; }
        public int AwardLevel { get; set; }
        /// <summary>
        /// AwardBalance is a decimal and AwardLevel an int; neither is computed in this class.
        /// </summary>
        public decimal AwardBalance { get; set; }
        public bool BuySalesTaxGst { get; set; }
        public bool BuySalesTaxPst { get; set; }
        public bool ShowPriceOnTicket { get; set; }
        public string SpecialPricingBased { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// CreatedDate and LastModifiedDate are required, while LastActive is nullable and stays
        /// null until set.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public System.Guid CreatedByUserId { get; set; }
        public Nullable<System.DateTime> LastActive { get; set; }
        public System.DateTime LastModifiedDate { get; set; }
        public bool IsDisabled { get; set; }
        /// <summary>
        /// The two optional yard keys, the same count as the two Yard references below.
        /// </summary>
        public Nullable<System.Guid> CreatedInYardId { get; set; }
        public Nullable<System.Guid> HomeYardId { get; set; }
        /// <summary>
        /// The Old* properties through OldCERTONFILE are all strings, including figures such as
        /// OldBALANCE and OldYTDPURCH, so any arithmetic on them needs parsing.
        /// </summary>
        public string OldPOSITION { get; set; }
        public string OldTITLE { get; set; }
        public string OldTWO_TIX { get; set; }
        public string OldMATRIXNO { get; set; }
        public string OldGROUP1 { get; set; }
        public string OldGROUP2 { get; set; }
        public string OldGROUP3 { get; set; }
        public string OldPAYTO { get; set; }
        public string OldONACCOUNT { get; set; }
        public string OldPAYMETHOD { get; set; }
        public string OldLICENSE { get; set; }
        public string OldSITEID { get; set; }
        public string OldINVWGTCODE { get; set; }
        public string OldSIGONFILE { get; set; }
        public string OldTERMS { get; set; }
        public string OldACCT_TYPE { get; set; }
        public string OldBRTRADER { get; set; }
        public string OldIPDELTRK { get; set; }
        public string OldOPEN35760 { get; set; }
        public string OldBALANCE { get; set; }
        public string OldYTDPURCH { get; set; }
        public string OldLSTPURCH { get; set; }
        public string OldYTDPAYM { get; set; }
        public string OldLSTPAYM { get; set; }
        public string OldOPEN1 { get; set; }
        public string OldSPLC_CODE { get; set; }
        public string OldOPEN16 { get; set; }
        public string OldPDISC { get; set; }
        public string OldPDAYS { get; set; }
        public string OldPNET { get; set; }
        public string OldPDESC { get; set; }
        public string OldBILLTO { get; set; }
        public string OldACCTCODE { get; set; }
        public string OldACCTMGR { get; set; }
        public string OldFROMPHONE { get; set; }
        public string OldSGROUP1 { get; set; }
        public string OldSGROUP2 { get; set; }
        public string OldSGROUP3 { get; set; }
        public string OldRACE { get; set; }
        public string OldGENDER { get; set; }
        public string OldHAIRCOLOR { get; set; }
        public string OldEYECOLOR { get; set; }
        public string OldSTARTEDBY { get; set; }
        public string OldIDTYPE { get; set; }
        public string OldPRICENO { get; set; }
        public string OldCURRENCY { get; set; }
        public string OldAPACCT { get; set; }
        public string OldARACCT { get; set; }
        public string OldCERTONFILE { get; set; }
        /// <summary>
        /// A plain flag; nothing in this class limits how many customers carry it.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// CustomerNumber and AcctCustomerNumber are separate strings with no link between them
        /// here.
        /// </summary>
        public string CustomerNumber { get; set; }
        public Nullable<System.Guid> BuyTaxCodeUdlvId { get; set; }
        public Nullable<System.Guid> SellTaxCodeUdlvId { get; set; }
        /// <summary>
        /// A second currency key next to CurrencyUdlvId; the class does not reconcile the two.
        /// </summary>
        public Nullable<System.Guid> CurrencyId { get; set; }

        public virtual ICollection<AccountPayableLineItem> AccountPayableLineItems { get; set; }
        public virtual ICollection<AccountsPayableCashier> AccountsPayableCashiers { get; set; }
        /// <summary>
        /// Self-references: two Customer collections and two single Customer references, told apart
        /// only by suffix.
        /// </summary>
        public virtual ICollection<Customer> Customer1 { get; set; }
        public virtual Customer Customer2 { get; set; }
        public virtual ICollection<Customer> Customer11 { get; set; }
        public virtual Customer Customer3 { get; set; }
        /// <summary>
        /// Two Yard references, distinguished by suffix alone.
        /// </summary>
        public virtual Yard Yard { get; set; }
        public virtual Yard Yard1 { get; set; }
        public virtual ICollection<IdentificationImage> IdentificationImages { get; set; }
        /// <summary>
        /// Three separate TicketHead collections, told apart only by suffix.
        /// </summary>
        public virtual ICollection<TicketHead> TicketHeads { get; set; }
        public virtual ICollection<TicketHead> TicketHeads1 { get; set; }
        public virtual ICollection<TicketHead> TicketHeads2 { get; set; }
        /// <summary>
        /// Thirteen UserDefinedListValue references, the same count as the optional list-value keys
        /// counted above.
        /// </summary>
        public virtual UserDefinedListValue UserDefinedListValue { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue1 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue2 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue3 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue4 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue5 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue6 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue7 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue8 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue9 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue10 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue11 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue12 { get; set; }
    }
}
