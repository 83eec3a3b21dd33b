/*
 * Describes a transaction intent. It holds its id, status, result and type codes, amounts,
 * customer contact fields, a nested TransactionDetailMellon and further transaction references as
 * strings.
 */
namespace zenroRia.Models.Mellon
{
    public class ResTransactionIntentMellon
    {
        public string Id { get; set; }
        /// <summary>
        /// Status, Result and TxnType are nullable ints, so an unset code stays null instead of
        /// becoming 0.
        /// </summary>
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        /// <summary>
        /// Void and PreloadTransaction are plain bools, so a new instance holds false for both.
        /// </summary>
        public bool Void { get; set; }
        public bool PreloadTransaction { get; set; }
        public int? PreloadExpiration { get; set; }
        public int? Amount { get; set; }
        public int? TipAmount { get; set; }
        public int? CashbackAmount { get; set; }
        public int? CurrencyCode { get; set; }
        public int? Instalments { get; set; }
        public string CustomerReference { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public string TransactionDetailId { get; set; }
        public TransactionDetailMellon Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        public string Timestamp { get; set; }
    }
}
