/*
 * Holds an ECR identifier, a session key and its Kcv, all as strings.
 */
namespace zenroRia.Models.Mellon
{
    public class EcrTerminalSessionKeyExchange
    {
        public string EcrId { get; set; }
        public string SessionKey { get; set; }
        public string Kcv { get; set; }
    }
}
