/*
 * Sends JSON request bodies over HTTP to a payment terminal service whose host and port are given
 * to the constructor, with one method per endpoint. Each Send or Resend method builds an absolute
 * address from URL plus a fixed path and hands it to PostRequest, which posts the body and returns
 * the response text. PostRequest does not throw on a connection failure. It returns the error as
 * text instead, so callers must tell replies from errors by their content.
 */
using zenroRia.Models;
using zenroRia.Models.Mellon;
using System.Net.Http.Headers;

namespace zenroRia.Services
{
    public class CardlinkRequestService
    {
        private readonly string URL;
        private HttpClient _client;
        private CompanyModel _company;
        public string errorToken = string.Empty;
        public string _uniqueIntegratorId = "YOUR_INTEGRATOR_ID";
        public TokenMellon _token;
        public string? status;
        public string? errorCategory;
        public string? errorCode;
        public string? errorMessage;
        public string? fileName;
        public string? fileSize;
        public string _uploadUrl;
        /// <summary>
        /// Both optional values are concatenated as given, so a null ip or port leaves an empty
        /// part in URL. When the result is not a valid absolute URI, BaseAddress stays unset. The
        /// endpoint methods do not depend on it, because they pass absolute addresses.
        /// </summary>
        public CardlinkRequestService(CompanyModel company, string? serviceIp = null, string? servicePort = null)
        {
            _company = company;
            _client = new HttpClient();
            _client.Timeout = TimeSpan.FromSeconds(100);
            URL = "http://" + serviceIp + ":" + servicePort;
            if (Uri.TryCreate(URL, UriKind.Absolute, out var baseUri))
                _client.BaseAddress = baseUri;
        }

        /// <summary>
        /// Encodes the body as UTF-8 and posts it with a JSON content type. The response body is
        /// returned whatever the HTTP status code, so an error reply comes back like a normal one.
        /// Exceptions, including the 100-second timeout, become a string starting with "Connection
        /// error".
        /// </summary>
        public async Task<string> PostRequest(string uri, string body)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(body);

            using var sendContent = new ByteArrayContent(b);
            sendContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            string result = "";

            try
            {
                result = await (await _client.PostAsync(uri, sendContent)).Content.ReadAsStringAsync();

            }
            catch (Exception ex)
            {
                result =  $"Connection error {ex.Message}";
            }

            return result;
        }

        #region Transactions

        public Task<string> SendSale(string body)
        {
            string path = $"{URL}/sale/";
            return PostRequest(path, body);
        }

        public Task<string> SendVoid(string body)
        {
            string path = $"{URL}/fullvoid";
            return PostRequest(path, body);
        }

        public Task<string> SendRefund(string body)
        {
            string path = $"{URL}/refund";
            return PostRequest(path, body);
        }

        public Task<string> SendPreauthCompletion(string body)
        {
            string path = $"{URL}/preauthcompletion";
            return PostRequest(path, body);
        }

        public Task<string> SendNormalPreauth(string body)
        {
            string path = $"{URL}/normalpreauth";
            return PostRequest(path, body);
        }


        #endregion

        #region GetTransactionDetails
        public Task<string> SendTransactionDetails(string body)
        {
            string path = $"{URL}/transactiondetails";
            return PostRequest(path, body);
        }

        public Task<string> SendRegReceipt(string body)
        {
            string path = $"{URL}/regreceipt";
            return PostRequest(path, body);
        }
        #endregion

        #region Resend All
        public Task<string> ResendAllStrart(string body)
        {
            string path = $"{URL}/resendall/start";
            return PostRequest(path, body);
        }

        public Task<string> ResendAllNext(string body)
        {
            string path = $"{URL}/resendall/next";
            return PostRequest(path, body);
        }

        public Task<string> ResendAllFinish(string body)
        {
            string path = $"{URL}/resendall/finish";
            return PostRequest(path, body);
        }
        #endregion
    }
}
