/*
 * Wraps one HttpClient for a remote e-invoice API. The constructor picks the test or live base
 * address from the company, adds credential headers and logs in once, keeping the result in
 * _token. The three POST helpers first check the token's expiry with IsValid and log in again
 * through GetToken when needed. A new token replaces the client's default Bearer header, so every
 * later call on the instance uses it. The GET queries build query strings and go through
 * GetRequest without checking the token. Failures come back as the returned string rather than as
 * exceptions: the server's error body or the text "Connection error".
 */
using zenroRia.Models;
using zenroRia.Models.impact;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Web;

namespace zenroRia.Services
{
    public class ImpactRequestService
    {
        public string URL;
        private HttpClient _client;
        private CompanyModel _company;
        /// <summary>
        /// Holds the login response. It stays null when no login has succeeded, and IsValid then
        /// treats the access token as invalid.
        /// </summary>
        public TokenImpact _token;

        /// <summary>
        /// Set only by PutRequest from the upload-request reply. It keeps its old value if that
        /// call fails before the flag is read.
        /// </summary>
        public bool success;
        public string errorCategory;
        public string errorCode;
        public string errorMessage;
        /// <summary>
        /// Empty unless the login in the constructor fails, in which case it holds the error text
        /// GetToken returned.
        /// </summary>
        public string errorToken;
        public string fileName;
        public string fileSize;
        /// <summary>
        /// Upload address taken from the last successful PutRequest reply.
        /// </summary>
        public string _uploadUrl;


        public ImpactRequestService(CompanyModel company)
        {
            // AppEnvironment 0 is the test (UAT) service, any other value the live one.
            URL = (company.AppEnvironment == 0) ? "https://einvoiceapiuat.impact.gr/" : "https://einvoiceapi.impact.gr/";
            _client = new HttpClient();
            _company = company;
            _client.BaseAddress = new Uri(URL);
            // These headers go on every request from this client, including the login call, which
            // also sends the same two values in its JSON body.
            _client.DefaultRequestHeaders.Add("vat", _company.ProviderEmail);
            _client.DefaultRequestHeaders.Add("key", _company.ProviderSubscriptionKey);
            // GetToken blocks until the login call ends; an empty string means _token was filled.
            string result = GetToken();
            if (string.IsNullOrEmpty(result))
            {
                // Accept and Bearer headers are added only on a successful login. On failure the
                // client carries just the vat and key headers until a POST helper logs in again.
                _client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.accessToken);
            }
            else
            {
                errorToken = result;
            }
        }

        public async Task<String> PostRequest(string uri, string body)
        {
            // If login failed in the constructor, _token is null and counts as invalid, so login
            // is retried here.
            if (!IsValid(_token?.accessToken))
            {
                // On success the new token replaces the client's default Authorization header. On
                // failure the error text is returned in place of a response body and no request is
                // sent.
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.accessToken);
                }
                else
                {
                    return token;
                }
            }

            // The response body is returned as text whatever the HTTP status, so a caller must
            // tell error bodies from results itself; only a thrown exception becomes "Connection
            // error".
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(body);
            using (var sendContent = new ByteArrayContent(byteArray))
            {
                sendContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var result = "";
                try
                {
                    var response = await _client.PostAsync(uri, sendContent); 
                    var responseContent = response.Content;
                    result = await responseContent.ReadAsStringAsync();
                }
                catch (Exception)
                {
                    result = "Connection error";
                }
                return result;
            }
        }

        public async Task<String> PostRequest1(string uri, string body)
        {
            if (!IsValid(_token?.accessToken))
            {
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.accessToken);
                }
                else
                {
                    return token;
                }
            }

            // Unlike PostRequest, the payload is not the body itself but its SHA-1 digest: 20 raw
            // bytes sent with a JSON content type.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(body);
            System.Security.Cryptography.SHA1CryptoServiceProvider sha1Hasher = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            byte[] hashedDataBytes = sha1Hasher.ComputeHash(byteArray);
            using (var sendContent = new ByteArrayContent(hashedDataBytes))
            {
                sendContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var result = "";
                try
                {
                    var response = await _client.PostAsync(uri, sendContent);
                    var responseContent = response.Content;
                    result = await responseContent.ReadAsStringAsync();
                }
                catch (Exception)
                {
                    result = "Connection error";
                }
                return result;
            }
        }

        /// <summary>
        /// Works in two steps: send the JSON description, then, if the reply reports success, PUT
        /// the file bytes to the address the reply gives.
        /// </summary>
        private async Task<String> PutRequest(string uri, string body, Byte[] file)
        {
            if (!IsValid(_token?.accessToken))
            {
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.accessToken);
                }
                else
                {
                    return token;
                }
            }

            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(body);
            using (var content = new ByteArrayContent(byteArray))
            {
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var result = "";
                try
                {
                    // Despite the method's name, this first step is a POST.
                    var response = await _client.PostAsync(uri, content);
                    var responseContent = response.Content;
                    result = await responseContent.ReadAsStringAsync();
                    // The reply must be JSON with the flag under the key "succes"; a reply that is
                    // not JSON throws and ends in "Connection error".
                    success = JsonConvert.DeserializeObject<dynamic>(result)["succes"];
                    if (success)
                    {
                        _uploadUrl = JsonConvert.DeserializeObject<dynamic>(result)["uploadUrl"];
                        using (var uploadContent = new ByteArrayContent(file))
                        {
                            uploadContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

                            // The upload goes through a separate WebClient, so it carries none of
                            // the HttpClient's vat, key or Bearer headers. The BlockBlob header
                            // asks blob storage to store the bytes as one block blob.
                            using (WebClient client = new WebClient())
                            {
                                client.Headers.Add("x-ms-blob-type: BlockBlob");
                                client.UploadData(_uploadUrl, "PUT", file);
                            };
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure, including one in the upload after a good first reply, replaces
                    // the server's reply with this text, while success may already be true.
                    result = "Connection error";
                }
                return result;
            }
        }

        /// <summary>
        /// Returns an empty string on success, and otherwise the server's response body or
        /// "Connection error"; callers test the result with string.IsNullOrEmpty.
        /// </summary>
        public string GetToken()
        {
            string result = "";
            string uri = URL + "Authentication/login";
            var loginData = new LoginImpact { vat = _company.ProviderEmail, key = _company.ProviderSubscriptionKey };
            string body = JsonConvert.SerializeObject(loginData);
            try
            {
                var postcontent = new StringContent(body, System.Text.Encoding.UTF8, "application/json");
                // .Result blocks the calling thread, which lets the constructor use this method,
                // since a constructor cannot await.
                var response = _client.PostAsync(uri, postcontent).Result;
                var responseContent = response.Content;
                string responseString = responseContent.ReadAsStringAsync().Result;
                // Only status 200 counts as a login; any other status leaves _token unchanged.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    _token = new TokenImpact();
                    var deserializedTokenImpact = JsonConvert.DeserializeObject<TokenImpact>(responseString);
                    _token = deserializedTokenImpact;
                }
                else
                {
                    result = responseString;
                }
                return result;
            }
            catch (Exception)
            {
                result = "Connection error";
            }
            return result;
        }

        private bool IsValid(string token)
        {
            // The JwtSecurityToken constructor only reads the token's encoded parts and checks no
            // signature. A null or malformed string throws and counts as invalid.
            JwtSecurityToken jwt;
            try
            {
                jwt = new JwtSecurityToken(token);
            }
            catch (Exception)
            {
                return false;
            }
            // ValidTo comes from the exp claim and is DateTime.MinValue without one, so such a
            // token counts as expired. No clock skew is allowed.
            return jwt.ValidTo > DateTime.UtcNow;
        }

        /// <summary>
        /// Unlike the POST helpers, this does not check or renew the token; it relies on the
        /// Authorization header already set on the client. A non-success status makes
        /// GetStringAsync throw, so every HTTP error shows up as "Connection error".
        /// </summary>
        private string GetRequest(string uri)
        {
            var result = "";
            try
            {
                result = _client.GetStringAsync(uri).Result;
            }
            catch (Exception)
            {
                result = "Connection error";
            }
            return result;
        }

        public Task<string> Refresh(string body)
        {
            // The given body is sent as is, and the reply does not update _token.
            var uri = URL + "Authentication/refresh";
            return PostRequest(uri, body);
        }

        public Task<string> Json(string body)
        {
            var uri = URL + "Invoice/json";
            return PostRequest(uri, body);
        }

        public Task<string> OfflineQr(string body)
        {
            var uri = URL + "Invoice/offlineqr";
            // Goes through PostRequest1, so the server gets the SHA-1 digest of body, not the
            // body.
            return PostRequest1(uri, body);
        }

        /// <param name="mark">The MAR (Peculiar Registration Number) of the invoice. If the value is "0", then all invoices are returned. However, it consumes additional resources due to the superior number of documents returned.</param>
        public string RequestDocs(DateTime from, DateTime to, string mark = "0", string? ctoken = null, string? crow = null)
        {
            var queryParameters = HttpUtility.ParseQueryString(string.Empty);

            queryParameters["mark"] = mark;
            // In a custom format, "/" is the current culture's date separator, so this text
            // depends on the thread culture. The collection URL-encodes the values when it is
            // turned into a string.
            queryParameters["dateFrom"] = from.ToString("dd/MM/yyyy");
            queryParameters["dateTo"] = to.ToString("dd/MM/yyyy");
            // Paging continuation keys are sent only as a pair; if just one of them is given,
            // neither is sent.
            if (ctoken != null && crow != null)
            {
                queryParameters["nextPartitionKey"] = ctoken;
                queryParameters["nextRowKey"] = crow;
            }

            var uri = URL + "RequestDocs?" + queryParameters;
            return GetRequest(uri);
        }

        /// <param name="mark">The MAR (Peculiar Registration Number) of the invoice. If the value is "0", then all invoices are returned. However, it consumes additional resources due to the superior number of documents returned.</param>
        public string RequestTransmittedDocs(string mark = "0", string? ctoken = null, string? crow = null)
        {
            var queryParameters = HttpUtility.ParseQueryString(string.Empty);

            queryParameters["mark"] = mark;
            if (ctoken != null && crow != null)
            {
                queryParameters["nextPartitionKey"] = ctoken;
                queryParameters["nextRowKey"] = crow;
            }

            var uri = URL + "RequestTransmittedDocs?" + queryParameters;
            return GetRequest(uri);
        }

        /// <param name="expense">true : issuer hypo &amp; receiver entity false : issuer entity &amp; receiver hypo</param>
        /// <param name="entity">Vat Number of the company being queried</param>
        /// <param name="counterPart">Vat Number of the supplier or purchaser or choose "0" if you want to query for any counterpart</param>
        /// <param name="dateFrom">Start date</param>
        /// <param name="dateTo">End date</param>
        public string RequestDateRange(bool expense, string entity, string counterPart, DateTime dateFrom, DateTime dateTo)
        {
            var queryParameters = HttpUtility.ParseQueryString(string.Empty);
            // The path and dates are joined by hand and end with "&", so the encoded parameters
            // can be appended directly; with both VAT numbers empty, the URI ends in a bare "&".
            // Here the dashes are literal, so the dates keep the yyyy-MM-dd form under any
            // culture.
            string parameters = string.Concat((expense ? "RequestMyExpenses" : "RequestMyIncome"), "?dateFrom=", dateFrom.ToString("yyyy-MM-dd"), "&dateTo=", dateTo.ToString("yyyy-MM-dd"), "&");

            if (!string.IsNullOrEmpty(entity))
                queryParameters["entityVatNumber"] = entity ?? "";
            if (!string.IsNullOrEmpty(counterPart))
                queryParameters["counterVatNumber"] = counterPart ?? "";
            // URL already ends with "/", so the path joins without a separator.
            var uri = URL + parameters + queryParameters;
            return GetRequest(uri);
        }
    }
}
