/*
 * Configures the Entity Framework Core context for the invoice database on MySQL or MariaDB. Each
 * time a context is configured, it reads the connection settings from the saved JSON settings,
 * builds a connection string, discards EF's log output and attaches the migration-lock
 * interceptor. The model rules cascade deletes from an invoice to its child collections, and from
 * a party or delivery note header to the invoices that reference it.
 */
using zenroRia.Models;
using zenroRia.Services;
using Microsoft.EntityFrameworkCore;
using MySql.EntityFrameworkCore.Infrastructure;
using System;
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace zenroRia.Database
{
    public class InvoiceContext : DbContext
    {
        public DbSet<InvoiceModel> Invoices { get; set; }
        public DbSet<InvoiceDetailsModel> InvoiceDetails { get; set; }
        public DbSet<InvoicePartyModel> InvoiceParties { get; set; }
        public DbSet<InvoiceErrorModel> InvoiceErrors { get; set; }
        public DbSet<LogEventModel> LogEvents { get; set; }
        public DbSet<CompanyModel> Companies { get; set; }
        public DbSet<InvoiceTotalTaxesModel> TotalTaxes { get; set; }
        public DbSet<InvoicePublishDetailsModel> invoicePublishDetails { get; set; }
        public DbSet<PaymentMethodDetailTypeModel> InvoicePaymentMethods { get; set; }
        public DbSet<InvoiceOtherDeliveryNoteHeaderModel> invoiceOtherDeliveryNoteHeaders { get; set; }
        public DbSet<InvoiceEntityTypeModel> invoiceEntityTypeModels { get; set; }
        public DbSet<InvoiceOtherTransportDetailsModel> invoiceOtherTransportDetails { get; set; }
        public DbSet<InvoiceMultipleConnectedMarksModel> invoiceMultipleConnectedMarks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseMySQL(GetConnectionString());

            // The empty LogTo callback receives every message at Information level and above and
            // drops it, so EF writes no log; the interceptor is registered for this context's
            // commands.
            optionsBuilder.UseMySQL(GetConnectionString())
                .LogTo(message => { }, Microsoft.Extensions.Logging.LogLevel.Information)
                .AddInterceptors(new MariaDbMigrationLock());
        }

        public string GetConnectionString()
        {
            // Settings are read from JSON on each call, so a changed server applies to contexts
            // configured afterwards, not to one already configured.
            SettingsModel model = SettingsService.GetSettingsFromJson();

            // Charset=utf8mb4 keeps four-byte characters, commands may run for 500 seconds,
            // Convert Zero Datetime turns zero dates into DateTime.MinValue rather than failing,
            // and Allow User Variables lets SQL use @variables.
            return $"server={model.Server}; port={model.Port}; database={model.Database}; user={model.UserName}; password={model.Password}; Charset=utf8mb4; default command timeout=500; Convert Zero Datetime=True;Allow User Variables=true;";
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasOne with WithMany makes the invoice the dependent that holds the key, so these
            // cascades, and the delivery note header one below, run when the party or header is
            // deleted and take its invoices with it; deleting an invoice leaves them in place.
            _ = modelBuilder.Entity<InvoiceModel>().HasOne(i => i.CounterPart).WithMany().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasOne(i => i.Issuer).WithMany().OnDelete(DeleteBehavior.Cascade);
            // HasMany with WithOne puts the key on the child rows, so removing an invoice removes
            // its details, log events, tax totals, payment methods, correlated entities, transport
            // details and connected marks.
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.Details).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.LogEvents).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.TotalTaxes).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.PaymentMethods).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.otherCorrelatedEntities).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasOne(i => i.otherDeliveryNoteHeader).WithMany().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.otherTransportDetails).WithOne().OnDelete(DeleteBehavior.Cascade);
            _ = modelBuilder.Entity<InvoiceModel>().HasMany(i => i.multipleConnectedMarks).WithOne().OnDelete(DeleteBehavior.Cascade);


        }
    }

    /// <summary>
    /// The migration lock waits with GET_LOCK(...,-1), "no time limit" on MySQL. MariaDB answers a
    /// negative timeout with NULL and gives an int where MySQL gives a bigint, so there the lock
    /// waits for the longest time MariaDB takes (a year) and its answer is handed on as a bigint.
    /// </summary>
    public class MariaDbMigrationLock : DbCommandInterceptor
    {
        public override InterceptionResult<object> ScalarExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<object> result)
        {
            // Matches only the exact lock text with -1 and no spaces, and only when the server
            // version string names MariaDB; every other command passes through unchanged.
            if (command.CommandText.Contains("GET_LOCK('__EFMigrationsLock',-1)") && command.Connection.ServerVersion.Contains("MariaDB"))
            {
                // 31536000 seconds is 365 × 86400, one year.
                command.CommandText = command.CommandText.Replace(",-1)", ",31536000)");
                // The rewritten command runs here, synchronously, and SuppressWithResult hands EF
                // this value so it does not run the command itself.
                return InterceptionResult<object>.SuppressWithResult(Convert.ToInt64(command.ExecuteScalar()));
            }
            return result;
        }
    }
}
