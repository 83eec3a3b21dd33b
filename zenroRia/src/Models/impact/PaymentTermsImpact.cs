/*
 * Gives one payment term as an amount with its currency, an allowance figure and a payment date;
 * paymentDate defaults to DateTime.MinValue and the numbers to 0 when their keys are absent.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class PaymentTermsImpact
    {
        [JsonPropertyName("amount")]
        public double amount { get; set; }

        [JsonPropertyName("currency")]
        public string currency { get; set; }

        [JsonPropertyName("allowance")]
        public double allowance { get; set; }

        [JsonPropertyName("paymentDate")]
        public DateTime paymentDate { get; set; }
    }
}
