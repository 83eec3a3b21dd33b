/*
 * Maps the JSON response of a payments lookup for System.Text.Json: a status, error fields and a
 * list of payments under one external system id. Each PaymentsP item carries decimal amounts, a
 * DateTime timestamp and signature fields. Missing keys leave defaults, so a payment without a
 * timestamp reads as DateTime.MinValue and a response without payments leaves the list null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class GetPaymentsP
    {
        [JsonPropertyName("externalSystemId")]
        public string externalSystemId { get; set; }

        [JsonPropertyName("status")]
        public int status { get; set; }

        [JsonPropertyName("errorCategory")]
        public string errorCategory { get; set; }

        [JsonPropertyName("errorCode")]
        public string errorCode { get; set; }

        [JsonPropertyName("errorMessage")]
        public string errorMessage { get; set; }

        [JsonPropertyName("payments")]
        public List<PaymentsP> payments { get; set; }
    }

    public class PaymentsP
    {
        [JsonPropertyName("status")]
        public int status { get; set; }

        [JsonPropertyName("transactionId")]
        public string transactionId { get; set; }

        /// <summary>
        /// Decimal here, while PaymentMethodP uses double for its amounts, so values moved between
        /// the two need a conversion.
        /// </summary>
        [JsonPropertyName("tipAmount")]
        public decimal tipAmount { get; set; }

        [JsonPropertyName("paymentMark")]
        public string paymentMark { get; set; }

        [JsonPropertyName("uid")]
        public string uid { get; set; }

        [JsonPropertyName("terminalId")]
        public string terminalId { get; set; }

        [JsonPropertyName("timestamp")]
        public DateTime timestamp { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }

        [JsonPropertyName("amount")]
        public decimal amount { get; set; }

        [JsonPropertyName("signatureClearText")]
        public string signatureClearText { get; set; }
    }
}
