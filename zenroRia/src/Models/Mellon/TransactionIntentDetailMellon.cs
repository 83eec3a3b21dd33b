/*
 * Holds the state of one transaction intent as plain properties with no attributes or logic.
 * Integer and bool fields read as zero or false when a key is absent from the payload.
 * PreloadExpiration is the only nullable field, so it alone can tell a missing value from zero.
 */
using Newtonsoft.Json.Linq;
using System;

namespace zenroRia.Models.Mellon
{
    public class TransactionIntentDetailMellon
    {
        public string id { get; set; }
        public int Status { get; set; }
        public int Result { get; set; }
        public int TxnType { get; set; }
        public bool Void { get; set; }
        public bool PreloadTransaction { get; set; }
        public int? PreloadExpiration { get; set; }
        public string ReceiptNumber { get; set; }
        public int Amount { get; set; }
        public int TipAmount { get; set; }
        public int CashbackAmount { get; set; }
        public int CurrencyCode { get; set; }
        public int Instalments { get; set; }
        public string CustomerReference { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Transaction, InitialTransaction and TransactionId are three separate strings, and
        /// nothing here ties one to another.
        /// </summary>
        public string Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string Timestamp { get; set; }
        public string ResultCommand { get; set; }
    }
}
