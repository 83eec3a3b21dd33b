/*
 * One invoice party, used by InvoiceP for both issuer and counterpart, with VAT number, branch,
 * name, address and email.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{

    [System.SerializableAttribute()]
    public class InvoicePartyP
    {

        [JsonPropertyName("vatNumber")]
        public string VatNumber { get; set; }

        /// <summary>
        /// An int, so a missing key yields branch 0 and a quoted value such as "1" fails to read
        /// under default options.
        /// </summary>
        [JsonPropertyName("branch")]
        public int Branch { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("country")]
        public string Country { get; set; }

        [JsonPropertyName("city")]
        public string City { get; set; }

        [JsonPropertyName("street")]
        public string Street { get; set; }

        /// <summary>
        /// Serialized under streetNumber, not number.
        /// </summary>
        [JsonPropertyName("streetNumber")]
        public string Number { get; set; }

        [JsonPropertyName("postalCode")]
        public string PostalCode { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }
    }
}
