/*
 * Calls a card-payment web service over HTTPS and hands back the raw JSON text or a failure
 * string. The constructor picks the base URL and credentials from company.AppEnvironment. GetToken
 * posts the username and password and stores the returned TokenEpay in _token. Every later call
 * sends _token.access as a Bearer header, so GetToken must succeed first on the same instance.
 * Each method builds its own HttpClient with the same User-Agent and Accept headers. Most methods
 * turn a failed status into the literal "error", while TransactionIntentByID returns its own
 * "Error:" or "Exception:" text.
 */
using zenroRia.Models;
using zenroRia.Models.Epay;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace zenroRia.Services
{
    public class EpayRequestService
    {
        /// <summary>
        /// Holds the last successful GetToken response and is read by every other request. It stays
        /// null until a token request succeeds, and a failed request does not replace it.
        /// </summary>
        public  TokenEpay _token;
        string _useragent = "zenroRia";
        public string _apikey = "";
        public string _username = "";
        public string _password = "";
        /// <summary>
        /// Each endpoint path is appended straight onto _url, so it has to end with '/'. It stays
        /// empty when AppEnvironment is neither Development nor Production.
        /// </summary>
        string _url = "";
        public string _terminalId = "";

        public EpayRequestService(CompanyModel company, string terminalId, string apiKey)
        {

            // The terminalId and apiKey arguments are used only in the Production branch. In
            // Development, fixed values replace them.
            if (company.AppEnvironment == AppEnvironment.Development)
            {

                _url = "https://webecr-test.epayworldwide.com/";
                _terminalId = "YOUR_TEST_TERMINAL_ID";
                _apikey = "YOUR_TEST_API_KEY";
                _username = "YOUR_VENDOR_USERNAME";
                _password = "YOUR_TEST_PASSWORD";
            }
            else if (company.AppEnvironment == AppEnvironment.Production)
            {
                _url = "https://webecr.epayworldwide.com:11007/";
                _terminalId = terminalId;
                _apikey = apiKey;
                _username = "YOUR_VENDOR_USERNAME";
                _password = "YOUR_PRODUCTION_PASSWORD";
            }
        }

        public string GetToken()
        {
            // SecurityProtocol is a process-wide static, so each call sets TLS 1.2 for the whole
            // process, not just for this client.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {


                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");

                // The anonymous object serializes with its property names as written:
                // {"username":...,"password":...}.
                var payload = new
                {
                    username = _username,
                    password = _password
                };
                var serializedPayload = JsonConvert.SerializeObject(payload);

                var content = new StringContent(serializedPayload,
                                                    Encoding.UTF8,
                                                    "application/json");


                var result = client.PostAsync(_url + "token/", content);

                // .Result blocks the calling thread until the response arrives. A network failure
                // surfaces as an exception from here and is not turned into "error".
                if (result.Result.IsSuccessStatusCode)
                {
                    string resultContent = result.Result.Content.ReadAsStringAsync().Result;
                    var token = JsonConvert.DeserializeObject<TokenEpay>(resultContent);
                    _token = token;

                    // The caller gets either the bare access string or the literal "error", so it
                    // must compare against "error" to tell them apart.
                    return token.access;
                }
                else
                {
                    return "error";
                }

            }
        }

        public string GetRedeem(string code)
        {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {


                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                // _token.access is read without a null check, so GetToken must have succeeded on
                // this instance first. This request sends no X-Api-Key header, unlike the terminal
                // calls.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);


                var payload = new
                {
                    action = "webecr",
                    code = code
                };
                var serializedPayload = JsonConvert.SerializeObject(payload);

                var content = new StringContent(serializedPayload, Encoding.UTF8, "application/json");


                // The response body is returned unparsed. Any non-success status collapses to
                // "error" and the server's message is discarded.
                var result = client.PostAsync(_url + "authorization/redeem/", content);

                if (result.Result.IsSuccessStatusCode)
                {
                    string resultContent = result.Result.Content.ReadAsStringAsync().Result;
                    return resultContent;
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

                // GetEncoding(1252) throws unless the runtime supplies code page 1252 (on .NET
                // Core, only after CodePagesEncodingProvider is registered). If it throws, nothing
                // is sent.
                var content = new StringContent(body, encoding: Encoding.GetEncoding(1252), "application/json");
                // A non-success status returns "error". Exceptions from the POST itself are raised
                // before the try and reach the caller.
                var result = await client.PostAsync(_url + "terminal/" + _terminalId + "/txninit/", content);


                try
                {
                    if (!result.IsSuccessStatusCode)
                        return "error";
                    string resultContent = await result.Content.ReadAsStringAsync();
                    // The deserialize works as a shape check. A success body that is not valid
                    // JSON for ResponseTransactionEpay throws into the catch and yields "error". A
                    // valid body is returned as its original text.
                    var res = JsonConvert.DeserializeObject<ResponseTransactionEpay>(resultContent);
                    return resultContent;
                }
                catch
                {
                    return "error";
                }

            }
        }

        public string TransactionIntent()
        {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {


                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                // An empty body is posted to "transactionintent" with no trailing slash, unlike
                // "token/" and "txninit/".
                var content = new StringContent("", encoding: Encoding.GetEncoding(1252), "application/json");
                var result = client.PostAsync(_url + "transactionintent", content);

                if (result.Result.IsSuccessStatusCode)
                {
                    string resultContent = result.Result.Content.ReadAsStringAsync().Result;
                    return resultContent;
                }
                else
                {
                    return "error";
                }

            }
        }

        /// <summary>
        /// Failures here are not collapsed to "error". A non-success status returns "Error:
        /// &lt;status&gt; - &lt;body&gt;", and exceptions inside the try return "Exception:
        /// &lt;message&gt;", so callers must check both prefixes. A null _token still throws before
        /// the try.
        /// </summary>
        public async Task<string> TransactionIntentByID(string id)
        {
            // Ensure the correct security protocol is set
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            using (var client = new HttpClient())
            {
                // Clear headers before setting them to avoid duplicates
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                var content = new StringContent("", Encoding.UTF8, "application/json");

                try
                {
                    // Send POST request
                    var response = await client.PostAsync(_url + "transactionintent/" + id, content).ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                    else
                    {
                        // Return the response content with the status code
                        var errorContent = await response.Content.ReadAsStringAsync();
                        // For example, a 401 reply with body {"detail":"x"} gives "Error:
                        // Unauthorized - {"detail":"x"}".
                        return $"Error: {response.StatusCode} - {errorContent}";
                    }
                }
                catch (Exception ex)
                {
                    // Handle unexpected exceptions
                    return "Exception: " + ex.Message;
                }
            }
        }

        public string getpending()
        {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {


                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);

                var content = new StringContent("", encoding: Encoding.GetEncoding(1252), "application/json");
                // This request uses the same headers and empty 1252 body as TransactionIntent,
                // posted to terminal/{_terminalId}/getpending. It returns the raw text or "error".
                var result = client.PostAsync(_url + "terminal/" + _terminalId + "/getpending", content);

                if (result.Result.IsSuccessStatusCode)
                {
                    string resultContent = result.Result.Content.ReadAsStringAsync().Result;
                    return resultContent;
                }
                else
                {
                    return "error";
                }

            }
        }

    }
}
