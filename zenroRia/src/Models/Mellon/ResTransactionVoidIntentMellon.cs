/*
 * Describes a void intent. Unlike ResTransactionIntentMellon, Status and Result are non-nullable
 * ints that read 0 when unset, and InitialTransaction is a nested TransactionDetailMellon object
 * rather than a string.
 */
namespace zenroRia.Models.Mellon
{
    public class ResTransactionVoidIntentMellon
    {
        public string id { get; set; }
        public int Status { get; set; }
        public int Result { get; set; }
        public string Terminal { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public TransactionDetailMellon Transaction { get; set; }
        public TransactionDetailMellon InitialTransaction { get; set; }
        public string Timestamp { get; set; }

    }
}
