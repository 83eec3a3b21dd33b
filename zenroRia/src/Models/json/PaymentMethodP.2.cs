/*
 * One entry of InvoiceP.PaymentMethods: a numeric method type read from the key type, amount and
 * tip as decimals, and terminal, transaction, signature and method-info strings.
 */
using System.Text.Json.Serialization;
using System;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class PaymentMethodP
    {

        [JsonPropertyName("type")]
        public int PaymentMethodType { get; set; }

        [JsonPropertyName("amount")]
        public decimal Amount { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }

        [JsonPropertyName("transactionId")]
        public string transactionId { get; set; }

        /// <summary>
        /// Kept separate from Amount, and nothing here adds one to the other, so a 10.00 payment
        /// with a 1.50 tip stays as two values.
        /// </summary>
        [JsonPropertyName("tipAmount")]
        public decimal tipAmount { get; set; }

        [JsonPropertyName("terminalId")]
        public string terminalId { get; set; }

        [JsonPropertyName("nspCode")]
        public string nspCode { get; set; }

        [JsonPropertyName("paymentMethodInfo")]
        public string paymentMethodInfo { get; set; }
    }
}
