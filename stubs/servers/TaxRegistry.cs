// Stand-in for the tax registry's public SOAP service (RgWsPublic2): answers its version and looks
// a VAT number up in the small registry it ships (TaxRegistry.json), with the service's error
// record for a number it does not hold or a call without credentials.
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace StandIns
{
    public class TaxRegistry : IStandIn
    {
        static readonly XNamespace Env = "http://www.w3.org/2003/05/soap-envelope";
        static readonly XNamespace Srvc = "http://rgwspublic2/RgWsPublic2Service";
        static readonly XNamespace Rg = "http://rgwspublic2/RgWsPublic2";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Version = "Version: 1.0.5 - RgWsPublic2 (stand-in)";

        public void Map(WebApplication app)
        {
            JsonArray registry = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TaxRegistry.json"))).AsArray();
            long calls = 0;

            app.MapPost("wsaade/RgWsPublic2/RgWsPublic2", async (HttpRequest request) =>
            {
                XDocument call;
                try { call = XDocument.Parse(await new StreamReader(request.Body).ReadToEndAsync()); }
                catch { return Results.BadRequest(); }
                XElement body = call.Root?.Element(Env + "Body")?.Elements().FirstOrDefault();
                if (body?.Name == Srvc + "rgWsPublic2VersionInfo")
                    return Soap(new XElement(Srvc + "rgWsPublic2VersionInfoResponse", new XElement(Srvc + "result", Version)));
                if (body?.Name != Srvc + "rgWsPublic2AfmMethod")
                    return Results.BadRequest();

                // Any non-empty user name and password pass here; the real RgWsPublic2 service
                // checks them against the caller's registered credentials and answers the
                // not-authenticated error otherwise.
                string user = call.Descendants(Wsse + "Username").FirstOrDefault()?.Value;
                string password = call.Descendants(Wsse + "Password").FirstOrDefault()?.Value;
                string calledFor = body.Descendants(Rg + "afm_called_for").FirstOrDefault()?.Value?.Trim();
                JsonNode entry = registry.FirstOrDefault(e => (string)e["afm"] == calledFor);
                (string code, string descr) error =
                    string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password) ? ("RG_WS_PUBLIC_TOKEN_USERNAME_NOT_AUTHENTICATED", "Ο συνδυασμός χρήστη/κωδικού πρόσβασης που δόθηκε δεν είναι έγκυρος")
                    : entry == null ? ("RG_WS_PUBLIC_AFM_CALLED_FOR_NOT_FOUND", "Ο Α.Φ.Μ. για τον οποίο ζητούνται πληροφορίες δεν υπάρχει στο μητρώο")
                    : (null, null);

                XElement Field(string name, string value) => string.IsNullOrEmpty(value) ? new XElement(Rg + name, new XAttribute(Xsi + "nil", "true")) : new XElement(Rg + name, value);
                XElement result = new XElement(Rg + "rg_ws_public2_result_rtType",
                    new XElement(Rg + "call_seq_id", Interlocked.Increment(ref calls)),
                    new XElement(Rg + "error_rec", Field("error_code", error.code), Field("error_descr", error.descr)),
                    new XElement(Rg + "afm_called_by_rec", Field("token_username", user), Field("afm_called_for", calledFor)));
                if (error.code == null)
                {
                    // deactivation_flag is always 1 (active) and stop_date always nil here,
                    // whatever the entry holds; the real service reports the number's actual
                    // status and stop date.
                    result.Add(new XElement(Rg + "basic_rec",
                        Field("afm", (string)entry["afm"]), Field("doy", (string)entry["doy"]), Field("doy_descr", (string)entry["doy_descr"]),
                        Field("i_ni_flag_descr", (string)entry["i_ni_flag_descr"]), Field("deactivation_flag", "1"), Field("deactivation_flag_descr", "ΕΝΕΡΓΟΣ ΑΦΜ"),
                        Field("firm_flag_descr", (string)entry["firm_flag_descr"]), Field("onomasia", (string)entry["onomasia"]), Field("commer_title", (string)entry["commer_title"]),
                        Field("legal_status_descr", (string)entry["legal_status_descr"]), Field("postal_address", (string)entry["postal_address"]),
                        Field("postal_address_no", (string)entry["postal_address_no"]), Field("postal_zip_code", (string)entry["postal_zip_code"]),
                        Field("postal_area_description", (string)entry["postal_area_description"]), Field("regist_date", (string)entry["regist_date"]),
                        Field("stop_date", null), Field("normal_vat_system_flag", "Y")));
                    result.Add(new XElement(Rg + "firm_act_tab", entry["activities"].AsArray().Select(a => new XElement(Rg + "item",
                        Field("firm_act_code", (string)a["code"]), Field("firm_act_descr", (string)a["descr"]),
                        Field("firm_act_kind", (string)a["kind"]), Field("firm_act_kind_descr", (string)a["kind_descr"])))));
                }
                return Soap(new XElement(Srvc + "rgWsPublic2AfmMethodResponse", new XElement(Srvc + "result", result)));
            }).RequireHost("www1.gsis.gr");
        }

        static IResult Soap(XElement response) => Results.Text(
            new XDocument(new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "env", Env), new XAttribute(XNamespace.Xmlns + "srvc", Srvc), new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute("xmlns", Rg),
                new XElement(Env + "Header"), new XElement(Env + "Body", response))).ToString(SaveOptions.DisableFormatting),
            "application/soap+xml; charset=utf-8");
    }
}
