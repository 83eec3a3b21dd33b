/*
 * Checks the EF Core migrations on MySQL and what deleting an invoice or a company removes.
 * Columns lists every table.column of the connected database from INFORMATION_SCHEMA; one test
 * compares it with the model after a full migration, the other applies migrations only up to a
 * named one, inserts a row in that older schema and migrates the rest. The delete tests store rows
 * through the services and count what is left with a new InvoiceContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using zenroRia.Database;
using zenroRia.Models;

namespace zenroRia.Tests;

public class DatabaseTests
{
    /// <summary>
    /// DATABASE() limits the query to the database the context is connected to; the column is named
    /// Value because EF Core's SqlQueryRaw for a scalar type reads a column of that name.
    /// </summary>
    static List<string> Columns(InvoiceContext context) => context.Database.SqlQueryRaw<string>(
        "SELECT CONCAT(TABLE_NAME, '.', COLUMN_NAME) AS Value FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = DATABASE()").ToList();

    [Fact]
    public void Migrate_on_an_empty_database_creates_every_table_and_column_of_the_model()
    {
        TestDatabase.UseNewDatabase();
        using var context = new InvoiceContext();
        context.Database.Migrate();

        var columns = Columns(context);
        foreach (var entity in context.Model.GetEntityTypes())
            foreach (var property in entity.GetProperties())
                Assert.Contains(entity.GetTableName() + "." + property.GetColumnName(), columns, StringComparer.OrdinalIgnoreCase);
        Assert.Empty(context.Database.GetPendingMigrations());
        // EventDetails must come out as longtext once every migration has run.
        Assert.Equal("longtext", context.Database.SqlQueryRaw<string>(
            "SELECT DATA_TYPE AS Value FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'LogEvents' AND COLUMN_NAME = 'EventDetails'").Single());
    }

    [Fact]
    public void Migrate_from_EventDetailsLongText_adds_the_Viva_columns_and_keeps_the_rows()
    {
        TestDatabase.UseNewDatabase();
        using (var context = new InvoiceContext())
        {
            // Migrating to a named migration applies only the migrations up to and including that
            // one, giving the schema before the Viva columns.
            context.GetService<IMigrator>().Migrate("20250324074934_EventDetailsLongText");
            Assert.DoesNotContain("Companies.ApiKey", Columns(context), StringComparer.OrdinalIgnoreCase);
            // Raw SQL is used because the model already has the later columns, which the table
            // does not have yet; LegacyId 7 is the value checked after migrating.
            context.Database.ExecuteSqlRaw("INSERT INTO Companies (Name, InputFolder, OutputFolder, Active, AppEnvironment, AutoMinutes, Branch, `Default`, ErrorEffords, FimasParamsCheck, LegacyId, Provider, UseAccountant) VALUES ('Παλιά', 'in', 'out', 1, 0, 0, 0, 1, 0, 0, 7, 0, 0)");
            context.Database.Migrate();
        }

        var company = new Services.ServicesCollection(new InvoiceContext()).CompanyService.GetAllCompanies().Single();
        // The existing row keeps its name and LegacyId, and the added ApiKey column is null for
        // it.
        Assert.Equal(("Παλιά", 7, null), (company.Name, company.LegacyId, company.ApiKey));
    }

    [Fact]
    public void Deleting_an_invoice_removes_its_errors_and_log_events()
    {
        var services = TestDatabase.NewMigrated();
        var invoice = new InvoiceModel { CompanyId = 1, Date = DateTime.Today, Status = MyDataStatus.ErrorFromMyData,
            Errors = [new() { ErrorCode = "101", ErrorMessage = "λάθος" }], LogEvents = [new(DateTime.Now, "Αποστολή", "λάθος", 1)] };
        services.InvoiceService.SaveInvoices([invoice]);

        // The invoice is deleted as loaded by GetSelectedInvoices.
        services.InvoiceService.DeleteInvoice(services.InvoiceService.GetSelectedInvoices([invoice.Id]).Single());

        using var context = new InvoiceContext();
        // Zero errors and zero log events show that both go with the deleted invoice.
        Assert.Equal((0, 0, 0), (context.Invoices.Count(), context.InvoiceErrors.Count(), context.LogEvents.Count()));
    }

    [Fact]
    public void Deleting_a_company_removes_its_invoices_with_their_errors()
    {
        var services = TestDatabase.NewMigrated();
        var company = new CompanyModel { Name = "Α", InputFolder = "in", OutputFolder = "out" };
        services.CompanyService.AddCompany(company);
        services.InvoiceService.SaveInvoices([new InvoiceModel { CompanyId = company.Id, Date = DateTime.Today, Errors = [new() { ErrorCode = "101" }] }]);

        // Company, invoices and log events are removed by three separate calls; together they
        // leave no company, invoice or invoice error.
        services.CompanyService.DeleteCompany(company);
        services.CompanyService.DeleteInvoices(company);
        services.CompanyService.DeleteLogevents(company);

        using var context = new InvoiceContext();
        Assert.Equal((0, 0, 0), (context.Companies.Count(), context.Invoices.Count(), context.InvoiceErrors.Count()));
    }
}
