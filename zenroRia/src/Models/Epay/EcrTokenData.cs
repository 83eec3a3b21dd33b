/*
 * Wraps one string, AmountCommand, and is nested in RequestTransactionEpay as ecrTokenData.
 */
namespace zenroRia.Models.Epay
{
    public class EcrTokenData
    {
        public string AmountCommand { get; set; }
    }
}
