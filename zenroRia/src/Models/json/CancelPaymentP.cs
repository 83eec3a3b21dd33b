/*
 * Carries the two string fields of a payment cancellation body, externalSystemId and signature,
 * for System.Text.Json.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class CancelPaymentP
    {
        [JsonPropertyName("externalSystemId")]
        public string externalSystemId { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }
    }
}
