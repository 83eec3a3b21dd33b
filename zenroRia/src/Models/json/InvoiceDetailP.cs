/*
 * Describes one invoice line for System.Text.Json. It holds quantities; net, VAT and total values;
 * VAT and unit codes in two forms; classification strings; item codes; and nested tax info and
 * item properties. Several codes come as a pair, an int code and a string field with a Ubl suffix,
 * and nothing here keeps the two of a pair consistent. The two classification arrays are ignored
 * by JSON and are only filled by code.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.json
{
    [Serializable]
    public class InvoiceDetailP
    {
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        [JsonPropertyName("recType")]
        public int RecType { get; set; }

        [JsonPropertyName("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// A second decimal quantity kept beside Quantity; the two are independent, and neither is
        /// derived from the other here.
        /// </summary>
        [JsonPropertyName("quantity15")]
        public decimal Quantity15 { get; set; }

        [JsonPropertyName("entityName")]
        public string EntityName { get; set; }

        [JsonPropertyName("invoiceDetailType")]
        public int InvoiceDetailType { get; set; }

        [JsonPropertyName("fuelCode")]
        public int FuelCode { get; set; }


        [JsonPropertyName("netValue")]
        public decimal NetValue { get; set; }

        [JsonPropertyName("totalValue")]
        public decimal TotalValue { get; set; }

        [JsonPropertyName("vatCategory")]
        public int VatCategory { get; set; }

        [JsonPropertyName("vatCategoryUbl")]
        public string VatCategoryUbl { get; set; }

        [JsonPropertyName("vatExemption")]
        public int VatExemption { get; set; }

        [JsonPropertyName("vatExemptionUbl")]
        public string VatExemptionUbl { get; set; }

        [JsonPropertyName("vatAmount")]
        public decimal VatAmount { get; set; }

        [JsonPropertyName("vatPercent")]
        public decimal vatPercent { get; set; }

        [JsonPropertyName("measurementUnit")]
        public int UnitOfMeasurement { get; set; }

        [JsonPropertyName("measurementUnitUbl")]
        public string UnitOfMeasurementUbl { get; set; }

        /// <summary>
        /// Its initializer equals the int default, so a missing key reads as 0 either way.
        /// </summary>
        [JsonPropertyName("otherMeasurementUnitQuantity")]
        public int otherMeasurementUnitQuantity { get; set; } = 0;

        [JsonPropertyName("otherMeasurementUnitTitle")]
        public string otherMeasurementUnitTitle { get; set; }

        /// <summary>
        /// Bound to the JSON key lineCommnets as written, so a payload must use that exact key for
        /// the comment to be read.
        /// </summary>
        [JsonPropertyName("lineCommnets")]
        public string LineCommets { get; set; }

        [JsonPropertyName("classificationCategory")]
        public string ClassificationCategory { get; set; }

        [JsonPropertyName("classificationType")]
        public string ClassificationType { get; set; }

        [JsonPropertyName("classificationVatType")]
        public string ClassificationVatType { get; set; }

        [JsonPropertyName("cpvCode")]
        public string CpvCode { get; set; }

        [JsonPropertyName("taricNo")]
        public string taricNo { get; set; }

        [JsonPropertyName("itemCode")]
        public string itemCode { get; set; }

        [JsonPropertyName("taxInfo")]
        public TaxInfoP taxInfo { get; set; }

        [JsonPropertyName("itemProperties")]
        public List<itemPropertiesP> itemProperties { get; set; }

        [JsonPropertyName("notVAT195")]
        public string notVAT195 { get; set; }

        /// <summary>
        /// Typed from the xml namespace rather than the json one, and skipped in both directions of
        /// JSON serialization.
        /// </summary>
        [JsonIgnore]
        public xml.IncomeClassification[] IncomeClassification { get; set; }

        [JsonIgnore]
        public xml.ExpenseClassification[] ExpenseClassification { get; set; }

    }
}
