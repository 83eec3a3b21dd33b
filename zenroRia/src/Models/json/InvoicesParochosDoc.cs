/*
 * Top-level envelope for sending an invoice: an external system id, the InvoiceSourceP holding the
 * invoice, an identifier and a numeric transmission type.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{

    [System.SerializableAttribute()]

    public class InvoicesParochosDoc
    {
        [JsonPropertyName("externalSystemId")]
        public string ExternalSystemId { get; set; }

        [JsonPropertyName("source")]
        public InvoiceSourceP Source { get; set; }

        [JsonPropertyName("identifier")]
        public string Identifier { get; set; }

        [JsonPropertyName("transmissionType")]
        public int TransmissionType { get; set; }

        /// <summary>
        /// JsonIgnore takes precedence over JsonPropertyName, so Attachments and Content are never
        /// written or read by System.Text.Json and must be filled in code.
        /// </summary>
        [JsonIgnore]
        [JsonPropertyName("attachments")]
        public string Attachments { get; set; }

        [JsonIgnore]
        [JsonPropertyName("content")]
        public string Content { get; set; }
    }
}
