/*
 * Response models for processed documents and payments. ResponseDocP wraps an array of ResponseP
 * under the key response, and each ResponseP may carry a signing object that in turn lists
 * PaymentTokens. ResponseGetPayments pairs an external system id with a list of Payments. Apart
 * from Responses, no member has JsonPropertyName, so keys are matched by C# names under the
 * caller's serializer options.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{

    [System.SerializableAttribute()]
    public class ResponseDocP
    {
        [JsonPropertyName("response")]
        public ResponseP[] Responses { get; set; }
    }

    [System.SerializableAttribute()]
    public class ResponseP
    {
        public string processId { get; set; }
        public string externalSystemId { get; set; }
        /// <summary>
        /// A long here but a string in Payments and ResSubmitPaymentP; with default options a JSON
        /// "123" fails to read into this property, and a bare 123 fails to read into those strings.
        /// </summary>
        public long paymentMark { get; set; }
        public System.DateTime timeStamp { get; set; }
        public signing signing { get; set; }
        /// <summary>
        /// A string here, whereas Payments and the payment response classes read status as an int.
        /// </summary>
        public string status { get; set; }
        public string errorSeverity { get; set; }
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
        public string errorCategory { get; set; }
        public string attachments { get; set; }
    }

    public class signing
    {
        public string uid { get; set; }
        public string mark { get; set; }
        public string authenticationCode { get; set; }
        public string qrCode { get; set; }
        public bool pdfUploaded { get; set; }
        public string pdfFileUrl { get; set; }
        public string publishStatus { get; set; }
        public List<PaymentTokens> paymentTokens { get; set; }
    }

    public class PaymentTokens
    {
        public DateTime timestamp { get; set; }
        public string signature { get; set; }
        public string signatureClearText { get; set; }
        public decimal amount { get; set; }
        public string terminalId { get; set; }
        public string uid { get; set; }
    }

    [System.SerializableAttribute()]
    public class ResponseGetPayments
    {
        public string externalSystemId { get; set; }
        public List<Payments> payments { get; set; }
    }

    public class Payments
    {

        public int status { get; set; }

        public string transactionId { get; set; }

        public string voidTransactionId { get; set; }

        public decimal tipAmount { get; set; }

        public string paymentMark { get; set; }

        public string uid { get; set; }

        public string terminalId { get; set; }

        public DateTime timestamp { get; set; }

        public string signature { get; set; }

        public decimal amount { get; set; }

        public string signatureClearText { get; set; }
    }
}
