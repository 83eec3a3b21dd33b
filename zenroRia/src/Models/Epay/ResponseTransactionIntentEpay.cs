/*
 * Models an Epay intent response with the same fields as ResponseTransactionEpay, except that
 * Transaction is a string and PaymentType is a non-nullable int.
 */
using Google.Protobuf.WellKnownTypes;
using static zenroRia.Models.Epay.EnumsEpay;

namespace zenroRia.Models.Epay
{
    public class ResponseTransactionIntentEpay
    { 
        public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        public bool Void { get; set; }
        public int? ReceiptNumber { get; set; }
        public int? Amount { get; set; }
        public int? TipAmount { get; set; }
        public int? CurrencyCode { get; set; }
        public int? Instalments { get; set; }
        public string CustomerReference { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Transaction is a string here, so any nested transaction detail is held as text rather
        /// than as a TransactionDetailEpay.
        /// </summary>
        public string Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        public string Timestamp { get; set; }
        /// <summary>
        /// Because this is a plain int, a missing value becomes 0, which equals
        /// EnumsEpay.PaymentType.CARD_PAYMENT.
        /// </summary>
        public int PaymentType { get; set; }

    }
}
