/*
 * Maps a postal address plus two branch numbers to camel-case JSON keys through JsonPropertyName.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class AddressP
    {
        [JsonPropertyName("street")]
        public string Street { get; set; }

        [JsonPropertyName("streetNumber")]
        public string Number { get; set; }

        [JsonPropertyName("postalCode")]
        public string PostalCode { get; set; }

        [JsonPropertyName("city")]
        public string City { get; set; }

        /// <summary>
        /// These are non-nullable ints, so a payload without these keys leaves them at 0.
        /// </summary>
        [JsonPropertyName("startShippingBranch")]
        public int startShippingBranch { get; set; }

        [JsonPropertyName("completeShippingBranch")]
        public int completeShippingBranch { get; set; }
    }
}
