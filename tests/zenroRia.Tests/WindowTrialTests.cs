/*
 * Checks that third-party invoice pages hold 100 rows each, matching the page count the window
 * computes from GetIncomingSum.
 */
using zenroRia.Models;

namespace zenroRia.Tests;

/// <summary>
/// Faults found by trying the window's jobs under wine.
/// </summary>
public class WindowTrialTests
{
    [Fact]
    public void Third_party_grid_pages_hold_the_100_invoices_the_window_counts_a_page()
    {
        var service = TestDatabase.NewMigrated().InvoiceService;
        var date = new DateTime(2025, 3, 5);
        // 101 received invoices for company 1, all on one date, numbered 1 to 101.
        service.SaveInvoices(Enumerable.Range(1, 101).Select(i => new InvoiceModel
        {
            CompanyId = 1, Date = date, ReceivedDate = date, InvoiceSeries = "Α", InvoiceNumber = i.ToString(), InvoiceType = "1.1",
            Status = MyDataStatus.RecievedFromOthers,
        }).ToList());

        // MainView.UpdateTotalIncomingPages: pages = Math.Ceiling(GetIncomingSum / 100)
        Assert.Equal(101, service.GetIncomingSum(1, date, date));
        // Ceiling(101 / 100) gives 2 pages. The first page must hold exactly 100 invoices.
        Assert.Equal(100, service.GetInvoicesByTriton(1, 1, date, date).Count);
        // The second page must hold the single remaining invoice, and the test expects it to be
        // number "1".
        Assert.Equal("1", Assert.Single(service.GetInvoicesByTriton(1, 2, date, date)).InvoiceNumber);
    }
}
