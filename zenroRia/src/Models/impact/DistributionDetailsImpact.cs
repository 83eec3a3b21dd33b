/*
 * Links an internal document id and a delivery time with two DeliveryDetailsImpact objects for the
 * origin and destination ends. delivery is a non-nullable DateTime, so a missing key leaves
 * DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class DistributionDetailsImpact
    {
        [JsonPropertyName("internalDocumentId")]
        public string internalDocumentId { get; set; }

        [JsonPropertyName("delivery")]
        public DateTime delivery { get; set; }

        [JsonPropertyName("deliveryOriginDetails")]
        public DeliveryDetailsImpact deliveryOriginDetails { get; set; }

        [JsonPropertyName("deliveryDestinationDetails")]
        public DeliveryDetailsImpact deliveryDestinationDetails { get; set; }
    }
}
