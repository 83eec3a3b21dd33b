namespace zenroRia.Models.Viva
{
    /// <summary>
    /// Fiscal provider data sent with a Viva transaction request.
    /// </summary>
    public class ProviderDataViva
    {
        public string Uid { get; set; }
        public string Mark { get; set; }
        public string SignatureTimestamp { get; set; }
        public decimal NetAmount { get; set; }
        public decimal VatAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public string ProviderId { get; set; }
        public string Signature { get; set; }
    }
}
