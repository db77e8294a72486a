/*
 * Entity Framework context over the yard system's tables. The static constructor turns off
 * database initialization for this context type. The instance constructor opens a plain SQL
 * connection built from the configured entity connection string. OnModelCreating maps table names,
 * the schema and the relationships that queries navigate.
 */
namespace OhioDPSPurchaseReporting
{
    using System;
    using System.Configuration;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.SqlClient;
    
    /// <summary>
    /// The yard system's database. It belongs to the yard system, so it is never created or
    /// changed from here. The connection is the provider connection string inside the
    /// "OhioDpsEntities" entry, the same one that ConnectionTest opens.
    /// </summary>
    public class OhioDpsEntities : DbContext
    {
        /// <summary>
        /// Runs once, before the first use of the type, so the null initializer is registered
        /// before any instance touches the database.
        /// </summary>
        static OhioDpsEntities()
        {
            // The initializer is registered per context type, so this setting holds for every
            // OhioDpsEntities instance.
            Database.SetInitializer<OhioDpsEntities>(null);
        }

        /// <summary>
        /// The entry holds an entity connection string (metadata plus provider). Only the provider
        /// part is extracted, because this context takes a plain SqlConnection. Passing true makes
        /// the context dispose that connection with itself. A missing entry throws here.
        /// </summary>
        public OhioDpsEntities()
            : base(new SqlConnection(new EntityConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["OhioDpsEntities"].ConnectionString).ProviderConnectionString), true)
        {
        }
    
        /// <summary>
        /// TicketHead, TicketItem, Customer, Commodity and IdentificationImage have no set of their
        /// own. They enter the model through the configuration below.
        /// </summary>
        public virtual DbSet<Yard> Yards { get; set; }
        public virtual DbSet<GeneralOption> GeneralOptions { get; set; }
        public virtual DbSet<AccountPayableLineItem> AccountPayableLineItems { get; set; }
        public virtual DbSet<AccountsPayableCashier> AccountsPayableCashiers { get; set; }
        public virtual DbSet<UserDefinedListValue> UserDefinedListValues { get; set; }

        /// <summary>
        /// Tables are named as the classes, in schema dbo. Each navigation follows the key column
        /// that its class names; where the files do not tell which key a navigation follows, it
        /// is left out.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without removing this convention, the Yard class would be looked up as a table named
            // Yards.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.HasDefaultSchema("dbo");

            // Two relationships link the same two classes. Each is mapped explicitly, so CashierId
            // pairs with the numbered navigations and VoidCashierId, below, with the unnumbered
            // ones. Optional requires both keys to be nullable.
            modelBuilder.Entity<AccountPayableLineItem>().HasOptional(a => a.AccountsPayableCashier1)
                .WithMany(c => c.AccountPayableLineItems1).HasForeignKey(a => a.CashierId);
            modelBuilder.Entity<AccountPayableLineItem>().HasOptional(a => a.AccountsPayableCashier)
                .WithMany(c => c.AccountPayableLineItems).HasForeignKey(a => a.VoidCashierId);
            // WithMany() with no argument means TicketHead has no collection pointing back at its
            // payable lines.
            modelBuilder.Entity<AccountPayableLineItem>().HasRequired(a => a.TicketHead)
                .WithMany().HasForeignKey(a => a.TicketHeadId);
            modelBuilder.Entity<AccountPayableLineItem>().HasRequired(a => a.Customer)
                .WithMany(c => c.AccountPayableLineItems).HasForeignKey(a => a.PayToId);

            modelBuilder.Entity<AccountsPayableCashier>().HasOptional(c => c.Yard)
                .WithMany().HasForeignKey(c => c.YardId);
            modelBuilder.Entity<AccountsPayableCashier>().HasRequired(c => c.Customer)
                .WithMany(c => c.AccountsPayableCashiers).HasForeignKey(c => c.PayToId);

            modelBuilder.Entity<GeneralOption>().HasRequired(g => g.Yard)
                .WithMany().HasForeignKey(g => g.YardId);

            modelBuilder.Entity<TicketHead>().HasRequired(t => t.Customer)
                .WithMany(c => c.TicketHeads).HasForeignKey(t => t.CustomerId);
            // TicketItem has no navigation back to its head. WithRequired means every item must
            // carry a TicketHeadId.
            modelBuilder.Entity<TicketHead>().HasMany(t => t.TicketItems)
                .WithRequired().HasForeignKey(i => i.TicketHeadId);

            modelBuilder.Entity<TicketItem>().HasRequired(i => i.Commodity)
                .WithMany(c => c.TicketItems).HasForeignKey(i => i.CommodityId);

            modelBuilder.Entity<Customer>().HasMany(c => c.IdentificationImages)
                .WithRequired().HasForeignKey(i => i.CustomerId);

            // Of the Commodity's list-value navigations, only this one is mapped. It follows
            // GovMetalUdlvId, the government metal code.
            modelBuilder.Entity<Commodity>().HasOptional(c => c.UserDefinedListValue2)
                .WithMany().HasForeignKey(c => c.GovMetalUdlvId);
            modelBuilder.Entity<Commodity>().Ignore(c => c.UserDefinedListValue).Ignore(c => c.UserDefinedListValue1)
                .Ignore(c => c.UserDefinedListValue3).Ignore(c => c.UserDefinedListValue4).Ignore(c => c.UserDefinedListValue5);

            // Ignored navigations are never loaded or saved, so after a query they hold only what
            // code assigns. Map a key here before relying on one.
            modelBuilder.Entity<Customer>().Ignore(c => c.Customer1).Ignore(c => c.Customer2).Ignore(c => c.Customer11)
                .Ignore(c => c.Customer3).Ignore(c => c.Yard).Ignore(c => c.Yard1).Ignore(c => c.TicketHeads1).Ignore(c => c.TicketHeads2)
                .Ignore(c => c.UserDefinedListValue).Ignore(c => c.UserDefinedListValue1).Ignore(c => c.UserDefinedListValue2)
                .Ignore(c => c.UserDefinedListValue3).Ignore(c => c.UserDefinedListValue4).Ignore(c => c.UserDefinedListValue5)
                .Ignore(c => c.UserDefinedListValue6).Ignore(c => c.UserDefinedListValue7).Ignore(c => c.UserDefinedListValue8)
                .Ignore(c => c.UserDefinedListValue9).Ignore(c => c.UserDefinedListValue10).Ignore(c => c.UserDefinedListValue11)
                .Ignore(c => c.UserDefinedListValue12);
        }
    }
}
