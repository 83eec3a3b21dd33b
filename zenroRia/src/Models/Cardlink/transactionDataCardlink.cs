/*
 * Holds one flat set of terminal transaction fields, used inside both the transactionCardlink
 * request and the resTransactionDataCardlink reply. Every field can be null. Strings default to
 * null, and numbers are int? or long?, so an unset field stays null instead of becoming 0. Most
 * amounts, such as amount, batchNetAmount and foreignAmount, are strings, while tipAmount is an
 * int?, so code that totals them has to parse the strings first. The class has no logic; all its
 * members are auto-properties.
 */
namespace zenroRia.Models.Cardlink
{
    public class transactionDataCardlink
    {
        public string firstByteOriginalTrans { get; set; }
        public string uniqueIntegratorId { get; set; }
        public string tlvData { get; set; }
        /// <summary>
        /// sessionId is a string but originalSessionID further down is an int?, so matching a reply
        /// to an earlier session needs a conversion between the two types.
        /// </summary>
        public string sessionId { get; set; }
        public string uniqueTxnId { get; set; }
        /// <summary>
        /// responseCode and responseCodeMessage are separate strings, and nothing here keeps the
        /// message consistent with the code.
        /// </summary>
        public string responseCode { get; set; }
        public string merchantName { get; set; }
        public string address { get; set; }
        /// <summary>
        /// postalCode is an int?, so it can only hold an all-digit value up to 2,147,483,647; a
        /// code containing letters or spaces cannot be stored here.
        /// </summary>
        public int? postalCode { get; set; }
        public string town { get; set; }
        public string vatRegNo { get; set; }
        public string mcc { get; set; }
        public string responseCodeMessage { get; set; }
        public string cardType { get; set; }
        public string accountNumber { get; set; }
        public string referenceNumber { get; set; }
        public string authorizationCode { get; set; }
        /// <summary>
        /// batchNumber and batchTotalCounter are int?, but the batch amounts and batchTotals are
        /// strings.
        /// </summary>
        public int? batchNumber { get; set; }
        public string batchNetAmount { get; set; }
        public string batchOriginalAmount { get; set; }
        public int? batchTotalCounter { get; set; }
        /// <summary>
        /// amount is a string but tipAmount is an int?, so adding a tip to the amount means parsing
        /// amount first. A null tipAmount means no tip value was set.
        /// </summary>
        public string amount { get; set; }
        public int? msgOptions { get; set; }
        public int? tipAmount { get; set; }
        public string foreignAmount { get; set; }
        /// <summary>
        /// foreignAmount is text, while its currency code is an int?.
        /// </summary>
        public int? foreignCurrencyCode { get; set; }
        public int? exchangeRateIncludingMarkup { get; set; }
        public int? dccMarkupPercentage { get; set; }
        public int? dccExchangeDateOfRate { get; set; }
        public int? roomNumber { get; set; }
        /// <summary>
        /// checkoutDate, agreementDate, checkinDate and cardExpiryDate are int?, so each holds a
        /// date only as a plain number within int range, not as a DateTime.
        /// </summary>
        public int? checkoutDate { get; set; }
        public int? agreementNumber { get; set; }
        public int? agreementDate { get; set; }
        public string browserOutlet { get; set; }
        public int? ecrReferenceNumber { get; set; }
        public int? eftReferenceNumber { get; set; }
        public string billerTid { get; set; }
        public string printingResult { get; set; }
        public string printData { get; set; }
        public string batchTotals { get; set; }
        public string eftTerminalId { get; set; }
        public int? reconciliationMode { get; set; }
        public int? bankId { get; set; }
        public string acquirerName { get; set; }
        public int? numberOfInstallments { get; set; }
        public int? numberOfPostdatedInstallments { get; set; }
        public int? checkinDate { get; set; }
        public string cashierNumber { get; set; }
        public string tillNumber { get; set; }
        public string invoiceNumber { get; set; }
        public string invoiceNumberCumulative { get; set; }
        public int? earned { get; set; }
        public string balance { get; set; }
        public string discount { get; set; }
        public string redemption { get; set; }
        public string bonusPoolBlock { get; set; }
        public string mid { get; set; }
        public string sn { get; set; }
        public string city { get; set; }
        public string phone { get; set; }
        public string applicationName { get; set; }
        public int? cardExpiryDate { get; set; }
        public string posTerminalVersion { get; set; }
        public string paymentSpecs { get; set; }
        public string aid { get; set; }
        public string tc { get; set; }
        public string transactionType { get; set; }
        public int? applicationSupportList { get; set; }
        /// <summary>
        /// pan is a long? so a full card number fits; cvv2_cvc2 and token are int?, so a value longer than int can hold will not fit.
        /// </summary>
        public long? pan { get; set; }
        public int? cvv2_cvc2 { get; set; }
        public int? token { get; set; }
        public string go4moreProducts { get; set; }
        /// <summary>
        /// txnDateTime and dateTimeRA are strings, so no date parsing happens when the object is
        /// filled.
        /// </summary>
        public string txnDateTime { get; set; }
        /// <summary>
        /// This ecrId is separate from serviceDataCardlink.ecrId, and nothing here keeps the two
        /// equal.
        /// </summary>
        public string ecrId { get; set; }
        public string operatorNum { get; set; }
        public string rcptNum { get; set; }
        public string customDataRR { get; set; }
        public string mac { get; set; }
        public int? originalSessionID { get; set; }
        public string dateTimeRA { get; set; }
        public string text { get; set; }
        public int? echoInit { get; set; }
        public string commandName { get; set; }
        public string parameterValue { get; set; }
        public int? thirdPartyId { get; set; }
        public string uid { get; set; }
        public string uniqueEntryNumber { get; set; }
        public string dateTimeProviderSignature { get; set; }
        /// <summary>
        /// amountPayable, netValue, vatValue and totalValue are independent strings; nothing here
        /// checks that totalValue equals netValue plus vatValue.
        /// </summary>
        public string amountPayable { get; set; }
        public string netValue { get; set; }
        public string vatValue { get; set; }
        public string totalValue { get; set; }
        public string posId { get; set; }
        public int? foodService { get; set; }
        public string providersId { get; set; }
        /// <summary>
        /// resendSessionId is a string while resendStatus is an int?.
        /// </summary>
        public string resendSessionId { get; set; }
        public int? taxFree { get; set; }
        public int? airlineVessel { get; set; }
        public string signature { get; set; }
        public string ecrToken { get; set; }
        public int? resendStatus { get; set; }
        public int? totalTxnsCount { get; set; }
        public string appVersion { get; set; }
        public string uniquePaymentId { get; set; }
        public string uniquePaymentIdECR { get; set; }
        public string msgType { get; set; }
        public string msgCode { get; set; }

    }
}
