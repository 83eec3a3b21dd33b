namespace zenroRia.Models.Parochos
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// A payment token the provider signed for one card payment of an invoice.
    /// </summary>
    public class PaymentToken
    {
        [JsonPropertyName("amount")]
        public decimal Amount { get; set; }

        [JsonPropertyName("token")]
        public string Token { get; set; }
    }
}
