/*
 * A Key and Value string pair, unlike the other login classes.
 */
namespace zenroRia.Models.Viva
{
    public class LoginViva
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
