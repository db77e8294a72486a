namespace OhioDPSPurchaseReporting.Models.Configuration
{
    /// <summary>
    /// Holds the ticket filter of the current run.
    /// </summary>
    public sealed class config
    {
        private static readonly config _instance = new config();

        private config() { }

        public static config Instance
        {
            get { return _instance; }
        }

        public ConfigInformation information { get; set; }
    }
}
