namespace zenroRia.Models.Parochos
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// A payment token the provider signed for one card payment of an invoice (the entries of
    /// signing.paymentTokens).
    /// </summary>
    public class PaymentToken
    {
        [JsonPropertyName("timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonPropertyName("signature")]
        public string Signature { get; set; }

        [JsonPropertyName("signatureClearText")]
        public string SignatureClearText { get; set; }

        [JsonPropertyName("amount")]
        public decimal Amount { get; set; }

        [JsonPropertyName("terminalId")]
        public string TerminalId { get; set; }

        [JsonPropertyName("uid")]
        public string Uid { get; set; }
    }
}
