/*
 * Links an invoice to others through an external system id and a long mark, plus two flags that
 * default to false. InvoiceHeaderP and ProviderData both embed it.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class CorrelatedInvoicesP
    {
        [JsonPropertyName("extSystemId")]
        public string ExtSystemId { get; set; }

        [JsonPropertyName("mark")]
        public long Mark { get; set; }

        [JsonPropertyName("isDeliveryNote")]
        public bool isDeliveryNote { get; set; } = false;

        [JsonPropertyName("thirdPartyCollection")]
        public bool thirdPartyCollection { get; set; }
    }
}
