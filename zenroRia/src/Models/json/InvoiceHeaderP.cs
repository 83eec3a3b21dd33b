/*
 * Describes an invoice header for System.Text.Json. It holds the series and number, dates, type
 * and currency codes, flags, point-of-service fields, and nested correlated-invoice and
 * delivery-note objects. Dates are nullable, so a missing or null key leaves them null instead of
 * DateTime.MinValue. Bool flags and point-of-service ints start at false and 0, which is also what
 * a payload without those keys yields.
 */
using System;
using System.Text.Json.Serialization;
using System.Runtime;

namespace zenroRia.Models.json
{
    [Serializable]
    public class InvoiceHeaderP
    {
        [JsonPropertyName("series")]
        public string Series { get; set; }

        /// <summary>
        /// A long bound to the key aa, so numbers beyond int range are accepted.
        /// </summary>
        [JsonPropertyName("aa")]
        public long SerialNumber { get; set; }

        [JsonPropertyName("issueDate")]
        public DateTime? IssueDate { get; set; }

        [JsonPropertyName("dueDate")]
        public DateTime? DueDate { get; set; }

        [JsonPropertyName("paymentTerms")]
        public string PaymentTerms { get; set; }

        /// <summary>
        /// DispatchDate is separate from despatchDate inside OtherDeliveryNoteHeaderP, and both can
        /// hold a value at once.
        /// </summary>
        [JsonPropertyName("dispatchDate")]
        public DateTime? DispatchDate { get; set; }

        [JsonPropertyName("invoiceNote")]
        public string InvoiceNote { get; set; }

        [JsonPropertyName("invoiceCode")]
        public string InvoiceCode { get; set; }

        [JsonPropertyName("invoiceType")]
        public string InvoiceType { get; set; }

        [JsonPropertyName("invoiceTypeUbl")]
        public string InvoiceTypeUbl { get; set; }

        [JsonPropertyName("currency")]
        public string Currency { get; set; }

        [JsonPropertyName("selfPricing")]
        public bool SelfPricing { get; set; } = false;

        [JsonPropertyName("movePurpose")]
        public int MovePurpose { get; set; }

        [JsonPropertyName("otherMovePurposeTitle")]
        public string otherMovePurposeTitle { get; set; }

        [JsonPropertyName("fuelInvoice")]
        public bool FuelInvoice { get; set; } = false;

        /// <summary>
        /// openPointOfService and closePointOfService are separate ints; nothing here requires them
        /// to agree or ties them to the pointOfService string.
        /// </summary>
        [JsonPropertyName("openPointOfService")]
        public int openPointOfService { get; set; } = 0;

        [JsonPropertyName("closePointOfService")]
        public int closePointOfService { get; set; } = 0;

        [JsonPropertyName("pointOfService")]
        public string pointOfService { get; set; } = null;

        [JsonPropertyName("despatchDocumentReference")]
        public string despatchDocumentReference { get; set; }

        [JsonPropertyName("actualDeliveryDate")]
        public DateTime? actualDeliveryDate { get; set; }

        [JsonPropertyName("vatPaymentSuspension")]
        public bool VatPaymentSuspension { get; set; } = false;

        [JsonPropertyName("vehicleNumber")]
        public string vehicleNumber { get; set; }

        [JsonPropertyName("correlatedInvoices")]
        public CorrelatedInvoicesP correlatedInvoices { get; set; }

        /// <summary>
        /// The same flag names exist on CorrelatedInvoicesP and ProviderData; these are separate
        /// values, and nothing in these classes keeps them in step.
        /// </summary>
        [JsonPropertyName("isDeliveryNote")]
        public bool isDeliveryNote { get; set; } = false;

        [JsonPropertyName("thirdPartyCollection")]
        public bool thirdPartyCollection { get; set; } = false;

        [JsonPropertyName("otherDeliveryNoteHeader")]
        public OtherDeliveryNoteHeaderP otherDeliveryNoteHeader { get; set; }



    }
}
