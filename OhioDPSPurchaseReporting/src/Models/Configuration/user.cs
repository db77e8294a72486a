namespace OhioDPSPurchaseReporting.Models.Configuration
{
    /// <summary>
    /// Holds the user settings of the current run.
    /// </summary>
    public sealed class user
    {
        private static readonly user _instance = new user();

        private user() { }

        public static user Instance
        {
            get { return _instance; }
        }

        public UserInformation information { get; set; }
    }
}
