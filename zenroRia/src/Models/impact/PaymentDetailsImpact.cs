/*
 * Collects payment data: terms text, piece count, balances, prepayment and rounding, electronic
 * payment references, a list of PaymentMethodImpact entries, a PaymentTermsImpact object, and
 * currency-exchange and expense figures. Every amount and rate is a double, so a missing key reads
 * as 0 and decimal fractions are stored approximately. Some strings are annotated nullable and
 * others are not, but at runtime each of them is null when its key is absent.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class PaymentDetailsImpact
    {
        [JsonPropertyName("transactionPaymentTerms")]
        public string transactionPaymentTerms { get; set; }

        [JsonPropertyName("totalPieces")]
        public int totalPieces { get; set; }

        /// <summary>
        /// previousBalance and newBalance are separate stored values; nothing here derives
        /// newBalance from previousBalance and the invoice total.
        /// </summary>
        [JsonPropertyName("previousBalance")]
        public double previousBalance { get; set; }

        [JsonPropertyName("newBalance")]
        public double newBalance { get; set; }

        [JsonPropertyName("prepaymentAmount")]
        public double prepaymentAmount { get; set; }

        [JsonPropertyName("roundingAmount")]
        public double roundingAmount { get; set; }

        [JsonPropertyName("electronicPaymentCode")]
        public string electronicPaymentCode { get; set; }

        /// <summary>
        /// electronicPaymentUrl is annotated nullable, so the compiler flags any dereference made
        /// without a check.
        /// </summary>
        [JsonPropertyName("electronicPaymentUrl")]
        public string? electronicPaymentUrl { get; set; }

        [JsonPropertyName("paymentMethods")]
        public List<PaymentMethodImpact> paymentMethods { get; set; }

        [JsonPropertyName("paymentTerms")]
        public PaymentTermsImpact paymentTerms { get; set; }

        /// <summary>
        /// paymentDate is non-nullable: an absent key gives DateTime.MinValue, and a JSON null
        /// makes deserialization throw.
        /// </summary>
        [JsonPropertyName("paymentDate")]
        public DateTime paymentDate { get; set; }

        [JsonPropertyName("paymentReferenceID")]

        public string? paymentReferenceID { get; set; }

        [JsonPropertyName("payingCompanyVATNumber")]
        public string? payingCompanyVATNumber { get; set; }

        [JsonPropertyName("otherPaymentDetails")]
        public string otherPaymentDetails { get; set; }

        [JsonPropertyName("counterpartCurrency")]

        public string? counterpartCurrency { get; set; }
        /// <summary>
        /// The rates and value fields are stored independently; a rate of 1.1 with
        /// localCurrencyValue 100 does not make this class fill counterpartCurrencyValue, which
        /// keeps whatever the JSON held.
        /// </summary>
        [JsonPropertyName("exchangeCurrencyRate")]
        public double exchangeCurrencyRate { get; set; }
        [JsonPropertyName("counterpartCurrencyRate")]
        public double counterpartCurrencyRate { get; set; }
        [JsonPropertyName("localCurrencyValue")]
        public double localCurrencyValue { get; set; }
        [JsonPropertyName("counterpartCurrencyValue")]
        public double counterpartCurrencyValue { get; set; }
        [JsonPropertyName("exchangeCurrency")]
        public string? exchangeCurrency { get; set; }

        [JsonPropertyName("counterpartNewBalance")]
        public double counterpartNewBalance { get; set; }
        [JsonPropertyName("expenses")]
        public double expenses { get; set; }
        [JsonPropertyName("localCurrencyExpenses")]
        public double localCurrencyExpenses { get; set; }
        [JsonPropertyName("exchangeCurrencyExpenses")]

        public double exchangeCurrencyExpenses { get; set; }
        [JsonPropertyName("exchangeCurrencyValue")]
        public double exchangeCurrencyValue { get; set; }
        [JsonPropertyName("securityAmount")]
        public double securityAmount { get; set; }
        /// <summary>
        /// totalAmountDescription is typed double, so its JSON value must be a number; a quoted
        /// string fails deserialization under default options.
        /// </summary>
        [JsonPropertyName("totalAmountDescription")]
        public double totalAmountDescription { get; set; }
        /// <summary>
        /// future1 to future4 are two strings followed by two doubles, bound only by their keys.
        /// </summary>
        [JsonPropertyName("future1")]
        public string future1 { get; set; }
        [JsonPropertyName("future2")]
        public string future2 { get; set; }
        [JsonPropertyName("future3")]
        public double future3 { get; set; }
        [JsonPropertyName("future4")]
        public double future4 { get; set; }

        /// <summary>
        /// fnbClearance is a list of strings and is null when its key is absent.
        /// </summary>
        [JsonPropertyName("fnbClearance")]
        public List<string> fnbClearance { get; set; }
    }
}
