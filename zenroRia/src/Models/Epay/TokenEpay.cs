/*
 * Holds a refresh token and an access token as strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.Epay
{
    public class TokenEpay
    {
        public string refresh { get; set; }
        public string access { get; set; }
    }
}
