/*
 * Groups contract and order references: a start and end date, name and code identifiers, budget
 * and co-funding codes and a list of order numbers, all bound to JSON by System.Text.Json. The
 * three DateTime properties are non-nullable, so an absent key leaves DateTime.MinValue, and an
 * explicit JSON null makes deserialization throw instead of producing null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class ContractOrderDetailsImpact
    {
        [JsonPropertyName("startDate")]
        public DateTime startDate { get; set; }

        [JsonPropertyName("endDate")]
        public DateTime endDate { get; set; }

        [JsonPropertyName("contractTypeCode")]
        public string contractTypeCode { get; set; }

        [JsonPropertyName("name")]
        public string name { get; set; }

        [JsonPropertyName("code")]
        public string code { get; set; }

        [JsonPropertyName("date")]
        public DateTime date { get; set; }

        [JsonPropertyName("webPostNumber")]
        public string webPostNumber { get; set; }

        [JsonPropertyName("budgetRegistrationCode")]
        public string budgetRegistrationCode { get; set; }

        [JsonPropertyName("budgetCommitmentCode")]
        public string budgetCommitmentCode { get; set; }

        /// <summary>
        /// orderNumbers is null, not empty, when the key is missing, so callers must check before
        /// iterating.
        /// </summary>
        [JsonPropertyName("orderNumbers")]
        public List<string> orderNumbers { get; set; }

        [JsonPropertyName("misCode")]
        public string misCode { get; set; }

        [JsonPropertyName("coFundingProjectCode")]
        public string coFundingProjectCode { get; set; }

        /// <summary>
        /// coFundingProjectYear is a string, so the JSON must give it quoted; an unquoted number
        /// fails deserialization under default options.
        /// </summary>
        [JsonPropertyName("coFundingProjectYear")]
        public string coFundingProjectYear { get; set; }

        [JsonPropertyName("coFundingProjectDeedCode")]
        public string coFundingProjectDeedCode { get; set; }
    }
}
