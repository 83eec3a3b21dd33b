/*
 * Models an access token together with a nested refreshToken record that carries its expiry,
 * creation and revocation details.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class TokenImpact
    {
        public string accessToken { get; set; }
        public refreshToken refreshToken { get; set; }
    }
    public class refreshToken
    {
        public string token { get; set; }
        public DateTime expires { get; set; }
        /// <summary>
        /// isExpired and isActive are stored flags; nothing here computes them from expires or
        /// revoked.
        /// </summary>
        public bool isExpired { get; set; }
        public DateTime created { get; set; }
        public string createdByIp { get; set; }
        /// <summary>
        /// revoked is a non-nullable DateTime, so a record with no revoked value set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime revoked { get; set; }
        public string revokedByIp { get; set; }
        public string replacedByToken { get; set; }
        public bool isActive { get; set; }
    }
}
