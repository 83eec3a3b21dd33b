/*
 * Root JSON document for one invoice: header identifiers (series, number, issue date, type and
 * currency codes), three party objects, distribution, payment and additional details, an array of
 * DetailsImpact lines, summaries, taxes and VAT analysis, and several flags. It also carries
 * string fields holding raw XML and response payloads next to the structured data. Nested objects
 * and lists deserialize to null when their keys are absent, numbers to 0 and booleans to false.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class InvoicesImpactDoc
    {
        /// <summary>
        /// Mark is PascalCase in C# but is read and written under the lowercase key mark; a JSON
        /// value beyond the range of long fails deserialization.
        /// </summary>
        [JsonPropertyName("mark")]
        public long Mark { get; set; }

        [JsonPropertyName("currencyCode")]
        public string currencyCode { get; set; }

        [JsonPropertyName("invoiceTypeCode")]
        public string invoiceTypeCode { get; set; }

        /// <summary>
        /// VariationType is an int under the key variationType; no allowed values are checked here.
        /// </summary>
        [JsonPropertyName("variationType")]
        public int VariationType { get; set; }

        [JsonPropertyName("documentTypeCode")]
        public string documentTypeCode { get; set; }

        /// <summary>
        /// series and number are strings, so a number such as 00042 keeps its leading zeros.
        /// </summary>
        [JsonPropertyName("series")]
        public string series { get; set; }

        [JsonPropertyName("number")]
        public string number { get; set; }

        /// <summary>
        /// dateIssued is a non-nullable DateTime: an absent key leaves DateTime.MinValue and a JSON
        /// null throws during deserialization.
        /// </summary>
        [JsonPropertyName("dateIssued")]
        public DateTime dateIssued { get; set; }

        [JsonPropertyName("relativeDocuments")]
        public List<string> relativeDocuments { get; set; }

        [JsonPropertyName("correlatedInvoices")]
        public List<string> correlatedInvoices { get; set; }

        [JsonPropertyName("orderCode")]
        public string orderCode { get; set; }

        /// <summary>
        /// issuer, counterParty and recipient share the InvoicePartyImpact type; each can be null
        /// on its own when its key is missing.
        /// </summary>
        [JsonPropertyName("issuer")]
        public InvoicePartyImpact issuer { get; set; }

        [JsonPropertyName("counterParty")]
        public InvoicePartyImpact counterParty { get; set; }

        [JsonPropertyName("recipient")]
        public InvoicePartyImpact recipient { get; set; }

        [JsonPropertyName("distributionDetails")]
        public DistributionDetailsImpact distributionDetails { get; set; }

        [JsonPropertyName("paymentDetails")]
        public PaymentDetailsImpact paymentDetails { get; set; }

        [JsonPropertyName("additionalDetails")]
        public AdditionalDetailsImpact additionalDetails { get; set; }

        /// <summary>
        /// details is an array rather than a List, so its length is fixed once deserialized; adding
        /// a line means building a new array.
        /// </summary>
        [JsonPropertyName("details")]
        public DetailsImpact[] details { get; set; }

        [JsonPropertyName("summaries")]
        public SummariesImpact summaries { get; set; }

        [JsonPropertyName("taxes")]
        public List<TaxImpact> taxes { get; set; }

        [JsonPropertyName("vatAnalysis")]
        public VatImpact vatAnalysis { get; set; }

        [JsonPropertyName("b2GDetails")]
        public B2GDetailsImpact b2GDetails { get; set; }
        [JsonPropertyName("miscellaneousData")]
        public B2GDetailsImpact miscellaneousData { get; set; }
        /// <summary>
        /// vatPaymentSuspension, selfPricing, isDelayed and isFuelInvoice read as false when their
        /// keys are absent.
        /// </summary>
        [JsonPropertyName("vatPaymentSuspension")]
        public bool vatPaymentSuspension { get; set; }

        [JsonPropertyName("selfPricing")]
        public bool selfPricing { get; set; }

        [JsonPropertyName("isDelayed")]
        public bool isDelayed { get; set; }

        /// <summary>
        /// isDelayedCode is stored alongside isDelayed; nothing here keeps the two consistent.
        /// </summary>
        [JsonPropertyName("isDelayedCode")]
        public TransmissionFailureEnumstring isDelayedCode { get; set; }

        [JsonPropertyName("isFuelInvoice")]
        public bool isFuelInvoice { get; set; }

        /// <summary>
        /// aadeXml, iaprResponse and erpQrCode are opaque strings; this class neither parses nor
        /// validates their contents.
        /// </summary>
        [JsonPropertyName("aadeXml")]
        public string aadeXml { get; set; }

        [JsonPropertyName("iaprResponse")]
        public string iaprResponse { get; set; }
        [JsonPropertyName("erpQrCode")]
        public string erpQrCode { get; set; }

        /// <summary>
        /// The request and response lists are held separately; nothing here pairs their entries by
        /// index.
        /// </summary>
        [JsonPropertyName("iaprAdditionalPaymentRequests")]
        public List<string> iaprAdditionalPaymentRequests { get; set; }

        [JsonPropertyName("iaprAdditionalPaymentResponses")]
        public List<string> iaprAdditionalPaymentResponses { get; set; }
    }
}
