/*
 * Root object of one invoice as exchanged in JSON, with parties, header, line details, payment
 * methods, tax totals, correlated invoices, summary, and publishing and messaging settings hanging
 * off it as nested objects. InvoiceSourceP wraps one of these and RequestedDocP holds an array of
 * them.
 */
using System.Text.Json.Serialization;
using System;
using System.Collections.Generic;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class InvoiceP
    {

        /// <summary>
        /// The JSON key is issuer while the property is InvoiceIssuer, so renaming the property
        /// leaves the wire name unchanged and the reverse also holds.
        /// </summary>
        [JsonPropertyName("issuer")]
        public InvoicePartyP InvoiceIssuer { get; set; }

        [JsonPropertyName("counterpart")]
        public InvoicePartyP InvoiceCounterpart { get; set; }

        [JsonPropertyName("representative")]
        public RepresentativeP Invoicerepresentative { get; set; }

        /// <summary>
        /// JsonIgnore keeps this flag out of the JSON in both directions; it exists only in memory
        /// and is false after deserialization.
        /// </summary>
        [JsonIgnore]
        public bool InvoiceDeliveryAddressSpecified { get; set; }

        [JsonPropertyName("invoiceHeader")]
        public InvoiceHeaderP InvoiceHeader { get; set; }

        /// <summary>
        /// An array, unlike the List members below, so its length is fixed once deserialized and
        /// adding a line means building a new array.
        /// </summary>
        [JsonPropertyName("invoiceDetails")]
        public InvoiceDetailP[] InvoiceDetails { get; set; }

        [JsonPropertyName("paymentMethods")]
        public List<PaymentMethodP> PaymentMethods { get; set; }

        [JsonPropertyName("taxesTotals")]
        public List<TaxesTotalsP> TaxesTotals { get; set; }

        [JsonPropertyName("correlatedInvoices")]
        public List<CorrelatedInvoicesP> CorrelatedInvoices { get; set; }

        [JsonPropertyName("invoiceSummary")]
        public InvoiceSummaryP InvoiceSummary { get; set; }

        [JsonPropertyName("publishType")]
        public int PublishType { get; set; }

        [JsonPropertyName("publishDetails")]
        public PublishDetailsP PublishDetails { get; set; }

        [JsonPropertyName("messages")]
        public MessagesP Messages { get; set; }

        [JsonPropertyName("delayedProcessCode")]
        public string DelayedProcessCode { get; set; }

        [JsonPropertyName("payee")]
        public PayeeP payee { get; set; }

        [JsonPropertyName("invoicePeriod")]
        public PayeeP invoicePeriod { get; set; }
    }
}
