/*
 * Holds a transaction response as plain settable properties with no logic. Here Transaction is a
 * string, and the class adds TransactionList but has no ReceiptNumber, ResultCommand or
 * PaymentType.
 */
using static zenroRia.Models.Epay.EnumsEpay;

namespace zenroRia.Models.Epay
{
    /// <summary>
    /// Response that carries a TransactionList.
    /// </summary>
    public class ResponseTransactionIntIDEpay
    {
        public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        /// <summary>
        /// Non-nullable, so an absent value reads as false, unlike the nullable ints beside it.
        /// </summary>
        public bool Void { get; set; }
        public int? Amount { get; set; }
        public int? TipAmount { get; set; }
        public int? CurrencyCode { get; set; }
        public int? Instalments { get; set; }
        public string CustomerReference { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Held as a string, while ResponseTransactionEpay types Transaction as a
        /// TransactionDetailEpay object.
        /// </summary>
        public string Transaction { get; set; }
        public string InitialTransaction { get; set; }
        /// <summary>
        /// TransactionList is null when the key is absent.
        /// </summary>
        public TransactionListEpay TransactionList { get; set; }
        public string TransactionId { get; set; }
        public string Timestamp { get; set; }

    }

}
