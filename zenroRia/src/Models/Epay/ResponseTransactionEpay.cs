/*
 * Models an Epay transaction response, with the full TransactionDetailEpay nested in Transaction.
 * Status and Result are int?, so IntentStatus and IntentResult values arrive as plain numbers
 * starting at 1, and null means no value.
 */
using static zenroRia.Models.Epay.EnumsEpay;

namespace zenroRia.Models.Epay
{
    public class ResponseTransactionEpay
    {
        public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        /// <summary>
        /// Void is a plain bool, so a response without it reads as false.
        /// </summary>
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
        public TransactionDetailEpay Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        public string Timestamp { get; set; }
        /// <summary>
        /// PaymentType is a string here, while ResponseTransactionIntentEpay stores it as an int.
        /// </summary>
        public string PaymentType { get; set; }

    }
}
