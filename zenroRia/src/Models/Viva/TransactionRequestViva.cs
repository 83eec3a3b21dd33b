/*
 * Collects a transaction request. It holds terminal ids, amount and tip, currency, references,
 * session ids, a cash register id, AADE provider signature fields, preload settings and provider
 * data.
 */
using zenroRia.Models.Epay;

namespace zenroRia.Models.Viva
{
    public class TransactionRequestViva
    {
        public string terminalId { get; set; }
        public string virtualTerminalId { get; set; }
        /// <summary>
        /// amount and tipAmount are non-nullable decimals, so they hold 0 when unset.
        /// </summary>
        public decimal amount { get; set; }
        public string currencyCode { get; set; }
        public string merchantReference { get; set; }
        public string sessionId { get; set; }
        public string parentSessionId { get; set; }
        public decimal tipAmount { get; set; }
        public string cashRegisterId { get; set; }
        public string aadeProviderId { get; set; }
        public string aadeProviderSignatureData { get; set; }
        public string aadeProviderSignature { get; set; }
        public bool aadePreloaded { get; set; }
        public int? aadePreloadedDuration { get; set; }
        public ProviderDataViva providerData { get; set; }
    }
}
