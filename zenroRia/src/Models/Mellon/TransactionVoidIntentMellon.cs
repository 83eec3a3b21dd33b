/*
 * Holds the fields of a void request that points at an earlier transaction by an identifier and an
 * identifier type.
 */
namespace zenroRia.Models.Mellon
{
    public class TransactionVoidIntentMellon
    {
        public string OriginalIdentifier { get; set; }

        public int OriginalIdentifierType { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerPhone { get; set; }

        public int Timeout { get; set; }
    }
}
