/*
 * Models invoice totals as doubles, plus lists of income and expense classifications.
 * JsonPropertyName maps each property to its JSON key. All keys are camelCase except
 * TotalCatalogNetAmount.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    /// <summary>
    /// System.Text.Json ignores the Serializable attribute and uses the JsonPropertyName attributes
    /// for key names.
    /// </summary>
    [Serializable]
    public class SummariesImpact
    {

        /// <summary>
        /// This key starts with a capital T, unlike the others. System.Text.Json matches names
        /// case-sensitively by default, so the incoming key must be spelled exactly this way.
        /// </summary>
        [JsonPropertyName("TotalCatalogNetAmount")]
        public double TotalCatalogNetAmount { get; set; }

        [JsonPropertyName("totalNetAmount")]
        public double totalNetAmount { get; set; }

        [JsonPropertyName("totalVATAmount")]
        public double totalVATAmount { get; set; }

        [JsonPropertyName("totalGrossValue")]
        public double totalGrossValue { get; set; }

        [JsonPropertyName("totalWithheldAmount")]
        public double totalWithheldAmount { get; set; }

        [JsonPropertyName("totalFeesAmount")]
        public double totalFeesAmount { get; set; }

        [JsonPropertyName("totalStampDutyAmount")]
        public double totalStampDutyAmount { get; set; }

        [JsonPropertyName("totalOtherTaxesAmount")]
        public double totalOtherTaxesAmount { get; set; }

        [JsonPropertyName("totalDeductionsAmount")]
        public double totalDeductionsAmount { get; set; }

        [JsonPropertyName("totalAllowances")]
        public double totalAllowances { get; set; }

        [JsonPropertyName("totalCharges")]
        public double totalCharges { get; set; }

        /// <summary>
        /// This is the one total here marked as being in accounting currency.
        /// </summary>
        [JsonPropertyName("totalVATAmountInAccountingCurrency")]
        public double totalVATAmountInAccountingCurrency { get; set; }

        /// <summary>
        /// The totals are doubles, so sums can carry binary rounding; for example, 0.1 + 0.2 gives
        /// 0.30000000000000004. Round before comparing a computed sum with totalPayableAmount.
        /// </summary>
        [JsonPropertyName("totalPayableAmount")]
        public double totalPayableAmount { get; set; }

        /// <summary>
        /// Nothing initializes these lists, so each one stays null when its key is missing from the
        /// JSON.
        /// </summary>
        [JsonPropertyName("incomeClassifications")]
        public List<ClassificationImpact> incomeClassifications { get; set; }

        [JsonPropertyName("expensesClassifications")]
        public List<ClassificationImpact> expensesClassifications { get; set; }

    }
}
