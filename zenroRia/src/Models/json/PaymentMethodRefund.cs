/*
 * Mirrors PaymentMethodP for refunds, with the same double fields. It points at the transaction
 * being refunded through originalTransactionId instead of transactionId.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class PaymentMethodRefund
    {
        [JsonPropertyName("type")]
        public double Type { get; set; }

        [JsonPropertyName("amount")]
        public double Amount { get; set; }

        [JsonPropertyName("tipAmount")]
        public double TipAmount { get; set; }

        [JsonPropertyName("originalTransactionId")]
        public string OriginalTransactionId { get; set; }
    }
}
