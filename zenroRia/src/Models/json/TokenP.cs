/*
 * Holds a JWT and a refresh token with their expiry times plus a url1 string, all mapped by their
 * C# names.
 */
using System;

namespace zenroRia.Models.json
{
    public class TokenP
    {
        public string jwt { get; set; }
        public DateTime jwtExpiration { get; set; }
        public string jwtRefreshToken { get; set; }
        public DateTime jwtRefreshTokenExpiration { get; set; }
        public string url1 { get; set; }
    }
}
