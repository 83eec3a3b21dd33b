/*
 * Holds a username and password as plain strings for an Epay login.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.Epay
{
    public class LoginEpay
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
