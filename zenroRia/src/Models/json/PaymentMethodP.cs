/*
 * Binds a payment method entry to JSON keys, with its type code and amounts held as double. A
 * whole number such as 3 reads into Type as 3.0.
 */
using System;
using System.Resources;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class PaymentMethodP
    {
        [JsonPropertyName("type")]
        public double Type { get; set; }

        [JsonPropertyName("amount")]
        public double Amount { get; set; }

        [JsonPropertyName("tipAmount")]
        public double TipAmount { get; set; }

        [JsonPropertyName("transactionId")]
        public string TransactionId { get; set; }
    }
}
