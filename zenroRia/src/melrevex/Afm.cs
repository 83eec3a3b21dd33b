/*
 * Looks up a business by tax number through a SOAP web service and returns the raw reply.
 * GetWithAfm first asks the service for its version and then sends the lookup, reading credentials
 * and the number from static properties that must be set before the call. The version is kept in
 * another static property and appended to the reply. Both requests post a SOAP 1.2 envelope
 * through a new TLS 1.2 client and decode the body as UTF-8; exceptions go to a daily log file,
 * and helpers format parsed results as text files in code page 1253.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security;
using System.Security.Authentication;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace zenroRia.melrevex
{
    public class Afm
    {
        const string _url = "https://www1.gsis.gr/wsaade/RgWsPublic2/RgWsPublic2";
        /// <summary>
        /// Sent as the SOAPAction header value; the HTTP method itself comes from PostAsync.
        /// </summary>
        const string _action = "POST";

        /// <summary>
        /// Static state shared by all callers: GetWithAfm reads _userName, _password and _afm, and
        /// FindVersion writes _version, so concurrent lookups share one set of values.
        /// </summary>
        public static string _userName { get; set; }
        public static string _password { get; set; }
        public static string _afm { get; set; }
        public static string _userAfm { get; set; }
        public static string _version { get; set; }
        public static string _output { get; set; }
        public static string _filename { get; set; }

        public static async Task<string> GetWithAfm()
        {
            try
            {
                // The version request comes first because FindCounterPart appends _version to its
                // result; if it throws, no lookup is made and the catch logs the message.
                await FindVersion();
                return await FindCounterPart(_userName, _password, _afm);
            }
            catch (Exception e)
            {
                WriteToLog(e.Message.ToString());
                // Callers get the literal "error" in place of a reply; the reason is only in the
                // log.
                return "error";
            }
        }

        public static async Task FindVersion()
        {
            string request = CreateVersionRequest().OuterXml;

            using (HttpClient client = CreateHttpClient())
            using (StringContent content = new StringContent(request, Encoding.UTF8, "application/soap+xml"))
            {
                string responseBody;
                // The body is decoded whatever the status code, so an error reply is passed to
                // LoadXml like any other, and non-XML content throws there.
                using (HttpResponseMessage response = await client.PostAsync(_url, content))
                {
                    byte[] buffer = await response.Content.ReadAsByteArrayAsync();
                    responseBody = Encoding.UTF8.GetString(buffer);
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responseBody);
                // GetElementsByTagName matches the qualified name, so the reply must use the srvc
                // prefix; with no such element _version becomes an empty string.
                _version = doc.GetElementsByTagName("srvc:result").Item(0)?.InnerText ?? string.Empty;
            }
        }

        static XmlDocument CreateSoapEnvelope(string search_afm)
        {
            XmlDocument soapEnvelopeDocument = new XmlDocument();
            // SecurityElement.Escape replaces &, <, >, quotes and apostrophes so a credential or
            // tax number containing them cannot break the XML; afm_called_by is sent empty.
            soapEnvelopeDocument.LoadXml(
            $@"<?xml version=""1.0""?>
            <env:Envelope xmlns:ns3=""http://rgwspublic2/RgWsPublic2"" xmlns:ns2=""http://rgwspublic2/RgWsPublic2Service"" xmlns:ns1=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"" xmlns:env=""http://www.w3.org/2003/05/soap-envelope"">
            <env:Header>
            <ns1:Security>
            <ns1:UsernameToken>
            <ns1:Username>{SecurityElement.Escape(_userName)}</ns1:Username>
            <ns1:Password>{SecurityElement.Escape(_password)}</ns1:Password>
            </ns1:UsernameToken>
            </ns1:Security>
            </env:Header>
            <env:Body>
            <ns2:rgWsPublic2AfmMethod>
            <ns2:INPUT_REC>
            <ns3:afm_called_by/>
            <ns3:afm_called_for>{SecurityElement.Escape(search_afm)}</ns3:afm_called_for>
            </ns2:INPUT_REC>
            </ns2:rgWsPublic2AfmMethod>
            </env:Body>
            </env:Envelope>");

            return soapEnvelopeDocument;
        }

        /// <summary>
        /// Holds only the version element and an empty header, so this request carries no
        /// credentials.
        /// </summary>
        static XmlDocument CreateVersionRequest()
        {
            XmlDocument soapEnvelopeDocument = new XmlDocument();
            soapEnvelopeDocument.LoadXml(
            @"<?xml version=""1.0""?>
                <soap:Envelope xmlns:soap=""http://www.w3.org/2003/05/soap-envelope"" xmlns:rgw=""http://rgwspublic2/RgWsPublic2Service"">
                <soap:Header/>
                <soap:Body>
                <rgw:rgWsPublic2VersionInfo/>
                </soap:Body>
                </soap:Envelope>");
            return soapEnvelopeDocument;
        }

        static HttpClient CreateHttpClient()
        {
            // The handshake offers TLS 1.2 only.
            HttpClientHandler handler = new HttpClientHandler
            {
                SslProtocols = SslProtocols.Tls12
            };

            HttpClient client = new HttpClient(handler);
            client.DefaultRequestHeaders.Add("SOAPAction", _action);
            return client;
        }
        public static async Task<string> FindCounterPart(string username, string password, string search_afm)
        {
            // Missing credentials are only logged; the request is still sent with whatever values
            // are set.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                WriteToLog("\"Ανύπαρκτο όνομα ή κωδικός χρήστη\"");
            }

            string request = CreateSoapEnvelope(search_afm).OuterXml;

            using (HttpClient client = CreateHttpClient())
            using (StringContent content = new StringContent(request, Encoding.UTF8, "application/soap+xml"))
            {
                string responseBody;
                using (HttpResponseMessage response = await client.PostAsync(_url, content))
                {
                    byte[] buffer = await response.Content.ReadAsByteArrayAsync();
                    responseBody = Encoding.UTF8.GetString(buffer);
                }

                // The reply and version are joined with the marker "@version@:", so a caller
                // splits at it to get both; an empty _version leaves the string ending in the
                // marker.
                return responseBody + "@version@:" + _version;
            }
        }

        /// <summary>
        /// Appends one line to a daily log file under ./Log. The name uses day-month-year without
        /// zero padding, e.g. "5-3-2024_melreVex.log". Every failure is swallowed, so logging can
        /// never throw into the caller.
        /// </summary>
        private static void WriteToLog(string ms)
        {
            string path = "./Log/";
            VerifyDir(path);
            // The leading slash joined to "./Log/" gives "./Log//5-3-2024_melreVex.log". Windows
            // path handling accepts the double separator.
            string filepath = "/" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString() + "_melreVex.log";

            try
            {
                // Each entry is the local timestamp, a tab and the message; the writer opens in
                // append mode, so the same day's entries accumulate in one file.
                string text = (DateTime.Now.ToString() + " \t " + ms + " \n");
                using (StreamWriter writer = new StreamWriter(path + filepath, true))
                {
                    writer.Write(text);
                    writer.Close();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Creates the directory when missing and ignores any failure; the StreamWriter in
        /// WriteToLog then fails, and that failure is swallowed too.
        /// </summary>
        private static void VerifyDir(string path)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                if (!dirInfo.Exists)
                    dirInfo.Create();
            }
            catch
            {

            }
        }

        private static void WriteTXT(string body, string output, string filename)
        {
            // Registering CodePagesEncodingProvider makes code page 1253 available on .NET Core
            // and later, where GetEncoding would otherwise throw for it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // output and filename are joined as plain strings, so output needs its own trailing
            // separator; false overwrites any existing file.
            using (StreamWriter writer = new StreamWriter(output + filename, false, Encoding.GetEncoding(1253)))
            {
                writer.Write(body);
                writer.Close();
            }
        }

        /// <summary>
        /// Case 1 writes the communication id, error code and error description, one per line; case
        /// 2 writes key%$%$%$value lines for the entity fields, then five lines per activity, then
        /// the communication id and server; any other case returns an empty string.
        /// </summary>
        private static string finalFile(CounterPart counterPart, int caseOfTXT)
        {
            string text = string.Empty;
            string separator = "%$%$%$";

            switch (caseOfTXT)
            {
                case 1:
                    text += counterPart.CommuncationId + "\n";
                    text += counterPart.CodeOfError + "\n";
                    text += counterPart.DescriptioOfError + "\n";
                    break;
                case 2:
                    text += "afm" + separator + counterPart.Afm + "\n";
                    text += "commerTitle" + separator + counterPart.Title + "\n";
                    text += "deactivationFlag" + separator + counterPart.Deactivation + "\n";
                    text += "deactivationFlagDescr" + separator + counterPart.DeactivationDescription + "\n";
                    text += "doy" + separator + counterPart.TaxAuthority.Id + "\n";
                    text += "doyDescr" + separator + counterPart.TaxAuthority.Description + "\n";
                    text += "firmFlagDescr" + separator + counterPart.FirmFlagDescription + "\n";
                    text += "INiFlagDescr" + separator + counterPart.INiFlagDescription + "\n";
                    text += "legalStatusDescr" + separator + counterPart.LegalStatusDescrtion + "\n";
                    text += "onomasia" + separator + counterPart.Name + "\n";
                    text += "postalAddress" + separator + counterPart.Address.Street + "\n";
                    text += "postalAddressNo" + separator + counterPart.Address.Number + "\n";
                    text += "postalAreaDescription" + separator + counterPart.Address.City + "\n";
                    text += "postalZipCode" + separator + counterPart.Address.ZipCode + "\n";
                    text += "registDate" + separator + counterPart.Date + "\n";
                    // Each activity starts with its number on its own line, and its values follow
                    // the separator after two spaces, as in "firmActCode%$%$%$  " then the code.
                    foreach (Activities activity in counterPart.Activities)
                    {
                        text += activity.numberOfActivity + "\n";
                        text += "firmActDescrMain" + separator + "  " + activity.Description + "\n";
                        text += "firmActKind" + separator + "  " + activity.Kind + "\n";
                        text += "firmActKindDescr" + separator + "  " + activity.KindDescription + "\n";
                        text += "firmActCode" + separator + "  " + activity.Code + "\n";
                    }
                    text += counterPart.CommuncationId + "\n";
                    text += counterPart.Server + "\n";
                    break;
            }

            return text;
        }
    }

    /// <summary>
    /// Holder for one looked-up entity as read by finalFile; the public fields start as null except
    /// the three partition strings, which hold fixed section header lines ending in CRLF.
    /// </summary>
    public class CounterPart
    {
        public string Afm;
        public string Name;
        public string Title;

        public string Deactivation;
        public string DeactivationDescription;

        public TaxAuthority TaxAuthority;

        public string FirmFlagDescription;
        public string INiFlagDescription;
        public string LegalStatusDescrtion;

        public Address Address;

        public string Date;

        public List<Activities> Activities;

        public string partition = $"==== Δραστηριότητες ====\r\n";

        public string CommuncationId;
        public string CodeOfError;
        public string DescriptioOfError;

        public string partition2 = $"==== Επικοινωνία ====\r\n";
        public string Server;

        public string partition3 = $"==== Στοιχεία server ====\r\n";
    }

    /// <summary>
    /// finalFile writes Street, Number, City and ZipCode; it does not write AreaDescription.
    /// </summary>
    public class Address
    {
        public string Street;
        public string Number;
        public string AreaDescription;
        public string ZipCode;
        public string City;
    }

    /// <summary>
    /// Id and Description feed the doy and doyDescr lines.
    /// </summary>
    public class TaxAuthority
    {
        public string Id;
        public string Description;
    }

    /// <summary>
    /// finalFile writes each activity as five lines.
    /// </summary>
    public class Activities
    {
        public string numberOfActivity;
        public string Description;
        public string Kind;
        public string KindDescription;
        public string Code;
    }
}
