/*
 * Describes one party on an invoice: registered name, tax identifiers and office, activities and
 * contact lists, an AddressImpact, branch data, tax representative fields and a nested BankImpact.
 * InvoicesImpactDoc uses this same type for its issuer, counterParty and recipient. The null!
 * initializers only quiet nullable warnings; those properties still start as null, as do the lists
 * and taxRepresentativeCountryCode, which have no initializer.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class InvoicePartyImpact
    {
        [JsonPropertyName("registeredName")]
        public string registeredName { get; set; } = null!;

        [JsonPropertyName("vat")]
        public string vat { get; set; } = null!;

        [JsonPropertyName("taxOffice")]
        public string taxOffice { get; set; } = null!;

        [JsonPropertyName("taxOfficeCode")]
        public string taxOfficeCode { get; set; } = null!;

        [JsonPropertyName("activities")]
        public List<string> activities { get; set; }

        [JsonPropertyName("generalCommercialRegistryNumber")]
        public string generalCommercialRegistryNumber { get; set; } = null!;

        [JsonPropertyName("phones")]
        public List<string> phones { get; set; }

        [JsonPropertyName("faxes")]
        public List<string> faxes { get; set; }

        [JsonPropertyName("emails")]
        public List<string> emails { get; set; }

        [JsonPropertyName("address")]
        public AddressImpact address { get; set; } = null!;

        [JsonPropertyName("branch")]
        public string branch { get; set; } = null!;

        /// <summary>
        /// branchCode is an int while branch is a string; a missing key gives 0, indistinguishable
        /// from an explicit 0.
        /// </summary>
        [JsonPropertyName("branchCode")]
        public int branchCode { get; set; }

        [JsonPropertyName("taxRepresentativeName")]
        public string taxRepresentativeName { get; set; } = null!;

        [JsonPropertyName("taxRepresentativeVat")]
        public string taxRepresentativeVat { get; set; } = null!;
        [JsonPropertyName("taxRepresentativeCountryCode")]
        public string taxRepresentativeCountryCode { get; set; }

        [JsonPropertyName("bank")]
        public BankImpact bank { get; set; } = null!;
    }
}
