/*
 * Holds one row of a transaction listing as plain properties with no attributes or logic. Its
 * fields are a subset of TransactionDetailMellon, but the two classes are unrelated types. A field
 * added to one does not appear in the other, and values must be copied between them by hand.
 */
namespace zenroRia.Models.Mellon
{
    public class TransactionListMellon
    {
        public string Id { get; set; }
        public int TxnType { get; set; }
        public string Timestamp { get; set; }
        public string VoidTimestamp { get; set; }
        public string CardPAN { get; set; }
        public bool Approved { get; set; }
        public bool Voided { get; set; }
        public int STAN { get; set; }
        public int BatchNumber { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public int Amount { get; set; }
        public int TipAmount { get; set; }
        public int CashbackAmount { get; set; }
        public int LoyaltyRedemptionAmount { get; set; }
        public int Instalments { get; set; }
        public string RRN { get; set; }
        public string AuthCode { get; set; }
        public string OriginalRRN { get; set; }
        public string OriginalAuthCode { get; set; }
        public int CurrencyCode { get; set; }
        public string CustomerReference { get; set; }
    }
}
