/*
 * Response to a payment submission with process and external ids, a paymentMark string, an int
 * status and error fields.
 */
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    public class ResSubmitPaymentP
    {
        [JsonPropertyName("processId")]
        public string ProcessId { get; set; }

        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }

        /// <summary>
        /// Read as a string here, while ResponseP.paymentMark is a long, and default options do not
        /// convert a JSON string to a number or the reverse.
        /// </summary>
        [JsonPropertyName("paymentMark")]
        public string paymentMark { get; set; }

        [JsonPropertyName("status")]
        public int status { get; set; }

        [JsonPropertyName("errorCode")]
        public string errorCode { get; set; }

        [JsonPropertyName("errorMessage")]
        public string errorMessage { get; set; }

        [JsonPropertyName("errorCategory")]
        public string errorCategory { get; set; }
    }
}
