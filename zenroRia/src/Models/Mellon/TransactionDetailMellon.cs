/*
 * Holds one card transaction as a flat set of auto-properties with no attributes, so its JSON key
 * names follow the serializer's naming settings and default to the property names. Every property
 * is a plain string, int or bool, and nothing here parses or checks values, so Timestamp and
 * VoidTimestamp keep whatever text the payload carried.
 */
using Newtonsoft.Json.Linq;

namespace zenroRia.Models.Mellon
{
    public class TransactionDetailMellon
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public int TxnType { get; set; }
        public string Timestamp { get; set; }
        public string VoidTimestamp { get; set; }
        public string CardPAN { get; set; }
        public string CardHash { get; set; }
        public string MID { get; set; }
        public bool Approved { get; set; }
        public bool Voided { get; set; }
        public int STAN { get; set; }
        public int BatchNumber { get; set; }
        public string TID { get; set; }
        public string Acquirer { get; set; }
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
        /// <summary>
        /// Kept as a string while Amount is an int, so it must be parsed before any arithmetic is
        /// done with it.
        /// </summary>
        public string DccAmount { get; set; }
        public int PosEntryMode { get; set; }
        public string Cryptogram { get; set; }
        public string HostResponseCode { get; set; }
        public string DccCurrencyCode { get; set; }
    }
}
