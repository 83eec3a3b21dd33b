/*
 * Maps a delivery address and party name to camel-case JSON keys, and ProviderData embeds it.
 * Unlike AddressP, it carries a country and a party name but no branch numbers.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class DeliveryAddressP
    {
        [JsonPropertyName("country")]
        public string Country { get; set; }

        [JsonPropertyName("city")]
        public string City { get; set; }

        [JsonPropertyName("street")]
        public string Street { get; set; }

        [JsonPropertyName("streetNumber")]
        public string Number { get; set; }

        [JsonPropertyName("postalCode")]
        public string PostalCode { get; set; }

        [JsonPropertyName("partyName")]
        public string PartyName { get; set; }
    }
}
