/*
 * A VAT number and name pair with the same two JSON keys as RepresentativeP, the type InvoiceP
 * uses for its representative.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class InvoiceRepresentativeP
    {
        [JsonPropertyName("vatNumber")]
        public string VatNumber { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }
    }
}
