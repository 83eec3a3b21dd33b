/*
 * Page wrapper with count, next, previous and a results list of TransactionIntentListMellon items.
 */
using zenroRia.Models.Viva;

namespace zenroRia.Models.Mellon
{
    public class PaginationTransactionIntentList
    {
        public int count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<TransactionIntentListMellon> results { get; set; }
    }
}
