/*
 * Models one VAT breakdown line: a name and rate; the base, initial, discount, VAT and gross
 * amounts as doubles, each with an AC twin; exemption text and code; and a myDataCode.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class VatImpact
    {

        [JsonPropertyName("name")]
        public string name { get; set; }

        [JsonPropertyName("percentage")]
        public double percentage { get; set; }

        [JsonPropertyName("vatAmount")]
        public double vatAmount { get; set; }

        [JsonPropertyName("vatAmountAC")]
        public double vatAmountAC { get; set; }

        [JsonPropertyName("underlyingValue")]
        public double underlyingValue { get; set; }

        [JsonPropertyName("underlyingValueAC")]
        public double underlyingValueAC { get; set; }

        [JsonPropertyName("vatExemption")]
        public string vatExemption { get; set; }

        /// <summary>
        /// vatExemptionCode and myDataCode are non-nullable ints, so missing JSON keys read as 0.
        /// </summary>
        [JsonPropertyName("vatExemptionCode")]
        public int vatExemptionCode { get; set; }

        /// <summary>
        /// Nothing here ties initialAmount, discountAmount, underlyingValue, vatAmount and
        /// grossAmount together. Any relation between them, such as gross equalling base plus VAT,
        /// must be checked by the code that fills them.
        /// </summary>
        [JsonPropertyName("initialAmount")]
        public double initialAmount { get; set; }

        [JsonPropertyName("initialAmountAC")]
        public double initialAmountAC { get; set; }

        [JsonPropertyName("discountAmount")]
        public double discountAmount { get; set; }

        [JsonPropertyName("discountAmountAC")]
        public double discountAmountAC { get; set; }

        [JsonPropertyName("grossAmount")]
        public double grossAmount { get; set; }

        [JsonPropertyName("grossAmountAC")]
        public double grossAmountAC { get; set; }

        [JsonPropertyName("remarks")]
        public string remarks { get; set; }

        [JsonPropertyName("myDataCode")]
        public int myDataCode { get; set; }
    }

}
