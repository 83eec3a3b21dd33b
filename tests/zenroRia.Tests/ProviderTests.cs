/*
 * Tests the provider, the card-terminal clouds, the VAT registry lookup and the update server
 * against the servers under stubs/servers. Stored builds a new migrated database with one company
 * and one saved invoice, so each provider test starts clean. Tests that touch only a remote
 * service use Company alone and skip the database. The Pay helper POSTs to a server URL: it marks
 * a card payment as paid and also sets the version the update server offers.
 */
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using zenroRia.melrevex;
using zenroRia.Models;
using zenroRia.Models.Cardlink;
using zenroRia.Models.Epay;
using zenroRia.Models.Viva;
using zenroRia.Services;

namespace zenroRia.Tests;

/// <summary>
/// The provider, the card-terminal clouds, the tax registry and the update server, each through
/// the stand-in at the address the code names (stubs/servers).
/// </summary>
public class ProviderTests
{
    /// <summary>
    /// One client shared by all tests, for direct calls to the servers.
    /// </summary>
    static readonly HttpClient Http = new();

    /// <summary>
    /// Each call makes a company with a new subscription key. The secret is stored encrypted, as a
    /// saved company holds it.
    /// </summary>
    static CompanyModel Company() => new()
    {
        Name = "Δοκιμαστική", InputFolder = "in", OutputFolder = "out", ClientID = "client", Secret = EncryptionService.Encrypt("secret"),
        AppEnvironment = AppEnvironment.Development, Provider = Provider.Parochos,
        ProviderSubscriptionKey = "sub-" + Guid.NewGuid().ToString("N"), ProviderEmail = "office@example.gr", ProviderPassword = "pass"
    };

    // issued by the VAT number of a myDATA stand-in user (stubs/servers/mydata-users.json)
    static InvoiceModel Invoice(CompanyModel company) => new()
    {
        CompanyId = company.Id, Date = DateTime.Today, InvoiceSeries = "Π", InvoiceNumber = Random.Shared.Next(1, 999999).ToString(),
        InvoiceType = "1.1", Currency = "EUR", InvoiceCode = "ΤΔΑ", Crl_Parast = "", Status = MyDataStatus.ReceivedLegacy,
        ExternalSystemId = Guid.NewGuid().ToString(),
        Issuer = new() { VatNumber = "800000002", Country = "GR", City = "", Street = "", Number = "", PostalCode = "" },
        CounterPart = new() { VatNumber = "123456783", Country = "GR", City = "Αθήνα", Street = "Σταδίου", Number = "1", PostalCode = "10562" },
        Details = new() { new() { LineNum = 1, NetValue = 100m, VatCategory = 1, VatAmount = 24m, ClfType = "E3_561_001", ClfCategory = "category1_1" } },
        LogEvents = new()
    };

    /// <summary>
    /// A company and an invoice of it, as the accounting program's file stores them, in a new database.
    /// </summary>
    static (ServicesCollection, CompanyModel, InvoiceModel) Stored(Action<InvoiceModel> change = null)
    {
        // A new database for each call, so a test never sees another test's rows.
        var services = TestDatabase.NewMigrated();
        var company = Company();
        services.CompanyService.AddCompany(company);
        var invoice = Invoice(company);
        // The change runs before saving, so the stored row already includes it.
        change?.Invoke(invoice);
        services.InvoiceService.SaveInvoices(new() { invoice });
        return (services, company, invoice);
    }

    /// <summary>
    /// Blocks on the POST and returns the status code's name, for example "OK".
    /// </summary>
    static string Pay(string url, string body = "") => Http.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json")).Result.StatusCode.ToString();

    [Fact]
    public void Provider_send_gives_the_invoice_a_mark_its_status_and_its_pdf_link()
    {
        var (services, company, invoice) = Stored();

        // Sent without a PDF: the flag is false and no bytes are passed.
        services.InvoiceService.SendInvoiceToParochosTCP(company, invoice, false, new byte[0]);

        // Read back by ExternalSystemId, which Invoice made unique.
        var stored = services.InvoiceService.GetInvoiceByExternalSystemId(invoice.ExternalSystemId);
        Assert.Equal(MyDataStatus.OkMyData, stored.Status);
        Assert.True(stored.Mark > 0);
        Assert.True(stored.isProvider);
        // the status query of file type 10 reads the same mark back
        string status = new ProviderRequestService(company).Get("{\"externalSystemId\":\"" + invoice.ExternalSystemId + "\"}").Result;
        Assert.Equal(stored.Mark.ToString(), (string)JObject.Parse(status)["signing"]["mark"]);

        // file type PDF: the PDF of the accepted invoice is uploaded and its link kept
        byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 stand-in");
        // A second send of the accepted invoice, now with the flag set and PDF bytes, which must
        // leave the status OkMyData.
        services.InvoiceService.SendInvoiceToParochosTCP(company, stored, true, pdf);
        stored = services.InvoiceService.GetInvoiceByExternalSystemId(invoice.ExternalSystemId);
        Assert.Equal(MyDataStatus.OkMyData, stored.Status);
        // The stored link must serve back exactly the uploaded bytes.
        Assert.Equal(pdf, Http.GetByteArrayAsync(stored.PdfFileUrl).Result);
    }

    [Fact]
    public void An_invoice_the_provider_cannot_sign_keeps_the_error_it_answers()
    {
        // no myDATA user issues for that VAT number
        var (services, company, invoice) = Stored(i => i.Issuer.VatNumber = "998877666");

        // Even with a PDF requested, the refusal is what gets stored: status ErrorFromMyData, mark
        // 0, and one error with code 401.
        services.InvoiceService.SendInvoiceToParochosTCP(company, invoice, true, new byte[] { 1 });

        var stored = services.InvoiceService.GetInvoiceByExternalSystemId(invoice.ExternalSystemId);
        Assert.Equal(MyDataStatus.ErrorFromMyData, stored.Status);
        Assert.Equal(0, stored.Mark);
        Assert.Equal("401", Assert.Single(stored.Errors).ErrorCode);
    }

    [Fact]
    public void Provider_balance_counts_the_signed_invoices()
    {
        var company = Company();
        var provider = new ProviderRequestService(company);
        // UsageInfo answers a JSON array; the last entry holds the current balance.
        JObject Usage() => (JObject)JArray.Parse(provider.UsageInfo().Result).Last;
        int balance = (int)Usage()["balance"];

        // The body is the JSON that InvoiceService builds for the provider, serialized with
        // System.Text.Json. The service here is built with null.
        string body = System.Text.Json.JsonSerializer.Serialize(new InvoiceService(null).GetJsonFromInvoice(Invoice(company)));
        // Status "1" in the answer is what the test takes as a signed invoice.
        Assert.Equal("1", (string)JObject.Parse(provider.Send(body).Result)["status"]);

        // One signed invoice lowers the balance by exactly 1.
        Assert.Equal(balance - 1, (int)Usage()["balance"]);

        // a refused sign-in is answered as text, not as a failure on the missing token
        company.ProviderPassword = "";
        var refused = new ProviderRequestService(company);
        // The refusal text comes back as the answer instead of an exception.
        Assert.Contains("Invalid subscription or credentials", refused.Send(body).Result);
        // With no token, UsageInfo answers the errorToken the service kept.
        Assert.Equal(refused.errorToken, refused.UsageInfo().Result);
    }

    [Fact]
    public void File_type_8_redeems_the_installation_code_at_each_cloud()
    {
        var company = Company();
        var epay = new EpayRequestService(company, "T1", "");
        // EpayRequestService and NexiRequestService need GetToken before any other call.
        // MellonRequestService does not call it here.
        epay.GetToken();
        var nexi = new NexiRequestService(company, "T1", "");
        nexi.GetToken();
        // Each service redeems its own code, and each answer must carry a non-empty Id.
        foreach (string answer in new[] { new MellonRequestService(company, null, 1).GetRedeem("INST-1"), epay.GetRedeem("INST-2"), nexi.GetRedeem("INST-3") })
            Assert.False(string.IsNullOrEmpty((string)((dynamic)JsonConvert.DeserializeObject(answer)).Id));
    }

    [Fact]
    public async Task File_type_7_reports_an_unpaid_card_payment_as_not_paid_at_each_cloud()
    {
        var company = Company();
        // A new Guid that no payment was ever made under.
        string id = Guid.NewGuid().ToString();
        var epay = new EpayRequestService(company, "T1", "");
        epay.GetToken();
        var nexi = new NexiRequestService(company, "T1", "");
        nexi.GetToken();
        // All three answers are read with the ResponseTransactionIntIDEpay shape. A Result other
        // than 1 counts as not paid.
        foreach (string answer in new[] { new MellonRequestService(company, null, 1).TransactionIntentByID(id), await epay.TransactionIntentByID(id), await nexi.TransactionIntentByID(id) })
            Assert.NotEqual(1, JsonConvert.DeserializeObject<ResponseTransactionIntIDEpay>(answer).Result);

        var viva = new VivaRequestService(company);
        viva.GetToken();
        // For an unknown session, success must stay null.
        Assert.Null(JsonConvert.DeserializeObject<VivaTransactionResult>(viva.GetTransactionBySessionId(id)).success);

        // The terminal host comes from an environment variable, else the loopback address, on port
        // 80.
        var cardlink = new CardlinkRequestService(company, Environment.GetEnvironmentVariable("STANDIN_IP") ?? "127.0.0.1", "80");
        var post = new transactionCardlink { transactionData = new transactionDataCardlink { ecrId = "ECR1", dateTimeRA = "20260105140709" } };
        // The session id returned by the start call is fed back as resendSessionId for the next
        // call.
        dynamic start = JsonConvert.DeserializeObject(await cardlink.ResendAllStrart(System.Text.Json.JsonSerializer.Serialize(post)));
        post.transactionData.resendSessionId = start.transactionData.sessionId;
        dynamic next = JsonConvert.DeserializeObject(await cardlink.ResendAllNext(System.Text.Json.JsonSerializer.Serialize(post)));
        Assert.NotEqual("Approved", (string)next.transactionData.responseCodeMessage);
    }

    [Fact]
    public void A_paid_card_payment_is_submitted_to_the_provider_with_a_payment_mark()
    {
        string id = Guid.NewGuid().ToString();
        // The card payment's Trans_Id is the id that the server will later mark as paid.
        var (services, company, invoice) = Stored(i => i.PaymentMethods = new() { new() { type = Enums.PaymentMethods.Card, amount = 124m, nspCode = 3, Trans_Id = id } });
        services.InvoiceService.SendInvoiceToParochosTCP(company, invoice, false, new byte[0]);
        // Marks that payment as paid on the server, which must answer OK.
        Assert.Equal("OK", Pay("https://webecr-test.epayworldwide.com/standin/pay/" + id));

        // as file type 7 does for an Epay payment
        var epay = new EpayRequestService(company, "T1", "");
        epay.GetToken();
        // Once paid, the intent query must report Result 1.
        var paid = JsonConvert.DeserializeObject<ResponseTransactionIntIDEpay>(epay.TransactionIntentByID(id).Result);
        Assert.Equal(1, paid.Result);
        // The transaction id and the approval are copied into the payment method before
        // submitting, as file type 7 does.
        invoice.PaymentMethods[0].transactionId = paid.TransactionId;
        invoice.PaymentMethods[0].Approved = paid.TransactionList.Transaction[0].Approved;
        // A successful submit must store a payment mark on the invoice's first payment method.
        services.InvoiceService.SendSubmitPayment(invoice, company, new ProviderRequestService(company));

        Assert.False(string.IsNullOrEmpty(services.InvoiceService.GetInvoiceByExternalSystemId(invoice.ExternalSystemId).PaymentMethods[0].paymentMark));
    }

    [Fact]
    public async Task Vat_lookup_answers_a_known_number_and_refuses_an_unknown_one()
    {
        (Afm._userName, Afm._password, Afm._userAfm) = ("user", "pass", "800000002");
        Afm._afm = "800000002";
        string known = await Afm.GetWithAfm();
        Assert.Contains("<onomasia>ΔΟΚΙΜΑΣΤΙΚΗ ΕΜΠΟΡΙΚΗ ΑΝΩΝΥΜΗ ΕΤΑΙΡΕΙΑ</onomasia>", known);
        // The answer ends with the version line that GetWithAfm appends.
        Assert.EndsWith("@version@:Version: 1.0.5 - RgWsPublic2 (stand-in)", known);

        Afm._afm = "099999999";
        string unknown = await Afm.GetWithAfm();
        // An unknown number yields an error code and no basic record.
        Assert.Contains("<error_code>RG_WS_PUBLIC_AFM_CALLED_FOR_NOT_FOUND</error_code>", unknown);
        Assert.DoesNotContain("<basic_rec>", unknown);
    }

    [Fact]
    public void Update_check_offers_only_a_newer_version_and_downloads_its_installer()
    {
        const string versionUrl = "https://peltatec.example/standin/version";
        // The running assembly's version, in four parts.
        string current = typeof(CheckForUpdateService).Assembly.GetName().Version.ToString(4);
        try
        {
            // Offering the current version must yield an empty string, because only a newer
            // version is offered.
            Pay(versionUrl, current);
            Assert.Equal("", new CheckForUpdateService().CheckForUpdate());

            Pay(versionUrl, "99.0.0.0");
            var update = new CheckForUpdateService();
            Assert.Equal("99.0.0.0", update.CheckForUpdate());
            // The download must write a non-empty installer.exe into the temp folder.
            Assert.True(update.DownloadNewVersion());
            Assert.True(new FileInfo(Path.Combine(Path.GetTempPath(), "installer.exe")).Length > 0);
        }
        finally
        {
            // Resets the offered version in finally, so later runs start from an older version.
            Pay(versionUrl, "1.0.0.0");
        }
    }
}
