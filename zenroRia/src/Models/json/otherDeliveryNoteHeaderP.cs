/*
 * Maps extra delivery-note header data to JSON keys: a nullable despatch date, a number, two
 * integer codes, and a nested AddressP that stays null when absent. InvoiceHeaderP embeds it.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class OtherDeliveryNoteHeaderP
    {
        [JsonPropertyName("despatchDate")]
        public DateTime? despatchDate { get; set; }

        [JsonPropertyName("despatchNumber")]
        public string despatchNumber { get; set; }

        [JsonPropertyName("fuelMovementDocument")]
        public int fuelMovementDocument { get; set; }

        [JsonPropertyName("branch")]
        public int branch { get; set; }

        [JsonPropertyName("address")]
        public AddressP address { get; set; }
    }
}
