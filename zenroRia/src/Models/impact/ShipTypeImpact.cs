/*
 * Holds ship-related data referenced by DetailsImpact.shipType: an application id and date, a doy
 * string and a ship id. applicationDate falls back to DateTime.MinValue when its key is absent.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class ShipTypeImpact
    {
        [JsonPropertyName("applicationId")]
        public string applicationId { get; set; }

        [JsonPropertyName("applicationDate")]
        public DateTime applicationDate { get; set; }

        [JsonPropertyName("doy")]
        public string doy { get; set; }

        [JsonPropertyName("shipId")]
        public string shipId { get; set; }
    }
}
