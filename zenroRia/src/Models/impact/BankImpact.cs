/*
 * Carries a party's bank details as eleven JSON-mapped string properties. Each is initialised with
 * null!, which only silences nullable-reference warnings: a fresh instance still holds null in
 * every property, and so does any property whose key is absent from the parsed JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class BankImpact
    {
        [JsonPropertyName("bicCode")]
        public string bicCode { get; set; } = null!;

        [JsonPropertyName("name")]
        public string name { get; set; } = null!;

        [JsonPropertyName("vat")]
        public string vat { get; set; } = null!;

        [JsonPropertyName("branchCode")]
        public string branchCode { get; set; } = null!;

        [JsonPropertyName("branch")]
        public string branch { get; set; } = null!;

        [JsonPropertyName("account")]
        public string account { get; set; } = null!;

        [JsonPropertyName("iban")]
        public string iban { get; set; } = null!;

        [JsonPropertyName("contactDetails")]
        public string contactDetails { get; set; } = null!;

        /// <summary>
        /// vatinid and vatin are separate keys; nothing here links or checks one against the other.
        /// </summary>
        [JsonPropertyName("vatinid")]
        public string vatinid { get; set; } = null!;

        [JsonPropertyName("vatin")]
        public string vatin { get; set; } = null!;

        [JsonPropertyName("swift")]
        public string swift { get; set; } = null!;
    }
}
