/*
 * Binds a budget reference, made of an integer type, an identifier and a purchase order reference,
 * to camel-case JSON keys; ProviderData nests it.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class BudgetP
    {
        [JsonPropertyName("type")]
        public int Type { get; set; }

        [JsonPropertyName("identifier")]
        public string Identifier { get; set; }

        [JsonPropertyName("purchaseOrderReference")]
        public string purchaseOrderReference { get; set; }
    }
}
