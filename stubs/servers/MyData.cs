// Stand-in for myDATA, the tax authority's REST API for invoices (SendInvoices, CancelInvoice,
// RequestDocs, RequestTransmittedDocs), at its development (mydataapidev.aade.gr/) and production
// (mydatapi.aade.gr/myDATA/) addresses. It accepts the users of mydata-users.json (user id, key and
// the VAT number each one issues for), checks what it is sent against the basic rules of the
// invoice schema, keeps accepted invoices in memory with a new mark and uid, cancels by mark, and
// answers the two queries from what it holds, in myDATA's XML (ResponseDoc, RequestedDoc). Error
// codes are in myDATA's style, not a copy of its list.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace StandIns;

public class MyData : IStandIn
{
    static readonly XNamespace Inv = "http://www.aade.gr/myDATA/invoice/v1.0";

    static readonly HashSet<string> InvoiceTypes = new(("1.1 1.2 1.3 1.4 1.5 1.6 2.1 2.2 2.3 2.4 3.1 3.2 4 5.1 5.2 6.1 6.2 7.1 8.1 8.2 9.3 " +
        "11.1 11.2 11.3 11.4 11.5 12 13.1 13.2 13.3 13.4 13.30 13.31 14.1 14.2 14.3 14.4 14.5 14.30 14.31 15.1 16.1 " +
        "17.1 17.2 17.3 17.4 17.5 17.6").Split(' '));

    record User(string UserId, string Key, string VatNumber);

    class Stored
    {
        public XElement Invoice;
        public string Issuer, Counterpart;
        public DateTime IssueDate;
        public long Mark;
        public long? CancelledBy;
    }

    readonly List<User> users = JsonSerializer.Deserialize<List<User>>(
        File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "mydata-users.json")), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
    readonly List<Stored> invoices = new();
    // marks of a new start follow those of an earlier one, as stored invoices keep them
    long lastMark = 400000000000000 + DateTimeOffset.UtcNow.ToUnixTimeSeconds() * 100;

    public void Map(WebApplication app)
    {
        foreach (var (host, root) in new[] { ("mydataapidev.aade.gr", ""), ("mydatapi.aade.gr", "/myDATA") })
        {
            app.MapPost(root + "/SendInvoices", async (HttpRequest request) =>
            {
                string body = await new StreamReader(request.Body).ReadToEndAsync();
                return Answer(request, user => SendInvoices(user, body, $"https://{host}{root}/TimologioQR/QRInfo?q="));
            }).RequireHost(host);
            app.MapPost(root + "/CancelInvoice", (HttpRequest request) =>
                Answer(request, user => CancelInvoice(user, Number(request.Query["mark"])))).RequireHost(host);
            app.MapGet(root + "/RequestDocs", (HttpRequest request) =>
                Answer(request, user => Requested(request, s => s.Counterpart == user.VatNumber))).RequireHost(host);
            app.MapGet(root + "/RequestTransmittedDocs", (HttpRequest request) =>
                Answer(request, user => Requested(request, s => s.Issuer == user.VatNumber))).RequireHost(host);
        }
    }

    /// <summary>
    /// Refuses a user id and key it does not know as myDATA's gateway does (401 with JSON), else
    /// answers the XML the work gives.
    /// </summary>
    IResult Answer(HttpRequest request, Func<User, XDocument> work)
    {
        User user = users.FirstOrDefault(u => u.UserId == request.Headers["aade-user-id"] && u.Key == request.Headers["ocp-apim-subscription-key"]);
        if (user == null)
            return Results.Json(new { statusCode = 401, message = "Access denied due to invalid subscription key or user id." }, statusCode: 401);
        XDocument answer;
        lock (invoices)
            answer = work(user);
        return Results.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + answer.ToString(SaveOptions.DisableFormatting), "application/xml", Encoding.UTF8);
    }

    XDocument SendInvoices(User user, string body, string qrBase)
    {
        XDocument doc;
        try
        {
            doc = XDocument.Parse(body);
        }
        catch (XmlException ex)
        {
            return ResponseDoc(Response(1, "XMLSyntaxError", Error("101", ex.Message)));
        }
        if (doc.Root.Name != Inv + "InvoicesDoc")
            return ResponseDoc(Response(1, "XMLSyntaxError", Error("101", "The root element must be InvoicesDoc of " + Inv.NamespaceName)));

        List<XElement> responses = new();
        int index = 0;
        foreach (XElement invoice in doc.Root.Elements(Inv + "invoice"))
        {
            index++;
            XElement[] errors = Check(user, invoice).ToArray();
            if (errors.Length > 0)
            {
                responses.Add(Response(index, "ValidationError", errors));
                continue;
            }
            XElement header = invoice.Element(Inv + "invoiceHeader");
            string issuer = Text(invoice, "issuer", "vatNumber");
            string uid = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(string.Join("-", issuer, Text(header, "issueDate"),
                Text(invoice, "issuer", "branch"), Text(header, "invoiceType"), Text(header, "series"), Text(header, "aa")))));
            // An invoice is stored with a new mark even when its uid is already held, where myDATA
            // refuses an invoice whose uid it already has.
            Stored stored = new()
            {
                Invoice = new XElement(invoice),
                Issuer = issuer,
                Counterpart = Text(invoice, "counterpart", "vatNumber"),
                IssueDate = DateTime.ParseExact(Text(header, "issueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                Mark = ++lastMark
            };
            stored.Invoice.Elements().Where(e => e.Name == Inv + "uid" || e.Name == Inv + "mark" || e.Name == Inv + "cancelledByMark" || e.Name == Inv + "qrCodeUrl").Remove();
            stored.Invoice.AddFirst(new XElement(Inv + "uid", uid), new XElement(Inv + "mark", stored.Mark));
            stored.Invoice.Element(Inv + "invoiceSummary").AddAfterSelf(new XElement(Inv + "qrCodeUrl", qrBase + uid));
            invoices.Add(stored);
            responses.Add(new XElement("response", new XElement("index", index), new XElement("invoiceUid", uid),
                new XElement("invoiceMark", stored.Mark), new XElement("qrUrl", qrBase + uid), new XElement("statusCode", "Success")));
        }
        return ResponseDoc(responses.ToArray());
    }

    /// <summary>
    /// The schema's basic rules: the required parts are there and well formed, the issuer is the
    /// user's VAT number, the counterpart is given where the type needs one and absent from
    /// retail receipts, and the summary agrees with the lines.
    /// </summary>
    static IEnumerable<XElement> Check(User user, XElement invoice)
    {
        XElement header = invoice.Element(Inv + "invoiceHeader");
        if (header == null || string.IsNullOrEmpty(Text(header, "series")) || string.IsNullOrEmpty(Text(header, "aa")))
        {
            yield return Error("101", "invoiceHeader with series and aa is required");
            yield break;
        }
        if (!DateTime.TryParseExact(Text(header, "issueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            yield return Error("101", "issueDate is not a date: " + Text(header, "issueDate"));
        string type = Text(header, "invoiceType");
        if (!InvoiceTypes.Contains(type ?? ""))
            yield return Error("101", "invoiceType is not a valid value: " + type);
        if (Text(invoice, "issuer", "vatNumber") != user.VatNumber)
            yield return Error("102", $"Vat number {Text(invoice, "issuer", "vatNumber")} does not belong to user {user.UserId}");
        if (string.IsNullOrEmpty(Text(invoice, "issuer", "country")))
            yield return Error("101", "issuer country is required");
        XElement counterpart = invoice.Element(Inv + "counterpart");
        if (counterpart != null && (string.IsNullOrEmpty(Text(counterpart, "vatNumber")) || string.IsNullOrEmpty(Text(counterpart, "country"))))
            yield return Error("101", "counterpart needs vatNumber and country");
        if (counterpart == null && type != null && (type.StartsWith("1.") || type.StartsWith("2.") || type.StartsWith("5.")))
            yield return Error("215", $"Counterpart is required for invoice type {type}");
        if (counterpart != null && type != null && type.StartsWith("11."))
            yield return Error("216", $"Counterpart is not allowed for invoice type {type}");

        List<XElement> rows = invoice.Elements(Inv + "invoiceDetails").ToList();
        if (rows.Count == 0)
            yield return Error("101", "At least one invoiceDetails is required");
        decimal net = 0, vat = 0;
        foreach (XElement row in rows)
        {
            decimal? rowNet = Amount(row, "netValue"), rowVat = Amount(row, "vatAmount");
            if (!(Number(Text(row, "lineNumber")) >= 1) || rowNet == null || rowVat == null || rowNet < 0 || rowVat < 0
                || !(Number(Text(row, "vatCategory")) is >= 1 and <= 10))
                yield return Error("101", $"invoiceDetails line {Text(row, "lineNumber")}: lineNumber, netValue, vatCategory (1-10) and vatAmount are required");
            net += rowNet ?? 0;
            vat += rowVat ?? 0;
        }

        XElement summary = invoice.Element(Inv + "invoiceSummary");
        if (summary == null)
        {
            yield return Error("101", "invoiceSummary is required");
            yield break;
        }
        decimal Total(string name) => Amount(summary, name) ?? 0;
        if (Total("totalNetValue") != net)
            yield return Error("203", $"totalNetValue {Total("totalNetValue")} differs from the sum of the lines' netValue {net}");
        if (Total("totalVatAmount") != vat)
            yield return Error("204", $"totalVatAmount {Total("totalVatAmount")} differs from the sum of the lines' vatAmount {vat}");
        decimal gross = Total("totalNetValue") + Total("totalVatAmount") + Total("totalFeesAmount") + Total("totalStampDutyAmount")
            + Total("totalOtherTaxesAmount") - Total("totalWithheldAmount") - Total("totalDeductionsAmount");
        if (Total("totalGrossValue") != gross)
            yield return Error("207", $"totalGrossValue {Total("totalGrossValue")} differs from the summary's totals {gross}");
    }

    XDocument CancelInvoice(User user, long? mark)
    {
        Stored stored = invoices.FirstOrDefault(s => s.Mark == mark && s.Issuer == user.VatNumber);
        if (stored == null)
            return ResponseDoc(Response(null, "ValidationError", Error("10", $"Invoice with mark {mark} was not found")));
        if (stored.CancelledBy != null)
            return ResponseDoc(Response(null, "ValidationError", Error("11", $"Invoice with mark {mark} is already cancelled")));
        stored.CancelledBy = ++lastMark;
        stored.Invoice.Element(Inv + "mark").AddAfterSelf(new XElement(Inv + "cancelledByMark", stored.CancelledBy));
        return ResponseDoc(new XElement("response", new XElement("cancellationMark", stored.CancelledBy), new XElement("statusCode", "Success")));
    }

    /// <summary>
    /// The invoices that pass the filter with a mark above the one asked and, when given, an issue
    /// date from dateFrom to dateTo (dd/MM/yyyy), all in one page.
    /// </summary>
    XDocument Requested(HttpRequest request, Func<Stored, bool> filter)
    {
        // A missing mark lists everything held from the start here, where myDATA requires the mark
        // parameter.
        long mark = Number(request.Query["mark"]) ?? 0;
        DateTime from = Date(request.Query["dateFrom"]) ?? DateTime.MinValue;
        DateTime till = Date(request.Query["dateTo"]) ?? DateTime.MaxValue;
        IEnumerable<XElement> found = invoices.Where(s => filter(s) && s.Mark > mark && s.IssueDate >= from && s.IssueDate <= till)
            .OrderBy(s => s.Mark).Select(s => new XElement(s.Invoice));
        // This stub's RequestedDoc holds only invoicesDoc, with a cancellation shown just by the
        // cancelledByMark inside the invoice. myDATA also lists cancellations in
        // cancelledInvoicesDoc and can add a continuationToken.
        return new XDocument(new XElement(Inv + "RequestedDoc", new XElement(Inv + "invoicesDoc", found)));
    }

    static XDocument ResponseDoc(params XElement[] responses) => new(new XElement("ResponseDoc", responses));

    static XElement Response(int? index, string status, params XElement[] errors) =>
        new("response", index == null ? null : new XElement("index", index), new XElement("errors", errors), new XElement("statusCode", status));

    static XElement Error(string code, string message) => new("error", new XElement("message", message), new XElement("code", code));

    static string Text(XElement element, params string[] path)
    {
        foreach (string name in path)
            element = element?.Element(Inv + name);
        return element?.Value;
    }

    static decimal? Amount(XElement element, string name) =>
        decimal.TryParse(Text(element, name), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : null;

    static long? Number(string text) => long.TryParse(text, out long value) ? value : null;

    static DateTime? Date(string text) =>
        DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : null;
}
