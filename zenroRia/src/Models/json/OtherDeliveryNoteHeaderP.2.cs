/*
 * A delivery-note header with two nested addresses, one for loading and one for delivery. Both
 * address classes share the street, number, postalCode and city keys. Only DeliveryAdressP adds
 * the two int branch fields, so the two classes are not interchangeable.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class OtherDeliveryNoteHeaderP
    {
        [JsonPropertyName("loadingAddress")]
        public LoadingAdressP loadingAddress { get; set; }

        [JsonPropertyName("deliveryAddress")]
        public DeliveryAdressP deliveryAddress { get; set; }
    }

    public class LoadingAdressP
    {
        [JsonPropertyName("street")]
        public string street { get; set; }

        [JsonPropertyName("number")]
        public string number { get; set; }

        [JsonPropertyName("postalCode")]
        public string postalCode { get; set; }

        [JsonPropertyName("city")]
        public string city { get; set; }
    }

    public class DeliveryAdressP
    {
        [JsonPropertyName("street")]
        public string street { get; set; }

        [JsonPropertyName("number")]
        public string number { get; set; }

        [JsonPropertyName("postalCode")]
        public string postalCode { get; set; }

        [JsonPropertyName("city")]
        public string city { get; set; }

        /// <summary>
        /// Absent branch keys deserialize as 0, so a branch numbered 0 cannot be told apart from a
        /// missing one.
        /// </summary>
        [JsonPropertyName("startShippingBranch")]
        public int startShippingBranch { get; set; }

        [JsonPropertyName("completeShippingBranch")]
        public int completeShippingBranch { get; set; }
    }
}
