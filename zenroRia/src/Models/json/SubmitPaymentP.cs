/*
 * Request to submit payments against a mark: an external system id, the mark string, and an array
 * of PaymentInfo entries, each with a numeric type, amount, tip, method info, transaction id and
 * signature.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class SubmitPaymentP
    {
        [JsonPropertyName("externalSystemId")]
        public string externalSystemId { get; set; }

        [JsonPropertyName("mark")]
        public string mark { get; set; }

        [JsonPropertyName("paymentInfo")]
        public PaymentInfo[] paymentInfo { get; set; }
    }

    public class PaymentInfo
    {
        [JsonPropertyName("type")]
        public int type { get; set; }

        [JsonPropertyName("amount")]
        public decimal amount { get; set; }

        [JsonPropertyName("paymentMethodInfo")]
        public string paymentMethodInfo { get; set; }

        /// <summary>
        /// Carried apart from amount, so amount 20.00 with tipAmount 2.00 sends two fields, and
        /// nothing here sums them.
        /// </summary>
        [JsonPropertyName("tipAmount")]
        public decimal tipAmount { get; set; }

        [JsonPropertyName("transactionId")]
        public string transactionId { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }

    }
}
