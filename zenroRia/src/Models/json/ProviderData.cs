/*
 * Gathers the invoice-related options that TransactionIntentMellon nests under ProviderData: a
 * cash register id, a budget, correlated invoices, a delivery address and a set of flags. Keys are
 * bound in Pascal case here, unlike the camel-case keys of the nested BudgetP, CorrelatedInvoicesP
 * and DeliveryAddressP, so one payload mixes both styles. Nested objects stay null when their keys
 * are missing.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class ProviderData
    {
        /// <summary>
        /// A byte, so System.Text.Json rejects a JSON number outside 0 to 255 with an exception
        /// instead of wrapping it.
        /// </summary>
        [JsonPropertyName("CashRegisterId")]
        public byte CashRegisterId { get; set; }

        [JsonPropertyName("Budget")]
        public BudgetP Budget { get; set; }

        [JsonPropertyName("CorrelatedInvoices")]
        public CorrelatedInvoicesP CorrelatedInvoices { get; set; }

        [JsonPropertyName("DeliveryAddress")]
        public DeliveryAddressP DeliveryAddress { get; set; }

        [JsonPropertyName("FuelInvoice")]
        public bool FuelInvoice { get; set; }

        [JsonPropertyName("IsDeliveryNote")]
        public bool IsDeliveryNote { get; set; }

        [JsonPropertyName("IsIncomeClassification")]
        public bool IsIncomeClassification { get; set; }

        [JsonPropertyName("IsExpensesClassification")]
        public bool IsExpensesClassification { get; set; }

        [JsonPropertyName("PaymentMethod")]
        public string PaymentMethod { get; set; }

        [JsonPropertyName("SelfPricing")]
        public bool SelfPricing { get; set; }

        [JsonPropertyName("ThirdPartyCollection")]
        public bool ThirdPartyCollection { get; set; }

        [JsonPropertyName("Cancel")]
        public bool Cancel { get; set; }

        [JsonPropertyName("TransmissionFailure")]
        public int TransmissionFailure { get; set; }
    }
}
