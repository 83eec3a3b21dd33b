// Stand-in for the e-invoicing provider (parochos): sign-in to a subscription, send and get of a
// document, upload request with the PUT of its file, finalize, submit payment and usage info. It
// keeps what it is sent per subscription and passes each invoice on to myDATA (SendInvoices, over
// HTTPS like any client) so the answer carries a real mark, uid and QR url.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace StandIns
{
    public class Provider : IStandIn
    {
        // Credits of every subscription; the balance is what is left after the signed documents.
        const int Credits = 500;
        static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);
        static readonly HttpClient MyData = new HttpClient();
        static long _paymentMarks = 500000000000000;

        class Document
        {
            public string ProcessId, ExternalSystemId, Status = "0", Uid, Mark, AuthenticationCode, QrCode;
            public string ErrorCode, ErrorMessage, ErrorCategory, FileName, PdfFileUrl;
            public DateTime TimeStamp = DateTime.Now;
            public JsonNode Invoice;
            public byte[] Pdf;
            public JsonArray Payments = new JsonArray();
        }

        // subscription key -> external system id -> document
        readonly ConcurrentDictionary<string, ConcurrentDictionary<string, Document>> _subscriptions = new();

        public void Map(WebApplication app)
        {
            var api = app.MapGroup("/").RequireHost("account.parochos.gr", "beta-account.parochos.gr");

            // Any non-empty subscription key, email and password sign in here, where the real
            // provider checks them against an account.
            api.MapPost("api/account/loginToSubscription", async (HttpRequest request) =>
            {
                JsonNode login = await ReadJson(request);
                string key = (string)login?["subscriptionKey"], email = (string)login?["Email"], password = (string)login?["password"];
                if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                    return Results.Json(new { status = "401", errorMessage = "Invalid subscription or credentials" }, statusCode: 401);
                DateTime expires = DateTime.UtcNow.AddHours(1);
                return Results.Json(new
                {
                    status = "200",
                    jwt = Jwt(key, expires),
                    jwtExpiration = expires,
                    jwtRefreshToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)),
                    jwtRefreshTokenExpiration = expires.AddDays(1),
                    url1 = $"https://{request.Host}/"
                });
            });

            api.MapPost("api/send", async (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                JsonNode body = await ReadJson(request);
                string id = (string)body?["externalSystemId"];
                JsonNode invoice = body?["source"]?["invoice"];
                if (string.IsNullOrEmpty(id) || invoice == null)
                    return Results.Json(new { status = "0", errorCode = "400", errorMessage = "externalSystemId and source.invoice are required" }, statusCode: 400);
                Document doc = docs.GetOrAdd(id, _ => new Document { ProcessId = Guid.NewGuid().ToString(), ExternalSystemId = id });
                if (doc.Status != "1")
                {
                    doc.Invoice = invoice;
                    doc.TimeStamp = DateTime.Now;
                    await SignAtMyData(doc, request.Host.Host.StartsWith("beta-"));
                }
                return Results.Json(Answer(doc));
            });

            api.MapPost("api/get", async (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                string id = (string)(await ReadJson(request))?["externalSystemId"];
                return id != null && docs.TryGetValue(id, out Document doc)
                    ? Results.Json(Answer(doc))
                    : Results.Json(new { errorCode = "404", errorMessage = "No document with this externalSystemId" }, statusCode: 404);
            });

            api.MapPost("api/uploadFileRequest", async (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                JsonNode body = await ReadJson(request);
                Document doc = Find(docs, body);
                if (doc == null || doc.Status != "1")
                    return Results.Json(new { status = "0", errorCode = "404", errorMessage = "No signed document for this process" });
                doc.FileName = Path.GetFileName((string)body["fileName"] ?? "document.pdf");
                return Results.Json(new { status = "1", processId = doc.ProcessId, uploadUrl = $"https://{request.Host}/blob/{doc.ProcessId}/{Uri.EscapeDataString(doc.FileName)}" });
            });

            // The upload url it hands out: the file is PUT there as a block blob and read back there.
            api.MapPut("blob/{processId}/{fileName}", async (string processId, string fileName, HttpRequest request) =>
            {
                Document doc = _subscriptions.Values.SelectMany(d => d.Values).FirstOrDefault(d => d.ProcessId == processId && d.FileName == fileName);
                if (doc == null || request.Headers["x-ms-blob-type"] != "BlockBlob") return Results.NotFound();
                using var buffer = new MemoryStream();
                await request.Body.CopyToAsync(buffer);
                doc.Pdf = buffer.ToArray();
                return Results.Created();
            });
            api.MapGet("blob/{processId}/{fileName}", (string processId, string fileName) =>
            {
                Document doc = _subscriptions.Values.SelectMany(d => d.Values).FirstOrDefault(d => d.ProcessId == processId && d.FileName == fileName);
                return doc?.Pdf == null ? Results.NotFound() : Results.File(doc.Pdf, "application/pdf", fileName);
            });

            api.MapPost("api/Finalize", async (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                Document doc = Find(docs, await ReadJson(request));
                if (doc?.Pdf == null)
                    return Results.Json(new { status = "0", errorCode = "404", errorMessage = "No uploaded file for this process" }, statusCode: 404);
                doc.PdfFileUrl = $"https://{request.Host}/blob/{doc.ProcessId}/{Uri.EscapeDataString(doc.FileName)}";
                return Results.Json(Answer(doc));
            });

            api.MapPost("api/submitPayment", async (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                JsonNode body = await ReadJson(request);
                Document doc = Find(docs, body);
                if (doc == null || doc.Status != "1" || doc.Mark != (string)body["mark"])
                    return Results.Json(new { status = 0, errorCode = "404", errorMessage = "No signed document with this mark" });
                string paymentMark = Interlocked.Increment(ref _paymentMarks).ToString();
                foreach (JsonNode payment in body["paymentInfo"]?.AsArray() ?? new JsonArray())
                {
                    JsonNode stored = payment.DeepClone();
                    stored["paymentMark"] = paymentMark;
                    doc.Payments.Add(stored);
                }
                return Results.Json(new { processId = doc.ProcessId, externalSystemId = doc.ExternalSystemId, paymentMark, status = 1 });
            });

            api.MapGet("api/Credits/UsageInfo", (HttpRequest request) =>
            {
                var docs = Subscription(request);
                if (docs == null) return Results.Unauthorized();
                int used = docs.Values.Count(d => d.Status == "1");
                var now = DateTime.Now;
                return Results.Json(new[]
                {
                    new { dateFrom = new DateTime(now.Year, 1, 1), dateTo = new DateTime(now.Year, 12, 31), total = Credits, used, balance = Credits - used }
                });
            });
        }

        static async Task<JsonNode> ReadJson(HttpRequest request)
        {
            try { return await JsonNode.ParseAsync(request.Body); }
            catch { return null; }
        }

        static Document Find(ConcurrentDictionary<string, Document> docs, JsonNode body)
        {
            string id = (string)body?["externalSystemId"], processId = (string)body?["processId"];
            return docs.Values.FirstOrDefault(d => (id != null && d.ExternalSystemId == id) || (processId != null && d.ProcessId == processId));
        }

        /// <summary>
        /// The answer for one document, in the provider's shape.
        /// </summary>
        static object Answer(Document doc) => new
        {
            processId = doc.ProcessId,
            externalSystemId = doc.ExternalSystemId,
            timeStamp = doc.TimeStamp,
            status = doc.Status,
            signing = new
            {
                uid = doc.Uid,
                mark = doc.Mark,
                authenticationCode = doc.AuthenticationCode,
                qrCode = doc.QrCode,
                pdfUploaded = doc.PdfFileUrl != null,
                pdfFileUrl = doc.PdfFileUrl,
                publishStatus = doc.Status,
                paymentTokens = doc.Payments
            },
            errorCode = doc.ErrorCode,
            errorMessage = doc.ErrorMessage,
            errorCategory = doc.ErrorCategory
        };

        #region Sign-in
        static string Base64Url(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static string Sign(string content) => Base64Url(HMACSHA256.HashData(Key, Encoding.ASCII.GetBytes(content)));

        static string Jwt(string subscription, DateTime expires)
        {
            string header = Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            var claims = new JsonObject { ["sub"] = subscription, ["exp"] = new DateTimeOffset(expires).ToUnixTimeSeconds() };
            string payload = Base64Url(Encoding.UTF8.GetBytes(claims.ToJsonString()));
            return header + "." + payload + "." + Sign(header + "." + payload);
        }

        /// <summary>
        /// The documents of the subscription whose valid bearer token the request carries, or null.
        /// </summary>
        ConcurrentDictionary<string, Document> Subscription(HttpRequest request)
        {
            string auth = request.Headers.Authorization.ToString();
            if (!auth.StartsWith("Bearer ")) return null;
            string[] parts = auth.Substring(7).Split('.');
            if (parts.Length != 3 || Sign(parts[0] + "." + parts[1]) != parts[2]) return null;
            string payload = parts[1].Replace('-', '+').Replace('_', '/');
            JsonNode claims = JsonNode.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=')));
            if ((long)claims["exp"] < DateTimeOffset.UtcNow.ToUnixTimeSeconds()) return null;
            return _subscriptions.GetOrAdd((string)claims["sub"], _ => new());
        }
        #endregion

        #region myDATA
        static readonly XNamespace Inv = "http://www.aade.gr/myDATA/invoice/v1.0";
        static readonly XNamespace Icls = "https://www.aade.gr/myDATA/incomeClassificaton/v1.0";

        /// <summary>
        /// Sends the document's invoice to myDATA as the provider and keeps the mark it answers, or
        /// its error.
        /// </summary>
        static async Task SignAtMyData(Document doc, bool development)
        {
            string url = development ? "https://mydataapidev.aade.gr/SendInvoices" : "https://mydatapi.aade.gr/myDATA/SendInvoices";
            var message = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(InvoicesDoc(doc.Invoice).ToString(), Encoding.UTF8, "application/xml")
            };
            (string user, string key) = MyDataUser((string)doc.Invoice["issuer"]?["vatNumber"]);
            message.Headers.Add("aade-user-id", user);
            message.Headers.Add("ocp-apim-subscription-key", key);
            XElement response;
            try
            {
                using HttpResponseMessage answer = await MyData.SendAsync(message);
                string text = await answer.Content.ReadAsStringAsync();
                if (!answer.IsSuccessStatusCode)
                {
                    (doc.Status, doc.ErrorCode, doc.ErrorCategory, doc.ErrorMessage) = ("0", ((int)answer.StatusCode).ToString(), "myDATA", text);
                    return;
                }
                response = XDocument.Parse(text).Descendants().First(e => e.Name.LocalName == "response");
            }
            catch (Exception ex)
            {
                (doc.Status, doc.ErrorCode, doc.ErrorCategory, doc.ErrorMessage) = ("0", "503", "myDATA", "myDATA did not answer: " + ex.Message);
                return;
            }
            string Value(string name) => response.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
            if (Value("statusCode") == "Success")
            {
                (doc.Status, doc.Uid, doc.Mark, doc.QrCode) = ("1", Value("invoiceUid"), Value("invoiceMark"), Value("qrUrl"));
                (doc.ErrorCode, doc.ErrorMessage, doc.ErrorCategory) = (null, null, null);
                doc.AuthenticationCode = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(doc.Uid + doc.Mark + doc.ProcessId)));
            }
            else
            {
                (doc.Status, doc.ErrorCode, doc.ErrorMessage, doc.ErrorCategory) = ("0", Value("code"), Value("message"), Value("statusCode"));
            }
        }

        /// <summary>
        /// The myDATA user the invoice goes out under: the issuer's own user among those the myDATA
        /// stand-in accepts (its mydata-users.json, built into this same program).
        /// </summary>
        static (string, string) MyDataUser(string vatNumber)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "mydata-users.json");
            JsonNode user = File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsArray().FirstOrDefault(u => (string)u["vatNumber"] == vatNumber) : null;
            return ((string)user?["userId"] ?? "", (string)user?["key"] ?? "");
        }

        static string Amount(JsonNode value) => ((decimal?)value ?? 0m).ToString("0.00", CultureInfo.InvariantCulture);

        static XElement Party(string name, JsonNode party) => party == null ? null : new XElement(Inv + name,
            new XElement(Inv + "vatNumber", (string)party["vatNumber"]),
            new XElement(Inv + "country", string.IsNullOrEmpty((string)party["country"]) ? "GR" : (string)party["country"]),
            new XElement(Inv + "branch", (int?)party["branch"] ?? 0));

        /// <summary>
        /// The provider's JSON invoice as a myDATA InvoicesDoc.
        /// </summary>
        static XElement InvoicesDoc(JsonNode invoice)
        {
            JsonNode header = invoice["invoiceHeader"];
            JsonArray details = invoice["invoiceDetails"]?.AsArray() ?? new JsonArray();
            JsonArray taxes = invoice["taxesTotals"] as JsonArray ?? new JsonArray();
            decimal Taxes(int type) => taxes.Where(t => (int?)t["taxType"] == type).Sum(t => (decimal?)t["taxAmount"] ?? 0m);
            XElement[] Classifications(IEnumerable<JsonNode> lines) => lines
                .Where(d => !string.IsNullOrEmpty((string)d["classificationCategory"]))
                .GroupBy(d => ((string)d["classificationType"], (string)d["classificationCategory"]))
                .Select(g => new XElement(Inv + "incomeClassification",
                    string.IsNullOrEmpty(g.Key.Item1) ? null : new XElement(Icls + "classificationType", g.Key.Item1),
                    new XElement(Icls + "classificationCategory", g.Key.Item2),
                    new XElement(Icls + "amount", Amount(g.Sum(d => (decimal?)d["netValue"] ?? 0m)))))
                .ToArray();

            return new XElement(Inv + "InvoicesDoc", new XAttribute(XNamespace.Xmlns + "icls", Icls),
                new XElement(Inv + "invoice",
                    Party("issuer", invoice["issuer"]),
                    Party("counterpart", invoice["counterpart"]),
                    invoice["paymentMethods"] is JsonArray payments && payments.Count > 0
                        ? new XElement(Inv + "paymentMethods", payments.Select(p => new XElement(Inv + "paymentMethodDetails",
                            new XElement(Inv + "type", (int?)p["type"] ?? 0),
                            new XElement(Inv + "amount", Amount(p["amount"])),
                            string.IsNullOrEmpty((string)p["paymentMethodInfo"]) ? null : new XElement(Inv + "paymentMethodInfo", (string)p["paymentMethodInfo"]))))
                        : null,
                    new XElement(Inv + "invoiceHeader",
                        new XElement(Inv + "series", (string)header?["series"] ?? "0"),
                        new XElement(Inv + "aa", (long?)header?["aa"] ?? 0),
                        new XElement(Inv + "issueDate", ((DateTime?)header?["issueDate"] ?? DateTime.Today).ToString("yyyy-MM-dd")),
                        new XElement(Inv + "invoiceType", (string)header?["invoiceType"]),
                        new XElement(Inv + "currency", string.IsNullOrEmpty((string)header?["currency"]) ? "EUR" : (string)header?["currency"])),
                    details.Select(d => new XElement(Inv + "invoiceDetails",
                        new XElement(Inv + "lineNumber", (int?)d["lineNumber"] ?? 0),
                        new XElement(Inv + "netValue", Amount(d["netValue"])),
                        new XElement(Inv + "vatCategory", (int?)d["vatCategory"] ?? 0),
                        new XElement(Inv + "vatAmount", Amount(d["vatAmount"])),
                        (int?)d["vatExemption"] is int exemption && exemption > 0 ? new XElement(Inv + "vatExemptionCategory", exemption) : null,
                        Classifications(new[] { d }))),
                    taxes.Count > 0 ? new XElement(Inv + "taxesTotals", taxes.Select(t => new XElement(Inv + "taxes",
                        new XElement(Inv + "taxType", (int?)t["taxType"] ?? 0),
                        new XElement(Inv + "taxCategory", (int?)t["taxCategory"] ?? 0),
                        new XElement(Inv + "underlyingValue", Amount(t["underlyingValue"])),
                        new XElement(Inv + "taxAmount", Amount(t["taxAmount"]))))) : null,
                    new XElement(Inv + "invoiceSummary",
                        new XElement(Inv + "totalNetValue", Amount(invoice["invoiceSummary"]?["totalNetValue"])),
                        new XElement(Inv + "totalVatAmount", Amount(invoice["invoiceSummary"]?["totalVatAmount"])),
                        new XElement(Inv + "totalWithheldAmount", Amount(Taxes(1))),
                        new XElement(Inv + "totalFeesAmount", Amount(Taxes(2))),
                        new XElement(Inv + "totalStampDutyAmount", Amount(Taxes(4))),
                        new XElement(Inv + "totalOtherTaxesAmount", Amount(Taxes(3))),
                        new XElement(Inv + "totalDeductionsAmount", Amount(Taxes(5))),
                        new XElement(Inv + "totalGrossValue", Amount(invoice["invoiceSummary"]?["totalValue"])),
                        Classifications(details))));
        }
        #endregion
    }
}
