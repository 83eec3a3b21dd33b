/*
 * Wraps an HTTP receipts and payment API: it obtains a bearer token, resolves the terminal's
 * transaction id, then posts transactions, redeem codes and transaction intents. Each call builds
 * a new HttpClient with a User-Agent and a JSON Accept header, and most also send the X-Api-Key
 * and the bearer token. State passes through fields, so GetToken must run before any other call,
 * since they all read _token.access. getTerminal must run before SendAsync, which builds its URL
 * from _terminalIdForTransaction. Most failures come back as the string "error" rather than as
 * exceptions.
 */
using zenroRia.Models;
using zenroRia.Models.Epay;
using zenroRia.Models.Nexi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace zenroRia.Services
{
    public class NexiRequestService
    {

        private string _useragent = "zenroRia";
        public string _apikey = "";
        public string _username = "";
        public string _password = "";
        private string _url = "https://nexi.mreceipts.com";
        public string _terminalId = "";
        /// <summary>
        /// Stays null until GetToken succeeds. Every other request method dereferences it for the
        /// Authorization header.
        /// </summary>
        public TokenEpay _token;
        /// <summary>
        /// Set only by getTerminal, to the server-side Id whose TerminalID equals _terminalId.
        /// Until then SendAsync inserts null, which concatenates as an empty path segment.
        /// </summary>
        public string _terminalIdForTransaction;

        /// <summary>
        /// Only Development and Production assign values, and both assign the same URL and
        /// credentials. Any other AppEnvironment keeps the field initializers, which leaves
        /// _terminalId and _apikey empty.
        /// </summary>
        public NexiRequestService(CompanyModel company, string terminalId, string apiKey)
        {
            if (company.AppEnvironment == AppEnvironment.Development)
            {
                _url = "";
                _username = "";
                _password = "";
                _terminalId = "";
                _apikey = "";

                _terminalId = terminalId;
                _apikey = apiKey;
                _url = "https://nexi.mreceipts.com/";
                _username = "YOUR_USERNAME";
                _password = "YOUR_PASSWORD";
            }
            else if (company.AppEnvironment == AppEnvironment.Production)
            {
                _terminalId = terminalId;
                _apikey = apiKey;
                _url = "https://nexi.mreceipts.com/";
                _username = "YOUR_USERNAME";
                _password = "YOUR_PASSWORD";
            }
        }


        public string GetToken()
        {
            // This sets a process-wide ServicePointManager setting, so it affects other HTTP code
            // in the same process, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (HttpClient httpClient = new HttpClient())
            {

                httpClient.DefaultRequestHeaders.Add("User-Agent", _useragent);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");

                var content = new StringContent(JsonConvert.SerializeObject(new { username = _username, password = _password }), Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(_url + "api/token/", content);

                // .Result blocks the calling thread. Network failures are not caught here and
                // surface as an AggregateException.
                if (response.Result.IsSuccessStatusCode)
                {
                    var res = JsonConvert.DeserializeObject<TokenEpay>(response.Result.Content.ReadAsStringAsync().Result);
                    _token = res;
                    // Only the access string is returned. The whole token object is kept in _token
                    // for the later authenticated calls.
                    return res.access;
                }
                else
                {
                    return "error";
                }
            }
        }
        public string GetRedeem(string code)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (HttpClient httpClient = new HttpClient())
            {

                httpClient.DefaultRequestHeaders.Add("User-Agent", _useragent);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                // Unlike the other authenticated calls, this one sends no X-Api-Key, only the
                // bearer token. The registerType value is fixed.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                var content = new StringContent(JsonConvert.SerializeObject(new { registerType = "webecr", code = code }), Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(_url + "api/v2.2/authorization/redeem/", content);

                if (response.Result.IsSuccessStatusCode)
                {
                    return response.Result.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    return "error";
                }
            }
        }

        public async Task<string> SendAsync(string body)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                // The caller's JSON is sent unchanged but encoded with code page 1252 rather than
                // UTF-8.
                var bodyStr = new StringContent(body, Encoding.GetEncoding(1252), "application/json");
                // The request sits outside the try block, so connection failures propagate to the
                // caller instead of returning "error".
                HttpResponseMessage res = await client.PostAsync(_url + "api/v2.2/terminal/" + _terminalIdForTransaction + "/txninit/", bodyStr);
                try
                {

                    // A non-success status, or a reply that is not valid JSON, returns "error". The
                    // parsed result itself is not used.
                    if (!res.IsSuccessStatusCode)
                        return "error";
                    string stringData = await res.Content.ReadAsStringAsync();
                    ResponseTransactionNexi result = JsonConvert.DeserializeObject<ResponseTransactionNexi>(stringData);
                    return stringData;
                }
                catch
                {
                    return "error";
                }
            }
        }

        public async Task<string> getTerminal()
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                // This GET also sits outside the try block, so a failed connection throws rather
                // than returning "error".
                HttpResponseMessage res = await client.GetAsync(_url + "api/v2.2/terminal/");
                try
                {
                    var stringData = await res.Content.ReadAsStringAsync();

                    // The status code is not checked. A non-JSON error body makes Parse throw, and
                    // the catch turns that into "error", as does a missing "results" array.
                    JObject obj = JObject.Parse(stringData);
                    var rus = "";
                    // Example: if results holds {TerminalID:"T1", Id:"42"} and _terminalId is
                    // "T1", then rus becomes "42". SendAsync would then post to _url +
                    // "api/v2.2/terminal/42/txninit/". Only the first match is used.
                    foreach (JToken token in obj["results"])
                    {
                        if (token["TerminalID"].ToString() == _terminalId)
                        {
                            rus = token["Id"].ToString();
                            break;
                        }
                    }
                    // The field is overwritten even when nothing matched, leaving an empty string
                    // and an empty terminal segment in the SendAsync URL.
                    _terminalIdForTransaction = rus;

                    // The full terminal list is returned as raw JSON, not the matched Id.
                    return stringData;
                }
                catch
                {
                    return "error";
                }
            }
        }
        public string TransactionIntent()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (HttpClient httpClient = new HttpClient())
            {

                httpClient.DefaultRequestHeaders.Add("User-Agent", _useragent);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                httpClient.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                var content = new StringContent("", Encoding.GetEncoding(1252), "application/json");
                // The path is "transactionintent" directly under _url, not under "api/", and the
                // body is empty.
                var response = httpClient.PostAsync(_url + "transactionintent", content);

                // As in GetToken, .Result blocks, and exceptions from the request are not caught.
                if (response.Result.IsSuccessStatusCode)
                {
                    return response.Result.Content.ReadAsStringAsync().Result;
                }

                else
                {
                    return "error";
                }
            }
        }
        /// <summary>
        /// Failures here use a different format from the other methods. Callers get "Error:
        /// &lt;status&gt; - &lt;body&gt;" or "Exception: &lt;message&gt;", never the plain "error"
        /// string.
        /// </summary>
        public async Task<string> TransactionIntentByID(string id)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);
                
                var content = new StringContent("", Encoding.UTF8, "application/json");

                try
                {
                    // ConfigureAwait(false) lets the continuation run without the caller's
                    // synchronization context. The error-body read below omits it.
                    HttpResponseMessage response = await client.PostAsync($"{_url}transactionintent/{id}", content).ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    else
                    {
                        var errorContent = await response.Content.ReadAsStringAsync();
                        return $"Error: {response.StatusCode} - {errorContent}"; 
                    }
                }
                catch (Exception ex)
                {
                    return $"Exception: {ex.Message}";
                }
            }
        }
    }
}
