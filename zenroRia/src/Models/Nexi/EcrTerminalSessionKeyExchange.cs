/*
 * Holds the same three strings as the Mellon class: EcrId, SessionKey and Kcv.
 */
namespace zenroRia.Models.Nexi
{
    public class EcrTerminalSessionKeyExchange
    {
        public string EcrId { get; set; }
        public string SessionKey { get; set; }
        public string Kcv { get; set; }
    }
}
