/*
 * Models one tax line: text names paired with int codes, such as taxType with taxTypeCode, and
 * amounts as doubles. Each AC field holds the same kind of amount as its plain twin.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class TaxImpact
    {

        [JsonPropertyName("taxType")]
        public string taxType { get; set; }

        [JsonPropertyName("taxTypeCode")]
        public int taxTypeCode { get; set; }

        [JsonPropertyName("taxCategory")]
        public string taxCategory { get; set; }

        [JsonPropertyName("taxCategoryCode")]
        public int taxCategoryCode { get; set; }

        [JsonPropertyName("taxAmount")]
        public double taxAmount { get; set; }
        
        [JsonPropertyName("taxAmountAC")]
        public double taxAmountAC { get; set; }

        /// <summary>
        /// id is a non-nullable int, so a line without an id key reads as 0.
        /// </summary>
        [JsonPropertyName("id")]
        public int id { get; set; }

        [JsonPropertyName("underlyingValue")]
        public double underlyingValue { get; set; }

        [JsonPropertyName("underlyingValueAC")]
        public double underlyingValueAC { get; set; }

        /// <summary>
        /// Nothing here checks that vatAmount agrees with underlyingValue and vatPercentage.
        /// </summary>
        [JsonPropertyName("vatPercentage")]
        public double vatPercentage { get; set; }

        [JsonPropertyName("vatPercentageCode")]
        public int vatPercentageCode { get; set; }

        [JsonPropertyName("vatAmount")]
        public double vatAmount { get; set; }

        [JsonPropertyName("vatAmountAC")]
        public double vatAmountAC { get; set; }

    }
}
