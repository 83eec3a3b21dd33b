/*
 * Represents one invoice line as exchanged in JSON: identification and descriptions, quantity with
 * its measurement unit, pricing totals, per-line tax amounts with category codes, a ship-type
 * object and three nested ClassificationImpact objects. Amounts are doubles and codes are ints, so
 * an absent key reads as 0, which cannot be told apart from an explicit zero. Two array properties
 * typed from zenroRia.Models.xml are marked JsonIgnore: they exist only on the in-memory object
 * and are neither written to nor filled from the JSON.
 */
using zenroRia.Models.xml;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class DetailsImpact
    {
        /// <summary>
        /// lineNo is stored as given; nothing here checks that it is unique or ordered among the
        /// lines of a document.
        /// </summary>
        [JsonPropertyName("lineNo")]
        public int lineNo { get; set; }

        [JsonPropertyName("code")]
        public string code { get; set; }

        [JsonPropertyName("cpvCode")]
        public string cpvCode { get; set; }

        [JsonPropertyName("itemCodification")]
        public string itemCodification { get; set; }

        [JsonPropertyName("categoryId")]
        public string categoryId { get; set; }

        /// <summary>
        /// descriptions holds several text lines for the item and is null when the key is missing.
        /// </summary>
        [JsonPropertyName("descriptions")]
        public List<string> descriptions { get; set; }

        [JsonPropertyName("measurementUnit")]
        public string measurementUnit { get; set; }

        /// <summary>
        /// measurementUnitCode is an int while measurementUnit and measurementUnitCodeEN are
        /// strings, so a quoted code in the JSON fails deserialization under default options.
        /// </summary>
        [JsonPropertyName("measurementUnitCode")]
        public int measurementUnitCode { get; set; }

        [JsonPropertyName("measurementUnitCodeEN")]
        public string measurementUnitCodeEN { get; set; }

        [JsonPropertyName("quantity")]
        public double quantity { get; set; }

        [JsonPropertyName("invoiceDetailTypeCode")]
        public int invoiceDetailTypeCode { get; set; }

        [JsonPropertyName("incomeClassification")]
        public ClassificationImpact incomeClassification { get; set; }

        [JsonPropertyName("expensesClassification")]
        public ClassificationImpact expensesClassification { get; set; }

        [JsonPropertyName("vatClassification")]
        public ClassificationImpact vatClassification { get; set; }

        [JsonPropertyName("unitPrice")]
        public double unitPrice { get; set; }

        /// <summary>
        /// netTotal, vatTotal and total are independent stored values; nothing in this class
        /// recomputes or checks that, for example, netTotal 100 plus vatTotal 24 equals total 124.
        /// </summary>
        [JsonPropertyName("netTotal")]
        public double netTotal { get; set; }

        [JsonPropertyName("total")]
        public double total { get; set; }

        [JsonPropertyName("vatCategory")]
        public string vatCategory { get; set; }

        [JsonPropertyName("vatCategoryCode")]
        public int vatCategoryCode { get; set; }

        [JsonPropertyName("vatTotal")]
        public double vatTotal { get; set; }

        /// <summary>
        /// totalNetValueBeforeTotalDiscount is a separate stored figure next to netTotal; no
        /// relation between the two is enforced here.
        /// </summary>
        [JsonPropertyName("totalNetValueBeforeTotalDiscount")]
        public double totalNetValueBeforeTotalDiscount { get; set; }
        [JsonPropertyName("vatExemptionCategoryCode")]
        public int vatExemptionCategoryCode { get; set; }

        /// <summary>
        /// shipType is null when its key is absent.
        /// </summary>
        [JsonPropertyName("shipType")]
        public ShipTypeImpact shipType { get; set; }
        /// <summary>
        /// Each withheld, stamp-duty, fees and other-taxes amount is followed by an int category
        /// code property; deductionsAmount has no code partner.
        /// </summary>
        [JsonPropertyName("withheldAmount")]
        public double withheldAmount { get; set; }
        [JsonPropertyName("withheldPercentCategoryCode")]
        public int withheldPercentCategoryCode { get; set; }
        [JsonPropertyName("stampDutyAmount")]
        public double stampDutyAmount { get; set; }
        [JsonPropertyName("stampDutyPercentCategoryCode")]
        public int stampDutyPercentCategoryCode { get; set; }
        [JsonPropertyName("feesAmount")]
        public double feesAmount { get; set; }
        [JsonPropertyName("feesPercentCategoryCode")]
        public int feesPercentCategoryCode { get; set; }
        [JsonPropertyName("otherTaxesAmount")]
        public double otherTaxesAmount { get; set; }
        [JsonPropertyName("otherTaxesPercentCategoryCode")]
        public int otherTaxesPercentCategoryCode { get; set; }
        [JsonPropertyName("deductionsAmount")]
        public double deductionsAmount { get; set; }
        /// <summary>
        /// IsInformative and IsHidden use PascalCase keys, unlike the camelCase keys of the other
        /// properties, so JSON producers must match that exact spelling unless the serializer is
        /// set to case-insensitive matching.
        /// </summary>
        [JsonPropertyName("IsInformative")]
        public bool IsInformative { get; set; }
        [JsonPropertyName("IsHidden")]

        public bool IsHidden { get; set; }
        /// <summary>
        /// How recordTypeCode appears in JSON follows the declaration of recordTypeCodeEnum and the
        /// serializer options in use.
        /// </summary>
        [JsonPropertyName("recordTypeCode")]
        public recordTypeCodeEnum recordTypeCode { get; set; }

        /// <summary>
        /// Excluded from JSON; although annotated non-nullable, IncomeClassification still starts
        /// as null until code assigns it.
        /// </summary>
        [JsonIgnore]
        public zenroRia.Models.xml.IncomeClassification[] IncomeClassification { get; set; }
        /// <summary>
        /// ExpenseClassification is annotated nullable, unlike IncomeClassification, so the
        /// compiler warns when it is dereferenced without a null check.
        /// </summary>
        [JsonIgnore]
        public zenroRia.Models.xml.ExpenseClassification[]? ExpenseClassification { get; set; }

    }
}
