/*
 * Request body for a payment tied to an issued invoice. It carries the issuer VAT number, issue
 * date, branch, type, series and invoiceAA as strings, an optional mark, net, VAT and total
 * values, the amount to pay, and terminal and nsp codes.
 */
using System.Text.Json.Serialization;
using System;
namespace zenroRia.Models.json
{

    [System.SerializableAttribute()]
    public class RequestPaymentP
    {
        [JsonPropertyName("externalSystemId")]
        public string externalSystemId { get; set; }

        [JsonPropertyName("issuerVatNumber")]
        public string issuerVatNumber { get; set; }

        /// <summary>
        /// Non-nullable, so a missing key leaves DateTime.MinValue; the default reader accepts ISO
        /// 8601 text and throws on other formats.
        /// </summary>
        [JsonPropertyName("invoiceIssueDate")]
        public System.DateTime invoiceIssueDate { get; set; }

        [JsonPropertyName("companyBranch")]
        public string companyBranch { get; set; }

        [JsonPropertyName("invoiceType")]
        public string invoiceType { get; set; }

        [JsonPropertyName("invoiceSeries")]
        public string invoiceSeries { get; set; }

        [JsonPropertyName("invoiceAA")]
        public string invoiceAA { get; set; }

        /// <summary>
        /// WhenWritingNull omits the key while mark is null, so a request without a mark sends no
        /// mark field at all rather than mark: null.
        /// </summary>
        [JsonPropertyName("mark")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public long? mark { get; set; }

        [JsonIgnore]
        public bool markSpecified { get; set; }

        [JsonPropertyName("netValue")]
        public decimal netValue { get; set; }

        [JsonPropertyName("vatAmount")]
        public decimal vatAmount { get; set; }

        [JsonPropertyName("totalValue")]
        public decimal totalValue { get; set; }

        [JsonPropertyName("paymentAmount")]
        public decimal paymentAmount { get; set; }

        [JsonPropertyName("terminalId")]
        public string terminalId { get; set; }

        [JsonPropertyName("nspCode")]
        public string nspCode { get; set; }


    }
}
