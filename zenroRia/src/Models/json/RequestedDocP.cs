/*
 * Holds an array of InvoiceP under the JSON key invoice, for several invoices in one document.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class RequestedDocP
    {

        [JsonPropertyName("invoice")]
        public InvoiceP[] Invoices { get; set; }
    }
}
