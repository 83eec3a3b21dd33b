/*
 * Carries a username and password pair as lower-case string properties.
 */
namespace zenroRia.Models.Mellon
{
    public class LoginMellon
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
