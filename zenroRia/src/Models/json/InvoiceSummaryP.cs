/*
 * Invoice totals as decimals read from JSON numbers; nothing here checks that TotalValue equals
 * TotalNetValue plus TotalVatAmount, as in 100 + 24 = 124.
 */
using System;
using System.Text.Json.Serialization;
namespace zenroRia.Models.json
{
    [System.SerializableAttribute()]
    public class InvoiceSummaryP
    {
        [JsonPropertyName("totalNetValue")]
        public decimal TotalNetValue { get; set; }

        [JsonPropertyName("totalVatAmount")]
        public decimal TotalVatAmount { get; set; }

        [JsonPropertyName("totalValue")]
        public decimal TotalValue { get; set; }
    }
}
