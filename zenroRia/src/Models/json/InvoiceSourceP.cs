/*
 * The plural property Invoices holds a single InvoiceP, read from and written to the key invoice.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class InvoiceSourceP
    {

        [JsonPropertyName("invoice")]
        public InvoiceP Invoices { get; set; }
    }
}
