/*
 * Carries one allowance or charge entry with a type, description, level and percentage, where
 * amount, gross amount, underlying value and VAT amount each appear twice: as a plain field and as
 * a matching field with the AC suffix.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.impact
{
    [System.SerializableAttribute()]
    public class AllowancesChargeImpact
    {

        [JsonPropertyName("type")]
        public typeEnum type { get; set; }

        [JsonPropertyName("description")]
        public string description { get; set; }

        [JsonPropertyName("level")]
        public int level { get; set; }

        /// <summary>
        /// These values use double, unlike the decimal amounts in the json models, so a sum such as
        /// 0.1 + 0.2 gives 0.30000000000000004 rather than exact cents.
        /// </summary>
        [JsonPropertyName("percentage")]
        public double percentage { get; set; }

        [JsonPropertyName("amount")]
        public double amount { get; set; }

        [JsonPropertyName("amountAC")]
        public double amountAC { get; set; }

        [JsonPropertyName("grossAmount")]
        public double grossAmount { get; set; }

        [JsonPropertyName("grossAmountAC")]
        public double grossAmountAC { get; set; }

        [JsonPropertyName("underlyingValue")]
        public double underlyingValue { get; set; }

        [JsonPropertyName("underlyingValueAC")]
        public double underlyingValueAC { get; set; }

        [JsonPropertyName("vatPercentage")]
        public double vatPercentage { get; set; }

        [JsonPropertyName("vatAmount")]
        public double vatAmount { get; set; }

        [JsonPropertyName("vatAmountAC")]
        public double vatAmountAC { get; set; }
    }
}
