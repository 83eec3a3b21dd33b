/*
 * Lists TransactionDetailEpay records next to a separate TransactionCount that nothing here ties
 * to the list's length.
 */
using System.Collections.Generic;

namespace zenroRia.Models.Epay
{
    public class TransactionListEpay
    {
        public int TransactionCount { get; set; }
        public List<TransactionDetailEpay> Transaction { get; set; }
        public string InitialTransaction { get; set; }
    }
}
