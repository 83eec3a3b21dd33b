/*
 * Describes one classification entry as an integer id, a type and a category each given as a text
 * plus code pair, and an amount. Absent numeric keys deserialize to 0, absent strings to null.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class ClassificationImpact
    {
        [JsonPropertyName("id")]
        public int id { get; set; }
        [JsonPropertyName("classificationType")]
        public string classificationType { get; set; }

        [JsonPropertyName("classificationTypeCode")]
        public string classificationTypeCode { get; set; }

        [JsonPropertyName("classificationCategory")]
        public string classificationCategory { get; set; }

        [JsonPropertyName("classificationCategoryCode")]
        public string classificationCategoryCode { get; set; }

        /// <summary>
        /// amount is a binary double, so a decimal value such as 0.1 is stored approximately.
        /// </summary>
        [JsonPropertyName("amount")]
        public double amount { get; set; }
    }
}
