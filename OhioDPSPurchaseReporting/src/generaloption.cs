/*
 * Holds one yard's option settings: report logo, scale and inventory switches, image-server
 * addresses, ports and paths, and currency and language keys. It also holds loyalty and rules
 * settings and void-reason text, and links to its Yard.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    
    public class GeneralOption
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// Non-nullable, so every options row carries a yard key; when unset it reads as
        /// Guid.Empty.
        /// </summary>
        public System.Guid YardId { get; set; }
        public bool UseLogoOnReports { get; set; }
        public bool NtepEnforce { get; set; }
        public bool InventoryUpdate { get; set; }
        public bool AllowDecimal { get; set; }
        public bool ComputeLoyaltyRewards { get; set; }
        /// <summary>
        /// Raw image bytes that may be null; UseLogoOnReports is a separate flag, not checked
        /// against this here.
        /// </summary>
        public byte[] LogoImage { get; set; }
        public System.DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// Internal and external address/port pairs are stored side by side;
        /// UseExternalJpeggerViewer is a separate flag.
        /// </summary>
        public string JpeggerInternalIpAddress { get; set; }
        public int JpeggerInternalIpPort { get; set; }
        public string JpeggerExternalIpAddress { get; set; }
        public int JpeggerExternalIpPort { get; set; }
        public bool UseExternalJpeggerViewer { get; set; }
        public bool JpeggerUseLocationCode { get; set; }
        public string JpeggerLocationCode { get; set; }
        public bool JpeggerSaveIdImageOnTicketClose { get; set; }
        public string JpeggerThumbnailImagesPath { get; set; }
        public string JpeggerLicenseImagesPath { get; set; }
        public int JpeggerTimeOutCounter { get; set; }
        public bool JpeggerUseFetch { get; set; }
        public string JpeggerFetchLocation { get; set; }
        public System.Guid CurrencyId { get; set; }
        /// <summary>
        /// Month and year are kept as separate strings, not as a date.
        /// </summary>
        public string CurrentInventoryMonth { get; set; }
        public bool InventoryFirstInFirstOut { get; set; }
        public int DefaultScaleWeight { get; set; }
        public string CurrentInventoryYear { get; set; }
        public System.Guid LanguageId { get; set; }
        /// <summary>
        /// Nullable, so a row can record no tier at all.
        /// </summary>
        public Nullable<int> LoyaltyTier { get; set; }
        public bool RoundLoyaltyRewards { get; set; }
        public string RulesEngineFileName { get; set; }
        public int AccountingSystemType { get; set; }
        public string ForceVoidReasons { get; set; }
    
        public virtual Yard Yard { get; set; }
    }
}
