/*
 * A tax category as an int plus a string category under taxCategoryUbl, with an underlying value
 * and a percent as decimals; unlike TaxesTotalsP it stores no tax amount.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class TaxInfoP
    {
        [JsonPropertyName("taxCategory")]
        public int TaxCategory { get; set; }

        [JsonPropertyName("taxCategoryUbl")]
        public string TaxCategoryUbl { get; set; }

        [JsonPropertyName("underlyingValue")]
        public decimal UnderlyingValue { get; set; }

        [JsonPropertyName("taxPercent")]
        public decimal TaxPercent { get; set; }
    }
}
