/*
 * Publishing details made up of contracting authority and contract identifiers, an organizational
 * unit name and code, and a nested budget object.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class PublishDetailsP
    {

        /// <summary>
        /// Code refers to this as ContractingAuthnorityID while the JSON key is
        /// contractingAuthorityID.
        /// </summary>
        [JsonPropertyName("contractingAuthorityID")]
        public string ContractingAuthnorityID { get; set; }

        [JsonPropertyName("contractIdentifier")]
        public string ContractIdentifier { get; set; }

        [JsonPropertyName("organizationalUnitName")]
        public string organizationalUnitName { get; set; }

        [JsonPropertyName("organizationalUnitCode")]
        public string organizationalUnitCode { get; set; }

        [JsonPropertyName("budget")]
        public BudgetP Budget { get; set; }
    }
}
