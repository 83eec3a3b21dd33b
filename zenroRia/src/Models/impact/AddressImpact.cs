/*
 * Describes an address as strings, pairing each place name (country, municipality, region, city)
 * with a separate code field so both travel together, plus street, number, postal, gln, supply
 * account and an optional nested coordinate object, all keyed by JsonPropertyName.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.impact
{

    [System.SerializableAttribute()]
    public class AddressImpact
    {

        [JsonPropertyName("country")]
        public string country { get; set; }

        [JsonPropertyName("countryCode")]
        public string countryCode { get; set; }

        [JsonPropertyName("municipality")]
        public string municipality { get; set; }

        [JsonPropertyName("municipalityCode")]
        public string municipalityCode { get; set; }

        [JsonPropertyName("region")]
        public string region { get; set; }

        [JsonPropertyName("regionCode")]
        public string regionCode { get; set; }

        [JsonPropertyName("city")]
        public string city { get; set; }

        [JsonPropertyName("cityCode")]
        public string cityCode { get; set; }

        [JsonPropertyName("street")]
        public string street { get; set; }

        /// <summary>
        /// number and postal are strings, so leading zeros and letters survive a round trip
        /// unchanged.
        /// </summary>
        [JsonPropertyName("number")]
        public string number { get; set; }

        [JsonPropertyName("postal")]
        public string postal { get; set; }

        [JsonPropertyName("geographicalCoordinates")]
        public GeographicalCoord geographicalCoordinates { get; set; }

        [JsonPropertyName("gln")]
        public string gln { get; set; }

        [JsonPropertyName("supplyAccountNo")]
        public string supplyAccountNo { get; set; }
    }

    /// <summary>
    /// Has no JsonPropertyName attributes, so its two strings are matched by their C# names item1
    /// and item2 under the caller's serializer naming and case options.
    /// </summary>
    public class GeographicalCoord
    {
        public string item1 { get; set; }
        public string item2 { get; set; }
    }
}
