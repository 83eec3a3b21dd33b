/*
 * Models a response record for one submitted document: signatures, uid and mark, status and
 * success flag, messages, the series, number and issue date, and raw request and response strings.
 * A second small class, myDataErrors, pairs an int key with a string value and has no JSON
 * attributes, so its JSON names come straight from its property names.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class ResponseImpact
    {
        [JsonPropertyName("integritySignature")]
        public string integritySignature { get; set; }

        [JsonPropertyName("signature")]
        public string signature { get; set; }

        [JsonPropertyName("uid")]
        public string uid { get; set; }

        [JsonPropertyName("mark")]
        public long mark { get; set; }

        [JsonPropertyName("authenticationCode")]
        public string authenticationCode { get; set; }

        [JsonPropertyName("myDataResponse")]
        public string myDataResponse { get; set; }

        [JsonPropertyName("status")]
        public string status { get; set; }

        [JsonPropertyName("series")]
        public string series { get; set; }

        [JsonPropertyName("number")]
        public string number { get; set; }

        [JsonPropertyName("dateIssued")]
        public DateTime dateIssued { get; set; }

        [JsonPropertyName("domain")]
        public string domain { get; set; }

        /// <summary>
        /// success is a plain bool, so a payload without it reads as false, the same as an explicit
        /// failure.
        /// </summary>
        [JsonPropertyName("success")]
        public bool success { get; set; }

        [JsonPropertyName("message")]
        public string message { get; set; }

        [JsonPropertyName("errorMessage")]
        public string errorMessage { get; set; }

        [JsonPropertyName("myDataRequest")]
        public string myDataRequest { get; set; }
    }

    public class myDataErrors
    {
        public int key { get; set; }
        public string value { get; set; }
    }
}
