/*
 * Describes one transaction in detail. It holds ids, timing, card data, batch and terminal ids,
 * amounts, host response codes, original references and currency.
 */
namespace zenroRia.Models.Nexi
{
    public class TransactionDetailNexi
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public int TxnType { get; set; }
        /// <summary>
        /// Timestamp is typed DateTime, while VoidTimestamp stays a string.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public string VoidTimestamp { get; set; }
        public string CardPAN { get; set; }
        public string CardHash { get; set; }
        public bool Approved { get; set; }
        public bool Voided { get; set; }
        /// <summary>
        /// Numeric fields here are non-nullable ints, so a missing value reads as 0 rather than
        /// null.
        /// </summary>
        public int STAN { get; set; }
        public int BatchNumber { get; set; }
        public string Batch { get; set; }
        public string Acquirer { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public int Amount { get; set; }
        /// <summary>
        /// DccAmount and DccCurrencyCode are strings, unlike the int Amount and CurrencyCode.
        /// </summary>
        public string DccAmount { get; set; }
        public int TipAmount { get; set; }
        public int CashbackAmount { get; set; }
        public int LoyaltyRedemptionAmount { get; set; }
        public int Instalments { get; set; }
        public int PosEntryMode { get; set; }
        public string Cryptogram { get; set; }
        public string HostResponseCode { get; set; }
        public string RRN { get; set; }
        public string AuthCode { get; set; }
        public string OriginalRRN { get; set; }
        public string OriginalAuthCode { get; set; }
        public int CurrencyCode { get; set; }
        public string DccCurrencyCode { get; set; }
        public string CustomerReference { get; set; }
        /// <summary>
        /// PaymentType is an int here, which matches ResponseTransactionIntentNexi rather than the
        /// string in ResponseTransactionNexi.
        /// </summary>
        public int PaymentType { get; set; }
        public string CardType { get; set; }
    }
}
