/*
 * Describes one Epay transaction, as nested in ResponseTransactionEpay and listed in
 * TransactionListEpay. Unlike those wrappers, most fields here are non-nullable ints and bools, so
 * absent values read as 0 or false.
 */
using System;

namespace zenroRia.Models.Epay
{
    public class TransactionDetailEpay
    {

        public string Id { get; set; }
        public int TxnType { get; set; }
        /// <summary>
        /// Timestamp is a DateTime, but VoidTimestamp is a string, so only Timestamp is typed as a
        /// date.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public string VoidTimestamp { get; set; }
        public string CardPAN { get; set; }
        public bool Approved { get; set; }
        public bool Voided { get; set; }
        public int STAN { get; set; }
        public int BatchNumber { get; set; }
        public string Acquirer { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public int Amount { get; set; }
        public int TipAmount { get; set; }
        public int CashbackAmount { get; set; }
        public int LoyaltyRedemptionAmount { get; set; }
        public int Instalments { get; set; }
        /// <summary>
        /// PosEntryMode is the only nullable int in the class, so it alone can tell an absent value
        /// apart from 0.
        /// </summary>
        public int? PosEntryMode { get; set; }
        public string HostResponseCode { get; set; }
        public string RRN { get; set; }
        public string AuthCode { get; set; }
        public string OriginalRRN { get; set; }
        public string OriginalAuthCode { get; set; }
        public int CurrencyCode { get; set; }
        public string CustomerReference { get; set; }
        public int PaymentType { get; set; }
        public string CardType { get; set; }
    }

}
