using zenroRia.Models;
using zenroRia.Models.Mellon;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http.Headers;
using System.Text;

namespace zenroRia.Services
{
    /// <summary>
    /// Client for Mellon's terminal cloud, in the manner of the Epay and Nexi clients. Its callers
    /// do not sign in first, so each call signs in when no token is held. Every call blocks on
    /// .Result and returns the raw JSON, or "error" on a non-success status.
    /// </summary>
    public class MellonRequestService
    {
        public TokenMellon _token;
        string _useragent = "zenroRia";
        public string _apikey = "";
        public string _username = "";
        public string _password = "";
        string _url = "https://mellon.mreceipts.com/";
        public int _acqProperty;

        public MellonRequestService(CompanyModel company, string apiKey, int acqProperty)
        {
            _apikey = apiKey;
            _acqProperty = acqProperty;
            _username = "YOUR_USERNAME";
            _password = "YOUR_PASSWORD";
        }

        /// <summary>
        /// Returns the access token, or "error"; on success the whole token is kept in _token.
        /// </summary>
        public string GetToken()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.Add("User-Agent", _useragent);
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");

                var content = new StringContent(JsonConvert.SerializeObject(new LoginMellon { username = _username, password = _password }), Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(_url + "api/token/", content);

                if (response.Result.IsSuccessStatusCode)
                {
                    _token = JsonConvert.DeserializeObject<TokenMellon>(response.Result.Content.ReadAsStringAsync().Result);
                    return _token.access;
                }
                return "error";
            }
        }

        /// <summary>
        /// A client with the headers of every call after sign-in.
        /// </summary>
        private HttpClient SignedInClient()
        {
            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("User-Agent", _useragent);
            httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token.access);
            return httpClient;
        }

        /// <summary>
        /// Redeems the installation code of a cash register and returns the reply, whose Id is the
        /// register's token.
        /// </summary>
        public string GetRedeem(string installationId)
        {
            if (_token == null && GetToken() == "error")
                return "error";
            using (HttpClient httpClient = SignedInClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(new { registerType = "webecr", code = installationId }), Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(_url + "api/v2.2/authorization/redeem/", content);

                return response.Result.IsSuccessStatusCode ? response.Result.Content.ReadAsStringAsync().Result : "error";
            }
        }

        /// <summary>
        /// The transaction intent with that id, with the transactions made for it.
        /// </summary>
        public string TransactionIntentByID(string transactionId)
        {
            if (_token == null && GetToken() == "error")
                return "error";
            using (HttpClient httpClient = SignedInClient())
            {
                if (!string.IsNullOrEmpty(_apikey))
                    httpClient.DefaultRequestHeaders.Add("X-Api-Key", _apikey);
                var content = new StringContent("", Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(_url + "api/v2.2/transactionintent/" + transactionId, content);

                return response.Result.IsSuccessStatusCode ? response.Result.Content.ReadAsStringAsync().Result : "error";
            }
        }
    }
}
