/*
 * Two strings, Type and Code, with the same shape as the Mellon class.
 */
namespace zenroRia.Models.Nexi
{
    public class RedeemAuthenticationNexi
    {
        public string Type { get; set; }
        public string Code { get; set; }
    }
}
