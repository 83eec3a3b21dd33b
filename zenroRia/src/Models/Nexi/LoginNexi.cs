/*
 * A username and password pair with the same shape as LoginMellon.
 */
namespace zenroRia.Models.Nexi
{
    public class LoginNexi
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
