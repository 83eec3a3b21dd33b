/*
 * Wraps a payment provider's REST API for card terminals. It gets an OAuth bearer token with
 * client credentials, finds a device's virtual terminal id, starts sales, reads sessions and
 * issues refunds. The constructor picks demo or live hosts from the company's AppEnvironment and
 * loads its credentials. GetToken must run first, because every other request reads
 * _token.access_token for its Authorization header. Each call builds and disposes its own
 * HttpClient and blocks on .Result. Non-success status codes are reported as false or the literal
 * string "error", not as exceptions.
 */
using System.Text;
using Newtonsoft.Json;
using zenroRia.Models.Viva;
using zenroRia.Models;

namespace zenroRia.Services
{
    public class VivaRequestService
    {
        /// <summary>
        /// Base host for bearer-authenticated calls; the terminal lookup, sale and session methods
        /// append their paths to it.
        /// </summary>
        private string _urlApi;
        private string _url2;
        private string _urlAccounts;
        private string _urlrefund;
        private string _urlUnreferencedRefund;
        private HttpClient _client;
        private CompanyModel _company;

        /// <summary>
        /// Set only by a successful GetToken. Until then it is null, so other request methods fail
        /// when they read access_token.
        /// </summary>
        public TokenViva _token;

        public string status;
        public string errorCategory;
        public string errorCode;
        public string errorMessage;

        public TerminalListViva _virtualTerminalId;

        public string _clientID;
        public string _secret;
        public string _merchantID;
        public string _ApiKey;

        public VivaTransactionResult? _vivaTransactionResult;

        /// <summary>
        /// Sent as the User-Agent header on every request.
        /// </summary>
        private readonly string _useragent = "zenroRia";

        /// <summary>
        /// MerchantID and ClientID are used as stored, while ApiKey and Secret pass through
        /// EncryptionService.Decrypt. The decrypted secret is later sent in GetToken's form body.
        /// </summary>
        public VivaRequestService(CompanyModel company)
        {
            _company = company;
            _merchantID = _company.MerchantID;
            _ApiKey = EncryptionService.Decrypt(_company.ApiKey);
            _clientID = _company.ClientID;
            _secret = EncryptionService.Decrypt(_company.Secret);

            // Only Development and Production are handled; any other AppEnvironment leaves every
            // endpoint field null.
            if (company.AppEnvironment == AppEnvironment.Development)
            {
                _urlAccounts = "https://demo-accounts.vivapayments.com";
                _urlApi = "https://demo-api.vivapayments.com";
                _url2 = "https://demo.vivapayments.com/api/transactions/";
                _urlrefund = $"https://demo-api.vivapayments.com/ecr/v1/transactions:refund";
                _urlUnreferencedRefund = $"https://demo-api.vivapayments.com/ecr/v1/transactions:unreferenced-refund";
            }
            else if (company.AppEnvironment == AppEnvironment.Production)
            {
                _urlAccounts = "https://accounts.vivapayments.com";
                _urlApi = "https://api.vivapayments.com";
                _url2 = "https://www.vivapayments.com/api/transactions/";
                _urlrefund = $"https://api.vivapayments.com/ecr/v1/transactions:refund";
                _urlUnreferencedRefund = $"https://api.vivapayments.com/ecr/v1/transactions:unreferenced-refund";
            }
        }

        /// <summary>
        /// Posts a client_credentials grant to /connect/token on the accounts host and stores the
        /// parsed TokenViva in _token. It returns the access token on a 2xx status; otherwise it
        /// returns "error" and leaves _token unchanged.
        /// </summary>
        public string GetToken()
        {
            // ServicePointManager.SecurityProtocol is static, so this setting applies to the whole
            // process; the later methods repeat it.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");

                var postData = new Dictionary<string, string>();
                postData.Add("grant_type", "client_credentials");
                postData.Add("client_id", _clientID);
                postData.Add("client_secret", _secret);                    


                // FormUrlEncodedContent escapes each key and value, so a secret containing & or =
                // is still sent intact.
                FormUrlEncodedContent content = new FormUrlEncodedContent(postData);
                HttpResponseMessage response = client.PostAsync(_urlAccounts + "/connect/token", content).Result;

                if (response.IsSuccessStatusCode)
                {
                    TokenViva entity = JsonConvert.DeserializeObject<TokenViva>(response.Content.ReadAsStringAsync().Result) ?? null;
                    _token = entity;
                    return _token.access_token;
                }

                return "error";
            }
        }

        /// <summary>
        /// Searches devices for a single terminal id and returns the first match's virtual terminal
        /// id, also storing that device in _virtualTerminalId. A non-success status gives "error".
        /// </summary>
        public string GetVirtualTerminalIdByTermianalID(string terminalId)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.access_token); 
                
                // Serialises to an object whose terminalIds property is a one-element list.
                object obj1 = new { terminalIds = new List<string> { terminalId } };
                string contenss = Newtonsoft.Json.JsonConvert.SerializeObject(obj1);
                var content = new StringContent(contenss, System.Text.Encoding.UTF8, "application/json");

                HttpResponseMessage response = client.PostAsync(_urlApi + "/ecr/v1/devices:search", content).Result;

                 if (response.IsSuccessStatusCode)
                 {
                     List<TerminalListViva> entity = JsonConvert.DeserializeObject<List<TerminalListViva>>(response.Content.ReadAsStringAsync().Result) ?? null;
                     // Only the first match is kept; an empty result list returns "error".
                     if (entity == null || entity.Count == 0)
                     {
                         return "error";
                     }
                     _virtualTerminalId = entity[0];
                     return _virtualTerminalId.virtualTerminalId;
                 }

                 return "error";
            }
        }  

        /// <summary>
        /// Posts the caller's prebuilt JSON to the sale endpoint and returns true only on a 2xx
        /// status. Any exception from the request is swallowed and yields false, so callers cannot
        /// tell a transport failure from a rejected sale.
        /// </summary>
        public bool Send(string body)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            bool success = false;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.access_token);
                // The body is encoded with code page 1252, whereas the two refund methods use
                // UTF-8.
                var content = new StringContent(body,
                  Encoding.GetEncoding(1252),
                  "application/json");

                try
                {
                    HttpResponseMessage response = client.PostAsync(_urlApi + "/ecr/v1/transactions:sale", content).Result;

                    success = response.IsSuccessStatusCode;
                }
                catch
                {

                }
            }

            return success;
        }

        /// <summary>
        /// Returns the raw JSON of the session on a 2xx status, or "error" otherwise, and leaves
        /// parsing to the caller. Unlike Send, it does not catch transport exceptions, which
        /// surface from .Result as an AggregateException.
        /// </summary>
        public string GetTransactionBySessionId(string sessionId)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.access_token);

               
                // sessionId is appended to the path without escaping.
                HttpResponseMessage response = client.GetAsync(_urlApi + "/ecr/v1/sessions/" + sessionId).Result;

                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    return "error";
                }
            }
        }

        /// <summary>
        /// Posts the caller's JSON to the referenced refund endpoint. It returns the response body
        /// on a 2xx status and "error" otherwise.
        /// </summary>
        public string Refund(string content)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);  
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.access_token);                             

                var Content = new StringContent(content,
                        Encoding.UTF8,
                        "application/json");

                HttpResponseMessage response = client.PostAsync(_urlrefund, Content).Result;
                // The body is read before the status check; on failure it is discarded, so the
                // provider's error details do not reach the caller.
                var resultContent = response.Content.ReadAsStringAsync().Result;

                if (response.IsSuccessStatusCode)
                {
                    return resultContent;
                }
                else
                {
                    return "error";
                }
            }
        }

        /// <summary>
        /// Same headers, flow and return contract as Refund; only the target,
        /// _urlUnreferencedRefund, differs.
        /// </summary>
        public string UnreferencedRefund(string content)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("Accept", "application/json");
                client.DefaultRequestHeaders.Add("User-Agent", _useragent);
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.access_token);

                var Content = new StringContent(content,
                        Encoding.UTF8,
                        "application/json");

                HttpResponseMessage response = client.PostAsync(_urlUnreferencedRefund, Content).Result;
                var resultContent = response.Content.ReadAsStringAsync().Result;

                if (response.IsSuccessStatusCode)
                {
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
