/*
 * Holds a start and an end date, both nullable, so an absent or null key leaves null instead of
 * DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class InvoicePeriodP
    {
        [JsonPropertyName("startDate")]
        public DateTime? startDate { get; set; }

        [JsonPropertyName("endDate")]
        public DateTime? endDate { get; set; }
    }
}
