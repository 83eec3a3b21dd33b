/*
 * The representative of an InvoiceP, holding a VAT number and name under the keys vatNumber and
 * name.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{

    [System.SerializableAttribute()]
    public class RepresentativeP
    {
        [JsonPropertyName("vatNumber")]
        public string VatNumber { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }
    }
}
