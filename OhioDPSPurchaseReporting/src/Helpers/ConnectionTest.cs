/*
 * Checks whether the database behind the OhioDpsEntities connection string can be reached. It
 * takes the inner SQL connection string out of the Entity Framework string and opens a plain
 * connection with a short timeout.
 */
#pragma warning disable 1591

using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace OhioDPSPurchaseReporting.Helpers
{
    public static class ConnectionTest
    {
        public static bool TestConnection()
        {
            EntityConnectionStringBuilder efConnectionBuilder = new EntityConnectionStringBuilder();
            ConnectionStringSettings entityConnStringSetting =
                ConfigurationManager.ConnectionStrings["OhioDpsEntities"];
            // If the OhioDpsEntities entry is absent, this throws before the try block, so the
            // caller gets an exception rather than false.
            efConnectionBuilder.ConnectionString = entityConnStringSetting.ConnectionString;
            var connectionString = efConnectionBuilder.ProviderConnectionString;
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.ConnectionString = connectionString;
            // This replaces any timeout in the configured string, so an unreachable server returns
            // false after about 10 seconds.
            sqlBuilder.ConnectTimeout = 10; //Sets timeout to 10 seconds
            using (var connection = new SqlConnection(sqlBuilder.ConnectionString))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch
                {
                    // Any failure to open, such as bad credentials, becomes false.
                    return false;
                }
            }
        }
    }
}
#pragma warning restore 1591
