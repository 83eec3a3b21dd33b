/*
 * Carries an ECR id together with a session key and its Kcv, all as strings.
 */
namespace zenroRia.Models.Epay
{
    public class EcrTerminalSessionKeyExchange
    {
        public string EcrId { get; set; }
        public string SessionKey { get; set; }
        public string Kcv { get; set; }
    }
}
