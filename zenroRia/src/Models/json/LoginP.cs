/*
 * Credential fields without JsonPropertyName, so they serialize under their C# names
 * subscriptionKey, Email and password.
 */
namespace zenroRia.Models.json
{
    public class LoginP
    {
        public string subscriptionKey { get; set; }
        public string Email { get; set; }
        public string password { get; set; }
    }
}
