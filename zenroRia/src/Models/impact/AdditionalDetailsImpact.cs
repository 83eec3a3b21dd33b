/*
 * Holds a flat set of optional settings that System.Text.Json reads and writes under the camelCase
 * keys given by each JsonPropertyName attribute. Every member is an auto-property with a public
 * setter and no logic. An absent key leaves a reference-type member null and a value-type member
 * at its default, which is 0 for the ints and false for the bools. Email, phone and tag
 * collections are List<string> rather than delimited strings, so each expects a JSON array.
 */
using System.Text.Json.Serialization;
using System;
using System.Collections.Generic;
namespace zenroRia.Models.impact
{
    /// <summary>
    /// SerializableAttribute concerns runtime serialization only; System.Text.Json does not consult
    /// it, so the JSON shape comes solely from the attribute on each property.
    /// </summary>
    [System.SerializableAttribute()]
    public class  AdditionalDetailsImpact
    {

        [JsonPropertyName("locationEmail")]
        public string locationEmail { get; set; }

        [JsonPropertyName("approver")]
        public string approver { get; set; }

        /// <summary>
        /// Stays null, not an empty list, when the key is missing, so callers that iterate it must
        /// check for null first; a JSON string in place of an array makes deserialization throw
        /// JsonException.
        /// </summary>
        [JsonPropertyName("approverEmails")]
        public List<string> approverEmails { get; set; }

        [JsonPropertyName("attention")]
        public string attention { get; set; }

        [JsonPropertyName("approvalLogicalOperator")]
        public string approvalLogicalOperator { get; set; }

        [JsonPropertyName("issuingOfficer")]
        public string issuingOfficer { get; set; }

        [JsonPropertyName("principalFunctionality")]
        public string principalFunctionality { get; set; }

        [JsonPropertyName("eInvoiceDocumentType")]
        public string eInvoiceDocumentType { get; set; }

        /// <summary>
        /// Must be a JSON integer within Int32 range; with default options a fractional value such
        /// as 1.5 or a quoted number makes the reader throw.
        /// </summary>
        [JsonPropertyName("notificationDelay")]
        public int notificationDelay { get; set; }

        [JsonPropertyName("generalPurposeTags")]
        public List<string> generalPurposeTags { get; set; }

        [JsonPropertyName("accountingDepartmentEmails")]
        public List<string> accountingDepartmentEmails { get; set; }

        [JsonPropertyName("customerCellNumbers")]
        public List<string> customerCellNumbers { get; set; }

        [JsonPropertyName("readOnlyAccessEmails")]
        public List<string> readOnlyAccessEmails { get; set; }

        [JsonPropertyName("thirdPartyEmails")]
        public List<string> thirdPartyEmails { get; set; }

        [JsonPropertyName("aseds")]
        public string aseds { get; set; }

        [JsonPropertyName("extraStructuredContent")]
        public string extraStructuredContent { get; set; }

        [JsonPropertyName("extraStructuredContentType")]
        public string extraStructuredContentType { get; set; }

        [JsonPropertyName("transmissionMethod")]
        public string transmissionMethod { get; set; }

        [JsonPropertyName("user")]
        public string user { get; set; }

        [JsonPropertyName("documentTags")]
        public List<string> documentTags { get; set; }

        [JsonPropertyName("zipCodeForPostOffice")]
        public string zipCodeForPostOffice { get; set; }

        /// <summary>
        /// Both flags read false when absent, so an omitted key and an explicit false look the same
        /// after deserialization.
        /// </summary>
        [JsonPropertyName("sendAsPdf")]
        public bool sendAsPdf { get; set; }

        [JsonPropertyName("avoidEmailGrouping")]
        public bool avoidEmailGrouping { get; set; }

        [JsonPropertyName("pdfNotificationEmails")]
        public List<string> pdfNotificationEmails { get; set; }

        [JsonPropertyName("documentTemplate")]
        public string documentTemplate { get; set; }

        [JsonPropertyName("qrCodePPM")]
        public int qrCodePPM { get; set; }

        [JsonPropertyName("callback")]
        public bool callback { get; set; }

        [JsonPropertyName("approvalDocumentId")]
        public string approvalDocumentId { get; set; }
    }
}
