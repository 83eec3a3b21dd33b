/*
 * Declares two response shapes that share most fields but differ in their types.
 * ResponseTransactionIntentNexi keeps Transaction as a string and PaymentType as an int.
 * ResponseTransactionNexi instead nests a full TransactionDetailNexi, holds PaymentType as a
 * string and adds the preload fields.
 */
namespace zenroRia.Models.Nexi
{
    public class ResponseTransactionIntentNexi
    {
        public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        /// <summary>
        /// Void is a plain bool, so it reads false when unset.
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
        public string Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        public string Timestamp { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset payment type reads as 0.
        /// </summary>
        public int PaymentType { get; set; }
    }

    public class ResponseTransactionNexi
    {
        public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        public bool Void { get; set; }
        public bool? PreloadTransaction { get; set; }
        public int? PreloadExpiration { get; set; }
        public int? ReceiptNumber { get; set; }
        public int? Amount { get; set; }
        public int? TipAmount { get; set; }
        /// <summary>
        /// Unlike the other amounts, CashbackAmount here is a plain int that reads 0 when unset.
        /// </summary>
        public int CashbackAmount { get; set; }
        public int? CurrencyCode { get; set; }
        public int? Instalments { get; set; }
        public string CustomerReference { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public TransactionDetailNexi Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        public string Timestamp { get; set; }
        /// <summary>
        /// PaymentType is a string here, not the int used by the intent class above.
        /// </summary>
        public string PaymentType { get; set; }

    }
}
