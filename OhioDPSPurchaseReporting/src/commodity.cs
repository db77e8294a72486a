/*
 * Models a purchasable commodity. It holds its code and descriptions, tax and government-report
 * flags, scale and maximum pricing with unit keys, payment and hold rules, and display colors. It
 * also has a block of Old* values and links to ticket items and user-defined list values.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    using System.Collections.Generic;
    
    public class Commodity
    {
        /// <summary>
        /// Starts TicketItems as an empty HashSet, so a new commodity can take items without a null
        /// check.
        /// </summary>
        public Commodity()
        {
            this.TicketItems = new HashSet<TicketItem>();
        }
    
        public System.Guid Id { get; set; }
        public string Code { get; set; }
        public bool IsDisabled { get; set; }
        public System.DateTime LastModifiedDate { get; set; }
        public string PrintDescription { get; set; }
        public bool Taxable { get; set; }
        /// <summary>
        /// The only non-nullable list-value key here, so it reads as Guid.Empty when unset; the
        /// other five UdlvId properties may be null.
        /// </summary>
        public System.Guid CommodityTypeUdlvId { get; set; }
        public Nullable<System.Guid> SmallestPurchaseQuantityUdlvId { get; set; }
        public Nullable<System.Guid> CommodityGroupUdlvId { get; set; }
        public Nullable<System.Guid> ConditionalFormPrintUdlvId { get; set; }
        public bool IsGovExempt { get; set; }
        public string GovDescription { get; set; }
        public Nullable<System.Guid> GovMetalUdlvId { get; set; }
        public int GovValue { get; set; }
        public Nullable<System.Guid> GovMetalFormUdlvId { get; set; }
        /// <summary>
        /// Shrink and StandardWeight are decimals with no range check here, so zero or negative
        /// values pass through unchanged.
        /// </summary>
        public decimal Shrink { get; set; }
        public decimal StandardWeight { get; set; }
        public string ForegroundColor { get; set; }
        public string BackgroundColor { get; set; }
        public int TextSize { get; set; }
        public string MenuText { get; set; }
        public decimal ScalePrice { get; set; }
        /// <summary>
        /// ScaleUomId and MaxPriceUomId are keys only; this class has no navigation property for
        /// either unit.
        /// </summary>
        public Nullable<System.Guid> ScaleUomId { get; set; }
        public decimal MaxPrice { get; set; }
        public Nullable<System.Guid> MaxPriceUomId { get; set; }
        public bool IsReward { get; set; }
        /// <summary>
        /// PayByCash, PayByCheck and MailCheckOnly are independent flags, so any mix, including all
        /// false, can be stored. The hold-day counts below are separate ints with no check against
        /// these flags.
        /// </summary>
        public bool PayByCash { get; set; }
        public bool PayByCheck { get; set; }
        public bool MailCheckOnly { get; set; }
        public int HoldForCheckDays { get; set; }
        public int HoldForCashDays { get; set; }
        public int DefaultPayment { get; set; }
        /// <summary>
        /// The Old* properties below keep values as loose strings and nullables. OldCHECKONLY,
        /// OldPAYBYCHECK, OldHOLDCHECK, OldPAYBYCASH and OldHOLDCASH sit beside the typed payment
        /// fields above, with nothing in this class linking each pair.
        /// </summary>
        public Nullable<int> OldCOMMID { get; set; }
        public string OldPrintGroup { get; set; }
        public string OldGROUPDESC { get; set; }
        public string OldPRICEUM { get; set; }
        public string OldSTATUS { get; set; }
        public string OldBBACKCOLOR { get; set; }
        public string OldBFORECOLOR { get; set; }
        public string OldSELLID { get; set; }
        public Nullable<decimal> OldPROFMARG { get; set; }
        public string OldCROSSREF { get; set; }
        public string OldSELLGROUP { get; set; }
        public string OldSORTKEY { get; set; }
        public string OldFERRNON { get; set; }
        public string OldSPECRPT { get; set; }
        public string OldCOMMON { get; set; }
        public string OldOPEN1 { get; set; }
        public string OldMAXPRICEUM { get; set; }
        public string OldDIVISION { get; set; }
        public string OldAWARD1 { get; set; }
        public string OldAWARD2 { get; set; }
        public string OldAWARD3 { get; set; }
        public string OldAWARDUM1 { get; set; }
        public string OldAWARDUM2 { get; set; }
        public string OldAWARDUM3 { get; set; }
        public string OldGOVTFORM { get; set; }
        public Nullable<bool> OldCHECKONLY { get; set; }
        public Nullable<bool> OldPAYBYCHECK { get; set; }
        public Nullable<int> OldHOLDCHECK { get; set; }
        public Nullable<bool> OldPAYBYCASH { get; set; }
        public Nullable<int> OldHOLDCASH { get; set; }
        public string OldDEFLTPAY { get; set; }
        public string OldINVENTORX { get; set; }
        public bool NeedsVehicleIdentificationNumber { get; set; }
        public bool IsFreight { get; set; }
        public bool IsAutoAdd { get; set; }
        public decimal DefaultItemValue { get; set; }

        /// <summary>
        /// Collection filled with an empty set by the constructor; it is virtual, so a subclass may
        /// override it.
        /// </summary>
        public virtual ICollection<TicketItem> TicketItems { get; set; }
        /// <summary>
        /// Six list-value references, the same count as the six UdlvId keys above; the numeric
        /// suffix, not the name, tells them apart.
        /// </summary>
        public virtual UserDefinedListValue UserDefinedListValue { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue1 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue2 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue3 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue4 { get; set; }
        public virtual UserDefinedListValue UserDefinedListValue5 { get; set; }
    }
}
