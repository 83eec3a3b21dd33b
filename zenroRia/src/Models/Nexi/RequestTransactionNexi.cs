/*
 * Collects the fields of a transaction request. These are type, amounts, options, customer data,
 * the initial transaction, provider data from the Epay models and an ECR token.
 */
using zenroRia.Models.Epay;

namespace zenroRia.Models.Nexi
{
    public class RequestTransactionNexi
    {
        /// <summary>
        /// Value fields are nullable, so an unset field stays null rather than becoming 0 or false.
        /// </summary>
        public int? TxnType { get; set; }
        public int? Amount { get; set; }
        public int? TipAmount { get; set; }
        public int? CashbackAmount { get; set; }
        public int? CurrencyCode { get; set; }
        public int? Instalments { get; set; }
        public bool? IsTaxFree { get; set; }
        public bool? PreloadTransaction { get; set; }
        public int? PreloadExpiration { get; set; }
        public bool? OnBehalfCollection { get; set; }
        public string CustomerReference { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public string InitialTransaction { get; set; }
        public ProviderDataEpay ProviderData { get; set; }
        /// <summary>
        /// This resolves to the Nexi EcrTokenData, because this class sits in that namespace.
        /// </summary>
        public EcrTokenData ecrTokenData { get; set; }
        public int? Timeout { get; set; }
        public int? PaymentType { get; set; }
        public string Id { get; set; }
    }
}
