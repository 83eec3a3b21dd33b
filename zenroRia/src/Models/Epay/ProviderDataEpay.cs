/*
 * Groups provider data for a transaction: identifiers, signature fields, and net, VAT and total
 * amounts as int. Nothing here checks that TotalAmount equals NetAmount plus VatAmount.
 */
namespace zenroRia.Models.Epay
{
    public class ProviderDataEpay
    {
        public string Uid { get; set; }
        public string Mark { get; set; }
        public string SignatureTimestamp { get; set; }
        public int NetAmount { get; set; }
        public int VatAmount { get; set; }
        public int TotalAmount { get; set; }
        public int ProviderId { get; set; }
        public string Signature { get; set; }
    }
}
