/*
 * One tax total in InvoiceP.TaxesTotals, with tax type and category as ints, a string category,
 * and the underlying value, amount and percent as decimals.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class TaxesTotalsP
    {

        [JsonPropertyName("taxType")]
        public int TaxType { get; set; }

        [JsonPropertyName("taxCategory")]
        public int TaxCategory { get; set; }

        [JsonPropertyName("taxCategoryUbl")]
        public string TaxCategoryUbl { get; set; }

        [JsonPropertyName("underlyingValue")]
        public decimal UnderlyingValue { get; set; }

        /// <summary>
        /// Stored, not derived: for an underlying value of 100 at TaxPercent 24, the caller must
        /// set 24 here itself.
        /// </summary>
        [JsonPropertyName("taxAmount")]
        public decimal TaxAmount { get; set; }

        [JsonPropertyName("taxPercent")]
        public decimal TaxPercent { get; set; }
    }
}
