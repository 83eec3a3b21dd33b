/*
 * Pairs two strings, Type and Code, with no further logic.
 */
namespace zenroRia.Models.Mellon
{
    public class RedeemAuthenticationMellon
    {
        public string Type { get; set; }
        public string Code { get; set; }
    }
}
