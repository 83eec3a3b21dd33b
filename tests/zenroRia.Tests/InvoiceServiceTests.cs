/*
 * Each test stores the same five invoices in a freshly migrated database of its own and checks one
 * part of InvoiceService against them. The invoices differ only in date, number and status, so
 * every expectation follows from which of them fall inside March and which status they carry.
 */
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Tests;

/// <summary>
/// The invoice lists, totals, details and exports of the window, on invoices stored in a new
/// database: three issued in March, one issued in February, one received from others in March.
/// </summary>
public class InvoiceServiceTests
{
    /// <summary>
    /// Both bounds are used inclusively: invoice 3 is dated exactly on Till and is listed, while
    /// invoice 4, dated the day before From, is not.
    /// </summary>
    static readonly DateTime From = new(2025, 3, 1), Till = new(2025, 3, 31);

    static InvoiceModel Invoice(DateTime date, string number, MyDataStatus status = MyDataStatus.OkMyData) => new()
    {
        CompanyId = 1, Date = date, ReceivedDate = date, InvoiceSeries = "Α", InvoiceNumber = number, InvoiceType = "1.1", Status = status,
        Mark = 400000000000000 + int.Parse(number),
        Issuer = new() { VatNumber = "094000001", Name = "Εκδότης" }, CounterPart = new() { VatNumber = "800000002", Name = "Πελάτης" },
        Details = [new() { LineNum = 1, NetValue = 100, VatAmount = 24 }, new() { LineNum = 2, NetValue = 50, VatAmount = 12, WithHeldAmount = 20 }],
        Errors = [new() { ErrorCode = "101", ErrorMessage = "λάθος" }],
    };

    static ServicesCollection Stored(out List<InvoiceModel> invoices)
    {
        var services = TestDatabase.NewMigrated();
        // Ids follow the save order, so the newest-first lists expect the numbers 3, 2, 1.
        invoices = [Invoice(From, "1"), Invoice(From.AddDays(9), "2"), Invoice(Till, "3"), Invoice(From.AddDays(-1), "4"),
            Invoice(From.AddDays(3), "5", MyDataStatus.RecievedFromOthers)];
        services.InvoiceService.SaveInvoices(invoices);
        return services;
    }

    [Fact]
    public void Issued_grid_gives_the_page_and_total_of_a_date_range()
    {
        var service = Stored(out _).InvoiceService;

        var page = service.GetInvoicesByCompany(1, 1, From, Till);
        Assert.Equal(["3", "2", "1"], page.Select(i => i.InvoiceNumber));
        Assert.All(page, i => Assert.Equal(166m, i.InvoiceSum));
        Assert.Empty(service.GetInvoicesByCompany(1, 2, From, Till));
        // The expected value 3 is the count of the issued March invoices 1 to 3.
        Assert.Equal(3, service.GetInvoicesSum(1, From, Till));
    }

    [Fact]
    public void Third_party_grid_lists_the_received_invoices()
    {
        var service = Stored(out _).InvoiceService;

        var row = Assert.Single(service.GetInvoicesByTriton(1, 1, From, Till));
        Assert.Equal(("5", "094000001", 186m), (row.InvoiceNumber, row.IssuerVat, row.InvoiceSum));
        Assert.Equal(1, service.GetIncomingSum(1, From, Till));
    }

    [Fact]
    public void Invoice_details_come_with_their_lines_and_parties()
    {
        var service = Stored(out var invoices).InvoiceService;

        var invoice = service.GetInvoiceDetails(invoices[1].Id);
        Assert.Equal([1, 2], invoice.Details.Select(d => d.LineNum).Order());
        Assert.Equal(("2", "Πελάτης", 166m), (invoice.InvoiceNumber, invoice.CounterPart.Name, invoice.InvoiceSum));
        // Reads through a separate repository on a new context, by mark 400000000000002.
        Assert.Equal("2", new InvoiceDatabase(new InvoiceContext()).GetInvoiceByMark(invoices[1].Mark)?.InvoiceNumber);
    }

    [Fact]
    public void Excel_exports_give_the_rows_of_issued_and_of_third_party_invoices()
    {
        var service = Stored(out _).InvoiceService;

        var issued = service.GetAllInvoiceExportByCompany(1, From, Till);
        Assert.Equal(["3", "2", "1"], issued.Select(i => i.InvoiceNumber));
        Assert.All(issued, i => Assert.Equal(("Πελάτης", "800000002", 186m), (i.CounterPartName, i.CounterPartVAT, i.InvoiceSum)));
        var received = Assert.Single(service.GetAllInvoicesTritonByCompany(1, From, Till));
        Assert.Equal(("5", "094000001"), (received.InvoiceNumber, received.IssuerVat));
    }

    [Fact]
    public void DeleteInvoices_removes_the_selected_invoices_with_their_lines_and_errors()
    {
        var service = Stored(out var invoices).InvoiceService;

        service.DeleteInvoices(service.GetSelectedInvoices([invoices[0].Id, invoices[1].Id]));

        using var context = new InvoiceContext();
        Assert.Equal(["3", "4", "5"], context.Invoices.Select(i => i.InvoiceNumber).Order().ToList());
        // The five invoices had two lines and one error each. Removing two of them leaves 6 lines
        // and 3 errors, which shows that the children are deleted with their invoices.
        Assert.Equal((6, 3), (context.InvoiceDetails.Count(), context.InvoiceErrors.Count()));
    }
}
