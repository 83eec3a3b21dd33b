/*
 * Wraps one AmountCommand string; RequestTransactionNexi embeds it as ecrTokenData.
 */
namespace zenroRia.Models.Nexi
{
    public class EcrTokenData
    {
        public string AmountCommand { get; set; }
    }
}
