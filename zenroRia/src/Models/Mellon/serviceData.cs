/*
 * Carries a single EcrId string and nothing else.
 */
namespace zenroRia.Models.Mellon
{
    public class serviceData
    {
        public string EcrId { get; set; }
    }
}
