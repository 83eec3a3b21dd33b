/*
 * Response to a payment request: process and external ids, a uid, a nested paymentToken, an int
 * status, and error code, message and category strings.
 */
using System.Text.Json.Serialization;
using System;

namespace zenroRia.Models.json
{
    public class ResRequestPaymentP
    {
        [JsonPropertyName("processId")]
        public string ProcessId { get; set; }

        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }

        [JsonPropertyName("uid")]
        public string uid { get; set; }

        [JsonPropertyName("paymentToken")]
        public paymentToken paymentToken { get; set; }

        [JsonPropertyName("status")]
        public int status { get; set; }

        [JsonPropertyName("errorCode")]
        public string errorCode { get; set; }

        [JsonPropertyName("errorMessage")]
        public string errorMessage { get; set; }

        [JsonPropertyName("errorCategory")]
        public string errorCategory { get; set; }
    }

    /// <summary>
    /// timestamp is non-nullable, so a response without it leaves DateTime.MinValue rather than
    /// null.
    /// </summary>
    public class paymentToken
    {
        [JsonPropertyName("timestamp")]
        public System.DateTime timestamp { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }

        [JsonPropertyName("amount")]
        public decimal amount { get; set; }

        /// <summary>
        /// signature and signatureClearText travel together as plain strings, and nothing here
        /// checks one against the other.
        /// </summary>
        [JsonPropertyName("signatureClearText")]
        public string signatureClearText { get; set; }
    }
}
