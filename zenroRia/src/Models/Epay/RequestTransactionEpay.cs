/*
 * Describes one Epay transaction request. Every value field can be null, so a field left unset
 * stays null. It nests ProviderDataEpay and EcrTokenData, and it keeps TxnType and PaymentType as
 * int? rather than as EnumsEpay types.
 */
namespace zenroRia.Models.Epay
{
    public class RequestTransactionEpay
    {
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
    
        public ProviderDataEpay providerData { get; set; }
        public EcrTokenData ecrTokenData { get; set; }
        public int? Timeout { get; set; }
        /// <summary>
        /// Keeping this nullable separates "not set" from an explicit 0, which in
        /// EnumsEpay.PaymentType is CARD_PAYMENT.
        /// </summary>
        public int? PaymentType { get; set; }

        public string Id { get; set; }
    }
}
