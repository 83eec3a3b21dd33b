/*
 * Holds one list entry for an intent as plain settable properties; the code stores values only and
 * does no parsing or checking.
 */
using Newtonsoft.Json.Linq;
using System;

namespace zenroRia.Models.Mellon
{
    /// <summary>
    /// List entry for an intent. Numeric fields are nullable, so an absent key stays null instead
    /// of becoming 0.
    /// </summary>
    public class TransactionIntentListMellon
    {
      public string Id { get; set; }
        public int? Status { get; set; }
        public int? Result { get; set; }
        public int? TxnType { get; set; }
        /// <summary>
        /// Unlike the numeric fields this bool is not nullable, so a missing key leaves it false,
        /// the same as an explicit false.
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
        public string Transaction { get; set; }
        public string InitialTransaction { get; set; }
        public string TransactionId { get; set; }
        public string ResultCommand { get; set; }
        /// <summary>
        /// Kept as text, so no date format is parsed or checked here.
        /// </summary>
        public string Timestamp { get; set; }
    }
}
