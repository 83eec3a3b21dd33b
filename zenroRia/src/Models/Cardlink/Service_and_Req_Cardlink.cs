/*
 * Pairs where to reach a card terminal, given as host, port and ecrId, with the
 * transactionDataCardlink payload that goes with it.
 */
namespace zenroRia.Models.Cardlink
{
    public class serviceDataCardlink {
        public string host { get; set; }
        public int port { get; set; }
        public string ecrId { get; set; }
    }

    public class transactionCardlink
    {
        public serviceDataCardlink serviceData { get; set; }
        public transactionDataCardlink transactionData { get; set; }
    }
}
