/*
 * Tests the myDATA side of InvoiceService through one shared migrated database and the myDATA
 * server under stubs/servers. The Send helper builds an invoice as the accounting file would,
 * saves it, sends it with SendInvoiceToMyDataTCP and reads it back by its new Id. Each test then
 * checks what send, cancel, fetch or sync left in the stored row. Nothing is cleaned up between
 * tests, so each Send makes a fresh invoice number and ExternalSystemId to keep its rows apart
 * from the others.
 */
using System.Xml.Linq;
using zenroRia.Database;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Tests;

/// <summary>
/// The myDATA side of InvoiceService against the myDATA stand-in (stubs/servers/start.sh) and its
/// users (stubs/servers/mydata-users.json).
/// </summary>
public class MyDataTests
{
    /// <summary>
    /// One database for the whole class, shared by every test. Tests therefore find invoices by Id
    /// or Mark rather than by counting rows.
    /// </summary>
    static readonly ServicesCollection Services = TestDatabase.NewMigrated();

    /// <summary>
    /// Company A sends with its own myDATA user and key, which must match a user the server knows.
    /// </summary>
    static readonly CompanyModel A = new() { Id = 1, Name = "A", MyDataUser = "zenroria-a", MyDataKey = "4f1c2a9e8b7d4c3a9e1f2b3c4d5e6f70" };
    /// <summary>
    /// B sends through its accountant's credentials (UseAccountant with the Acc fields), so B's
    /// sends also go through that path.
    /// </summary>
    static readonly CompanyModel B = new() { Id = 2, Name = "B", UseAccountant = true, AccMyDataUser = "zenroria-b", AccMyDataKey = "7a6b5c4d3e2f1a0b9c8d7e6f5a4b3c21" };
    /// <summary>
    /// The tests assume A's user issues for VatA and B's user for VatB. Swapping them is how the
    /// rejection test gets an error.
    /// </summary>
    const string VatA = "800000001", VatB = "800000002";

    /// <summary>
    /// A stored invoice as the accounting program's file gives it, sent as fileType0 sends it.
    /// </summary>
    static InvoiceModel Send(CompanyModel company, string issuerVat, string counterpartVat, out string answer)
    {
        // Net 100 plus VAT 24 at 24% gives a total of 124, which PaymentMethodAmount repeats. The
        // first 8 hex digits of a new Guid give each call its own invoice number within series T.
        InvoiceModel invoice = new()
        {
            CompanyId = company.Id, Date = DateTime.Today, ReceivedDate = DateTime.Now, Status = MyDataStatus.ReceivedLegacy,
            System = 1, Kinisi = 2, Parast = "ΤΔΑ", Katax = 3, ExternalSystemId = Guid.NewGuid().ToString("N"),
            InvoiceSeries = "T", InvoiceNumber = Guid.NewGuid().ToString("N")[..8], InvoiceType = "1.1", Currency = "EUR",
            Issuer = new() { VatNumber = issuerVat, Country = "GR", Name = "Εκδότης", Street = "Ερμού" },
            CounterPart = new() { VatNumber = counterpartVat, Country = "GR", Name = "Λήπτης", City = "Αθήνα" },
            PaymentMethod = 3, PaymentMethodAmount = 124, LogEvents = new(), InvoiceCode = "C1", DueDate = DateTime.Today.AddDays(30), PaymentTerms = "30 ημέρες",
            Details = new() { new() { LineNum = 1, EntityName = "Eidos 1", NetValue = 100, TotalValue = 124, VatCategory = 1, VatAmount = 24, VatPercent = 24, ClfType = "E3_561_001", ClfCategory = "category1_1" } }
        };
        // Saving assigns invoice.Id, which the read-back on the return line depends on.
        Services.InvoiceService.SaveInvoices(new() { invoice });
        // The raw XML answer is passed out so tests can compare it with what was stored.
        answer = Services.InvoiceService.SendInvoiceToMyDataTCP(company, invoice, new InvoiceContext());
        return Services.InvoiceService.GetInvoiceDetails(invoice.Id);
    }

    [Fact]
    public void A_sent_invoice_gets_a_mark_and_is_stored_as_accepted()
    {
        InvoiceModel stored = Send(A, VatA, VatB, out string answer);

        // The answer must hold exactly one statusCode element; Single throws if there are none or
        // several.
        Assert.Equal("Success", XDocument.Parse(answer).Descendants("statusCode").Single().Value);
        Assert.Equal(MyDataStatus.OkMyData, stored.Status);
        // The stored Mark must be the invoiceMark parsed from the same answer.
        Assert.Equal(long.Parse(XDocument.Parse(answer).Descendants("invoiceMark").Single().Value), stored.Mark);
        Assert.Contains(stored.Uid, stored.QrUrl);
    }

    [Fact]
    public void A_rejected_invoice_is_stored_with_its_errors()
    {
        // the issuer is not the VAT number the user sends for
        InvoiceModel stored = Send(A, VatB, VatA, out _);

        // A rejected send stores mark 0 and the errors myDATA returned.
        Assert.Equal(MyDataStatus.ErrorFromMyData, stored.Status);
        Assert.Equal(0, stored.Mark);
        Assert.Contains(stored.Errors, e => e.ErrorCode == "102" && e.ErrorCategory == "ValidationError");

        // a new send's outcome replaces the earlier errors
        int count = stored.Errors.Count;
        // The same stored object is sent again. An equal count both in memory and in the database
        // shows the errors were replaced, not appended.
        Services.InvoiceService.SendInvoiceToMyDataTCP(A, stored, new InvoiceContext());
        Assert.Equal(count, stored.Errors.Count);
        Assert.Equal(count, Services.InvoiceService.GetInvoiceDetails(stored.Id).Errors.Count);
    }

    [Fact]
    public void An_invoice_is_cancelled_by_its_mark()
    {
        InvoiceModel sent = Send(A, VatA, VatB, out _);

        // CancelInvoice takes a list, here of one, and cancels each invoice by its mark.
        Services.InvoiceService.CancelInvoice(new() { sent }, A, Services.LogEventService);

        InvoiceModel stored = Services.InvoiceService.GetInvoiceDetails(sent.Id);
        Assert.Equal(MyDataStatus.DeletedFromMyData, stored.Status);
        // The cancellation gets its own mark, and the test expects it to be issued after the
        // invoice's mark.
        Assert.True(stored.CancelledByMark > stored.Mark);
    }

    [Fact]
    public void A_refused_cancel_keeps_the_status_and_carries_the_refusal()
    {
        InvoiceModel sent = Send(A, VatA, VatB, out _);
        // The real mark is kept so it can be put back for the second cancel.
        long mark = sent.Mark;
        // With a mark other than the one myDATA issued, the cancel is expected to be refused.
        sent.Mark = 400000000000001;

        Services.InvoiceService.CancelInvoice(new() { sent }, A, Services.LogEventService);

        // A refused cancel leaves the invoice's status as it was and adds exactly one error with a
        // message.
        Assert.Equal(MyDataStatus.OkMyData, sent.Status);
        Assert.NotEmpty(Assert.Single(sent.Errors).ErrorMessage);

        // a later cancel's outcome replaces the refusal
        sent.Mark = mark;
        // Cancelling with the real mark must succeed and clear the earlier refusal, both in memory
        // and in the stored row.
        Services.InvoiceService.CancelInvoice(new() { sent }, A, Services.LogEventService);
        Assert.Equal(MyDataStatus.DeletedFromMyData, sent.Status);
        Assert.Empty(sent.Errors);
        Assert.Empty(Services.InvoiceService.GetInvoiceDetails(sent.Id).Errors);
    }

    [Fact]
    public void An_invoice_another_company_issued_arrives_as_third_party()
    {
        // B issues to A's VAT number, so myDATA lists this invoice among those A received.
        InvoiceModel sentByB = Send(B, VatB, VatA, out _);

        // The fetch covers the span from the start of today up to now.
        List<InvoiceModel> received = Services.InvoiceService.GetInvoicesFromMyData(A, DateTime.Today, DateTime.Now, Services.LogEventService);

        Assert.Contains(received, i => i.Mark == sentByB.Mark);
        // The fetched invoice must also be stored under A, found here by B's mark.
        InvoiceModel stored = Services.InvoiceService.GetInvoicesByTriton(A.Id, DateTime.Today, DateTime.Now).Single(i => i.Mark == sentByB.Mark);
        Assert.Equal(VatB, stored.Issuer.VatNumber);
        Assert.Equal(sentByB.InvoiceNumber, stored.InvoiceNumber);
        // The line's classification category must survive the round trip through myDATA.
        Assert.Equal("category1_1", stored.Details.Single().ClfCategory);
    }

    [Fact]
    public void Sync_lists_the_invoices_that_differ_from_myDATA_or_are_missing_here()
    {
        // Four invoices are sent, and each is left in a different state relative to myDATA.
        InvoiceModel same = Send(A, VatA, VatB, out _);
        // Each of the five changes below alters only the local row, so any one of them makes it
        // differ from myDATA's copy.
        InvoiceModel changed = Send(A, VatA, VatB, out _);
        changed.Details[0].LineComments = "αλλαγή";
        changed.PaymentMethods = new() { new() { aa = 1, type = 3, amount = 124 } };
        changed.multipleConnectedMarks = new() { new() { Mark = 42 } };
        changed.otherTransportDetails = new() { new() { vehicleNumber = "ΙΚΑ1234" } };
        changed.otherCorrelatedEntities = new() { new() { type = 1, entityData = new() { VatNumber = VatB, City = "Αθήνα", Street = "Ερμού", Number = "1", PostalCode = "10563" } } };
        Services.InvoiceService.UpdateInvoice(changed);
        // Deleted locally, so only myDATA still has this one.
        InvoiceModel missing = Send(A, VatA, VatB, out _);
        Services.InvoiceService.DeleteInvoice(missing);
        // Marked DeleteManual, which must keep it out of the sync list even though it is still
        // stored.
        InvoiceModel manual = Send(A, VatA, VatB, out _);
        manual.Status = MyDataStatus.DeleteManual;
        Services.InvoiceService.UpdateInvoice(manual);

        // Ok is the success value of the Result; the test assumes the fetch succeeded.
        List<InvoiceModel> result = Services.InvoiceService.GetInvoicesToSync(A, Services.LogEventService).Ok;

        Assert.DoesNotContain(result, i => i.Mark == same.Mark);
        Assert.Contains(result, i => i.Id == changed.Id && i.Status == MyDataStatus.Conflict);
        // A missing invoice is listed for creation and must carry a nonzero Id.
        Assert.Contains(result, i => i.Mark == missing.Mark && i.Status == MyDataStatus.ToBeCreated && i.Id != 0);
        Assert.DoesNotContain(result, i => i.Mark == manual.Mark);

        // "Συγχρονισμός" as SyncMyDataView.syncButton_Click does it
        InvoiceModel copy = result.Single(i => i.Mark == changed.Mark && i.Status == MyDataStatus.RecievedTransmitted);
        copy.Status = MyDataStatus.OkMyData;
        // The copy is marked OkMyData and stored over the local row it conflicts with.
        Services.InvoiceService.UpdateInvoice(copy, result.Single(i => i.Id == changed.Id));
        // The status is set back so the delete step's filter picks up the copy, as it does the
        // other fetched entries.
        copy.Status = MyDataStatus.RecievedTransmitted;
        Services.InvoiceService.DeleteInvoices(result.Where(i => i.Status == MyDataStatus.ToBeDeleted || i.Status == MyDataStatus.RecievedTransmitted).ToList());

        InvoiceModel resolved = Services.InvoiceService.GetInvoiceDetails(changed.Id);
        // The fields that only the accounting file supplies must keep their stored values after
        // the overwrite.
        Assert.Equal((changed.System, changed.Kinisi, changed.Parast, changed.Katax, changed.ExternalSystemId, changed.ReceivedDate, "C1", changed.DueDate, "30 ημέρες"),
            (resolved.System, resolved.Kinisi, resolved.Parast, resolved.Katax, resolved.ExternalSystemId, resolved.ReceivedDate, resolved.InvoiceCode, resolved.DueDate, resolved.PaymentTerms));
        Assert.Equal("Eidos 1", resolved.Details.Single().EntityName);
        // The locally added line comment is gone, so the lines come from myDATA's copy.
        Assert.Null(resolved.Details[0].LineComments);
        Assert.Equal(124, Assert.Single(resolved.PaymentMethods).amount);
        Assert.Equal((3, 124m), (resolved.PaymentMethod, resolved.PaymentMethodAmount));
        Assert.Equal(("Εκδότης", "Ερμού", "Λήπτης"), (resolved.Issuer.Name, resolved.Issuer.Street, resolved.CounterPart.Name));
        // The locally added payment method, connected mark, transport detail and correlated entity
        // must all survive the overwrite.
        Assert.Equal((42L, "ΙΚΑ1234", VatB), (Assert.Single(resolved.multipleConnectedMarks).Mark, Assert.Single(resolved.otherTransportDetails).vehicleNumber,
            Assert.Single(resolved.otherCorrelatedEntities).entityData.VatNumber));
    }

    [Fact]
    public void A_wrong_key_is_refused()
    {
        // This company has A's user but a different key.
        CompanyModel wrong = new() { Id = 3, MyDataUser = A.MyDataUser, MyDataKey = "0000" };

        Result<List<InvoiceModel>> result = Services.InvoiceService.GetInvoicesToSync(wrong, Services.LogEventService);

        Assert.True(result.IsErr);
        // The refusal arrives as the Err side of the Result, with the HTTP status 401 in its text,
        // and does not throw.
        Assert.Contains("401", result.Err);
    }
}
