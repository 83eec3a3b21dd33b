/*
 * Describes a transaction intent request for System.Text.Json, with each property bound to a
 * JsonPropertyName equal to its own name. Amounts and codes are plain ints. Options such as
 * CashbackAmount, Instalments and Timeout are nullable, so a caller can leave them unset rather
 * than sending zero. ProviderData and EcrTokenData nest further objects into the same payload. The
 * Serializable attribute plays no part in System.Text.Json output.
 */
using System;
using System.Text.Json.Serialization;
using zenroRia.Models.json;

namespace zenroRia.Models.Mellon
{
    [Serializable]
    public class TransactionIntentMellon
    {
        [JsonPropertyName("TxnType")]
        public int TxnType { get; set; }

        [JsonPropertyName("Amount")]
        public int Amount { get; set; }

        [JsonPropertyName("TipAmount")]
        public int TipAmount { get; set; }

        [JsonPropertyName("CashbackAmount")]
        public int? CashbackAmount { get; set; }

        [JsonPropertyName("CurrencyCode")]
        public int CurrencyCode { get; set; }

        [JsonPropertyName("Instalments")]
        public int? Instalments { get; set; }

        [JsonPropertyName("IsTaxFree")]
        public bool? IsTaxFree { get; set; }

        [JsonPropertyName("PreloadTransaction")]
        public bool? PreloadTransaction { get; set; }

        [JsonPropertyName("PreloadExpiration")]
        public int? PreloadExpiration { get; set; }

        [JsonPropertyName("OnBehalfCollection")]
        public bool? OnBehalfCollection { get; set; }

        [JsonPropertyName("CustomerReference")]
        public string CustomerReference { get; set; }

        [JsonPropertyName("CustomerEmail")]
        public string CustomerEmail { get; set; }

        [JsonPropertyName("CustomerPhone")]
        public string CustomerPhone { get; set; }

        /// <summary>
        /// Nullable here, unlike the int Timeout of TransactionVoidIntentMellon, which reads as
        /// zero when unset.
        /// </summary>
        [JsonPropertyName("Timeout")]
        public int? Timeout { get; set; }

        [JsonPropertyName("InitialTransaction")]
        public string InitialTransaction { get; set; }

        [JsonPropertyName("ProviderData")]
        public ProviderData ProviderData { get; set; }

        [JsonPropertyName("EcrTokenData")]
        public EcrTokenData EcrTokenData { get; set; }
    }
}
