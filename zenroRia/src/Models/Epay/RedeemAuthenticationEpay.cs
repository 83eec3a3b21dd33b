/*
 * Holds a Type and Code string pair for a redeem authentication.
 */
namespace zenroRia.Models.Epay
{
    public class RedeemAuthenticationEpay
    {
        public string Type { get; set; }
        public string Code { get; set; }
    }
}
