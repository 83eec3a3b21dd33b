/*
 * Carries optional free-text extras: three information fields, two comments, accompanying text, a
 * purchase order number and date, a QR code string and a GTIN string. Strings stay null when
 * absent; purchaseDate is a non-nullable DateTime and falls back to DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class MiscellaneousDataImpact
    {
        [JsonPropertyName("moreInformation1")]
        public string moreInformation1 { get; set; }

        [JsonPropertyName("moreInformation2")]
        public string moreInformation2 { get; set; }

        [JsonPropertyName("moreInformation3")]
        public string moreInformation3 { get; set; }

        [JsonPropertyName("comments1")]
        public string comments1 { get; set; }

        [JsonPropertyName("comments2")]
        public string comments2 { get; set; }

        [JsonPropertyName("accompanyingText")]
        public string accompanyingText { get; set; }

        [JsonPropertyName("purchaseOrderNumber")]
        public string purchaseOrderNumber { get; set; }

        [JsonPropertyName("purchaseDate")]
        public DateTime purchaseDate { get; set; }

        [JsonPropertyName("qrCode")]
        public string qrCode { get; set; }

        /// <summary>
        /// gtin is a string so leading zeros survive; 0012345 stays seven characters.
        /// </summary>
        [JsonPropertyName("gtin")]
        public string gtin { get; set; }
    }
}
