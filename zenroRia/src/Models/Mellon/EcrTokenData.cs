/*
 * Wraps a single AmountCommand string for an ECR token.
 */
namespace zenroRia.Models.Mellon
{
    public class EcrTokenData
    {
        public string AmountCommand { get; set; }
    }
}
