/*
 * Wraps a remote account API behind one HttpClient and hands every reply back as raw text. The
 * constructor picks the base URL from the company's environment, adds credential headers, and
 * signs in at once through GetToken, which stores a TokenP holding the jwt and the url1 base used
 * by most endpoints. Each endpoint method builds a URI and goes through PostRequest, PutRequest or
 * GetRequest. These first sign in again when the stored jwt is missing or expired, then set the
 * Bearer header that all later calls share. Errors come back as text, not as exceptions.
 */
using zenroRia.Models;
using zenroRia.Models.json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace zenroRia.Services
{
    public class ProviderRequestService
    {
        /// <summary>
        /// Login, token refresh and the Request* endpoints build on this base; the other endpoints
        /// build on _token.url1.
        /// </summary>
        private readonly string URL;
        /// <summary>
        /// One client is shared by every call, so an Authorization header set after a new sign-in
        /// applies to all later requests.
        /// </summary>
        private HttpClient _client;
        private CompanyModel _company;
        /// <summary>
        /// Null until a sign-in succeeds; once set it is replaced on each later successful sign-in,
        /// never cleared.
        /// </summary>
        public TokenP? _token;
        public ProcessP? _process;
        /// <summary>
        /// Overwritten by GetToken and PutRequest with the status field of the last reply they
        /// parsed.
        /// </summary>
        public string status;
        public string errorCategory;
        public string errorCode;
        public string errorMessage;
        /// <summary>
        /// Set only when the sign-in in the constructor fails; UsageInfo returns it while _token is
        /// still null.
        /// </summary>
        public string errorToken;
        public string fileName;
        public string fileSize;
        public string _uploadUrl;

        public ProviderRequestService(CompanyModel company)
        {
            URL = company.AppEnvironment == AppEnvironment.Development ? "https://beta-account.parochos.gr/" : "https://account.parochos.gr/";
            _client = new HttpClient();
            _company = company;
            _client.BaseAddress = new Uri(URL);
            _client.DefaultRequestHeaders.Add("X-Version", "3");
            _client.DefaultRequestHeaders.Add("subscriptionKey", _company.ProviderSubscriptionKey);
            _client.DefaultRequestHeaders.Add("Email", _company.ProviderEmail);
            _client.DefaultRequestHeaders.Add("password", _company.ProviderPassword);
            // Sign-in happens synchronously inside the constructor. If it fails, _token stays null
            // and the error is kept in errorToken; the endpoint methods below then sign in again
            // and return the error text if that fails too.
            var result = GetToken();
            // An empty string from GetToken means success; any other text is the error.
            if (String.IsNullOrEmpty(result))
            {
                // The Accept header is added only here, so only when the first sign-in succeeds.
                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.jwt);
            }
            else
            {
                errorToken = result;
            }

        }
        public async Task<string> PostRequest(string uri, string body)
        {
            // IsValid is false for a null, malformed or expired jwt. A failed new sign-in returns
            // its error text as if it were the reply body.
            if (!IsValid(_token?.jwt))
            {
                var result = GetToken();
                if (String.IsNullOrEmpty(result))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.jwt);
                }
                else
                {
                    return result;
                }
            }
            byte[] byteData = Encoding.UTF8.GetBytes(body);

            using var content = new ByteArrayContent(byteData);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            string result2 = "";
            try
            {
                // A non-success HTTP status does not throw here; its body is returned as is, and
                // only exceptions become "Connection error".
                var response = await _client.PostAsync(uri, content);
                result2 = await response.Content.ReadAsStringAsync();
            }
            catch
            {
                result2 = "Connection error";
            }

            return result2;
        }
        /// <summary>
        /// Two-step upload: posts the JSON body, and when the reply's status is "1" PUTs the raw
        /// file bytes to the returned uploadUrl. The text of the first reply is returned, not the
        /// upload's outcome. A parse or upload failure also turns into "Connection error" and
        /// replaces the text already read.
        /// </summary>
        private async Task<string> PutRequest(string uri, string body, byte[] file)
        {
            if (!IsValid(_token?.jwt))
            {
                var result = GetToken();
                if (String.IsNullOrEmpty(result))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.jwt);
                }
                else
                {
                    return result;
                }
            }
            byte[] byteData = Encoding.UTF8.GetBytes(body);

            using var content = new ByteArrayContent(byteData);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            string result2 = "";
            try
            {
                var response = await _client.PostAsync(uri, content);
                result2 = await response.Content.ReadAsStringAsync();
                // The reply is parsed without a fixed type; a reply without a status field leaves
                // status null.
                dynamic x = Newtonsoft.Json.JsonConvert.DeserializeObject(result2);
                status = x.status;
                if (status == "1")
                {
                    _uploadUrl = x.uploadUrl;
                    using var content2 = new ByteArrayContent(file);
                    content2.Headers.ContentType = new MediaTypeHeaderValue("application/pdf");
                    using var client2 = new System.Net.WebClient();
                    client2.Headers.Add("x-ms-blob-type: BlockBlob");
                    // Sent synchronously, with the block-blob type header that blob storage
                    // requires for a single-shot PUT.
                    client2.UploadData(_uploadUrl, "PUT", file);
                }
            }
            catch
            {
                result2 = "Connection error";
            }

            return result2;
        }
        /// <summary>
        /// Blocks on .Result while it posts the credentials as JSON to the login endpoint. It
        /// returns "" on success, the raw reply when status is "400" or "401", or "Connection error
        /// " plus the exception message when the request or the JSON parse throws.
        /// </summary>
        public string GetToken()
        {
            string my_result = "";
            string uri = URL + "api/account/loginToSubscription";
            var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(
                new LoginP
                {
                    subscriptionKey = _company.ProviderSubscriptionKey,
                    Email = _company.ProviderEmail,
                    password = _company.ProviderPassword,
                }),
            Encoding.UTF8, "application/json");
            try
            {
                var result1 = _client.PostAsync(uri, content).Result.Content.ReadAsStringAsync().Result;
                dynamic d = Newtonsoft.Json.JsonConvert.DeserializeObject(result1);
                status = d.status;
                // Any other status counts as success, including a missing one: "200" or null
                // builds a token, while "401" returns the body.
                if (status != "400" && status != "401")
                {
                    _token = new TokenP();
                    _token.jwt = d.jwt;
                    _token.jwtExpiration = d.jwtExpiration;
                    _token.jwtRefreshToken = d.jwtRefreshToken;
                    _token.jwtRefreshTokenExpiration = d.jwtRefreshTokenExpiration;
                    _token.url1 = d.url1;
                }
                else my_result = result1;
            }
            catch (Exception ex)
            {
                my_result = "Connection error " + ex.Message;
            }
            return my_result;
        }
        /// <summary>
        /// The JwtSecurityToken constructor only parses the token and checks no signature. A token
        /// without an exp claim has ValidTo equal to DateTime.MinValue, so it counts as expired.
        /// </summary>
        private bool IsValid(string token)
        {
            JwtSecurityToken jwtSecurityToken;
            try
            {
                jwtSecurityToken = new JwtSecurityToken(token);
            }
            catch (Exception)
            {
                return false;
            }
            return jwtSecurityToken.ValidTo > DateTime.UtcNow;
        }
        /// <summary>
        /// Like PostRequest, this refreshes an expired token first. Any HTTP error status throws
        /// here and becomes "Connection error".
        /// </summary>
        private async Task<string> GetRequest(string uri)
        {
            if (!IsValid(_token?.jwt))
            {
                var result = GetToken();
                if (String.IsNullOrEmpty(result))
                {
                    _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token.jwt);
                }
                else
                {
                    return result;
                }
            }
            string result2 = null;
            try
            {
                // Blocking on .Result makes the method finish synchronously, so the task it
                // returns is already complete.
                result2 = _client.GetStringAsync(uri).Result;
            }
            catch
            {
                result2 = "Connection error";
            }
            return result2;
        }
        #region Refresh
        /// <summary>
        /// The body is posted unchanged to the fixed base URL, not to url1.
        /// </summary>
        public Task<string> Refresh(string body)
        {
            string uri = URL + "api/token/refresh";
            return PostRequest(uri, body);

        }
        #endregion
        #region Send
        public Task<string> Send(string body)
        {
            // When no token is held, url1 is null and the URI becomes the relative "api/send",
            // which the client resolves against BaseAddress.
            string uri = _token?.url1 + "api/send";
            return PostRequest(uri, body);
        }
        #endregion
        #region Get
        public Task<string> Get(string body)
        {
            string uri = _token?.url1 + "api/get";
            return PostRequest(uri, body);
        }
        #endregion
        #region UploadFile
        public Task<string> UploadFile(string body, byte[] file)
        {
            string uri = _token?.url1 + "api/uploadFileRequest";
            return PutRequest(uri, body, file);
        }
        #endregion
        #region Finalize
        public Task<string> Finalize(string body)
        {
            string uri = _token?.url1 + "api/Finalize";
            return PostRequest(uri, body);
        }
        #endregion
        #region GetFiles
        public Task<string> GetFiles(string body)
        {
            string uri = _token?.url1 + "api/getFiles";
            return PostRequest(uri, body);
        }
        #endregion
        #region RequestPayment
        public Task<string> RequestPayment(string body)
        {
            string uri = _token?.url1 + "api/requestPayment";
            return PostRequest(uri, body);
        }
        #endregion
        #region GetPayments
        public Task<string> GetPayments(string extId)
        {
            // extId is appended to the path without escaping.
            string uri = _token?.url1 + "api/getPayments/" + extId;
            return GetRequest(uri);
        }
        #endregion
        #region SubmitPayment
        public Task<string> SubmitPayment(string body)
        {
            string uri = _token?.url1 + "api/submitPayment";
            return PostRequest(uri, body);
        }
        #endregion
        #region getPayments
        public Task<string> getPayments(string body)
        {
            // The same text is used both as a path segment and as the request body.
            string uri = _token?.url1 + "api/getPayments/" + body;
            return PostRequest(uri, body);
        }
        #endregion
        #region CancelPayment
        public Task<string> CancelPayment(string body)
        {
            string uri = _token?.url1 + "api/cancelPayment";
            return PostRequest(uri, body);
        }
        #endregion
        #region UsageInfo
        public Task<string> UsageInfo()
        {
            if (_token == null)
            {
                // Returns a completed Task carrying the login error text.
                return Task.FromResult(errorToken);
            }
            else
            {
                Task<string> sss = null;
                try
                {
                    // GetRequest signs in again if the jwt has expired, but this URI keeps the
                    // url1 read here.
                    string uri = _token.url1 + "api/Credits/UsageInfo";
                    sss = GetRequest(uri);
                }
                catch { }
                return sss;
            }
        }
        #endregion
        #region RequestDocs
        public Task<string> RequestDocs(DateTime from, DateTime to, string mark = "0", string? ctoken = null, string? crow = null)
        {
            // Starts an empty writable collection whose ToString URL-encodes each pair when it is
            // joined into the URI.
            var queryString = HttpUtility.ParseQueryString(string.Empty);
            queryString["mark"] = mark;
            // In a custom format the "/" becomes the current culture's date separator, and the
            // query encoding then percent-encodes it.
            queryString["dateFrom"] = from.ToString("dd/MM/yyyy");
            queryString["dateTo"] = to.ToString("dd/MM/yyyy");
            // The continuation keys are sent only as a pair; one without the other is dropped.
            if (ctoken != null && crow != null)
            {
                queryString["nextPartitionKey"] = ctoken;
                queryString["nextRowKey"] = crow;
            }
            string uri = URL + "RequestDocs?" + queryString;
            return GetRequest(uri);
        }
        #endregion
        #region RequestTransmittedDocs
        public Task<string> RequestTransmittedDocs(string mark = "0", string? ctoken = null, string? crow = null)
        {
            var queryString = HttpUtility.ParseQueryString(string.Empty);
            queryString["mark"] = mark;
            if (ctoken != null && crow != null)
            {
                queryString["nextPartitionKey"] = ctoken;
                queryString["nextRowKey"] = crow;
            }
            string uri = URL + "RequestTransmittedDocs?" + queryString;
            return GetRequest(uri);
        }
        #endregion
        #region RequestDateRange
        public Task<string> RequestDateRange(bool expense, string entity, string counterPart, DateTime dateFrom, DateTime dateTo)
        {
            var queryString = HttpUtility.ParseQueryString(string.Empty);
            string uri = expense ? "RequestMyExpenses" : "RequestMyIncome";
            // A null or empty filter is left out of the query.
            if (!string.IsNullOrEmpty(entity)) queryString["entityVatNumber"] = entity ?? "";
            if (!string.IsNullOrEmpty(counterPart)) queryString["counterVatNumber"] = counterPart ?? "";

            // The dates go in unencoded as yyyy-MM-dd, followed by "&" and the encoded filters.
            // With no filters the URI ends in "&", as in RequestMyExpenses?dateFrom=…&dateTo=…&.
            uri = URL + uri + $"?dateFrom={dateFrom.ToString("yyyy-MM-dd")}&dateTo={dateTo.ToString("yyyy-MM-dd")}&" + queryString;
            return GetRequest(uri);
        }
        #endregion

    }
}
