/*
 * Carries a returned transactionDataCardlink next to an error string in one reply object.
 */
namespace zenroRia.Models.Cardlink
{
    public class resTransactionDataCardlink
    {
        public transactionDataCardlink transactionData { get; set; }
        public string error { get; set; }
    }
}
