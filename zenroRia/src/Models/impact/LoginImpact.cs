/*
 * Pairs a vat and a key string; without JsonPropertyName, JSON keys come from the property names.
 */
namespace zenroRia.Models.impact
{
    public class LoginImpact
    {
        public string vat { get; set; }
        public string key { get; set; }
    }
}
