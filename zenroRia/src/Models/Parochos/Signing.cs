/*
 * Maps a signing result to camelCase JSON names through System.Text.Json attributes. The fields
 * are payment tokens, authentication code, QR code, PDF upload state and URL, publish status,
 * cancellation mark, uid and mark.
 */
namespace zenroRia.Models.Parochos
{
    using System.Text.Json.Serialization;

    public class Signing
    {
        [JsonPropertyName("paymentTokens")]
        public List<PaymentToken> PaymentTokens { get; set; }

        [JsonPropertyName("authenticationCode")]
        public string AuthenticationCode { get; set; }

        [JsonPropertyName("qrCode")]
        public string QrCode { get; set; }

        [JsonPropertyName("pdfUploaded")]
        public bool? PdfUploaded { get; set; }

        [JsonPropertyName("pdfFileUrl")]
        public string PdfFileUrl { get; set; }

        [JsonPropertyName("publishStatus")]
        public int? PublishStatus { get; set; }

        [JsonPropertyName("cancellationMark")]
        public string CancellationMark { get; set; }

        [JsonPropertyName("uid")]
        public string Uid { get; set; }

        /// <summary>
        /// Mark is a nullable long, so large values fit and an absent one stays null.
        /// </summary>
        [JsonPropertyName("mark")]
        public long? Mark { get; set; }




    }
}
