/*
 * Same page shape as the terminal list, but results holds TransactionIntentDetailMellon items.
 */
namespace zenroRia.Models.Mellon
{
    public class PaginationTransactionDetailList
    {
        public int count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<TransactionIntentDetailMellon> results { get; set; }
    }
}
