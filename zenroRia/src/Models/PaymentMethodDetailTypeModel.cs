/*
 * Holds the details of one payment as a single flat record keyed by Id. Fields fall into groups:
 * the requested amounts and type codes, two signature groups, the outcome of the card transaction,
 * an Intent-prefixed block of request data, endpoint addresses, and free-form message strings. The
 * class has no methods, so it keeps no link between the groups, and each value is set on its own.
 */
namespace zenroRia.Models;
using System;
using System.ComponentModel.DataAnnotations;

public class PaymentMethodDetailTypeModel
{
    [Key]
    public long Id { get; set; }
    /// <summary>
    /// Nullable ints here and below stay null when a value was never supplied, while the decimal
    /// amounts default to 0 and cannot tell a missing value from zero.
    /// </summary>
    public int? aa { get; set; }
    public int? type { get; set; }
    public decimal amount { get; set; }
    public int? nspCode { get; set; }
    public int? transactionType { get; set; }
    public int? transactionProperty { get; set; }
    public int? PreloadExpiration { get; set; }
    public string? paymentMethodInfo { get; set; }
    public decimal tipAmount { get; set; }
    public decimal cashback { get; set; }
    public string? transactionId { get; set; }
    public string? tid { get; set; }
    public string? ProvidersUid { get; set; }
    public DateTime? ProviderTimeStamp { get; set; }
    /// <summary>
    /// Each signature group keeps the signature, its signing author and the clear text it covers,
    /// once for the provider here and once for the ECR token below.
    /// </summary>
    public string? ProvidersSignature { get; set; }
    public string? ProvidersSigningAuthor { get; set; }
    public string? ProvidersSignatureClearText { get; set; }
    public string? ECRTokenSignature { get; set; }
    public string? ECRTokenSigningAuthor { get; set; }
    public string? ECRTokenSignatureClearText { get; set; }
    public string? paymentMark { get; set; }
    public string? ApiKey { get; set; }
    public string? TransactionIdForVoid { get; set; }
    public string? Trans_IdForRefund { get; set; }
    /// <summary>
    /// AcqProperty is not nullable, so a record that never sets it holds 0.
    /// </summary>
    public int AcqProperty { get; set; }
    public int? TxnType { get; set; }
    public DateTime? timestamp { get; set; }
    public DateTime? voidTimestamp { get; set; }

   
    /// <summary>
    /// From here the fields hold the transaction outcome; Approved and Voided default to false
    /// until set.
    /// </summary>
    public int? Status { get; set; }
    public int? Result { get; set; }
    public string? CardPAN { get; set; }
    public string? CardHash { get; set; }
    public bool Approved { get; set; }
    public bool Voided { get; set; }
    public int? STAN { get; set; }
    public int? BatchNumber { get; set; }
    public string? Batch { get; set; }
    public string? Acquirer { get; set; }
    public string? MID { get; set; }
    /// <summary>
    /// CashbackAmount is stored apart from cashback above; nothing in this class copies or
    /// reconciles one with the other.
    /// </summary>
    public decimal CashbackAmount { get; set; }
    public decimal LoyaltyRedemptionAmount { get; set; }
    public int? Instalments { get; set; }
    public int? PosEntryMode { get; set; }
    public string? Cryptogram { get; set; }
    public string? HostResponseCode { get; set; }
    public string? RRN { get; set; }
    public string? AuthCode { get; set; }
    public string? OriginalRRN { get; set; }
    public string? OriginalAuthCode { get; set; }
    public int? CurrencyCode { get; set; }
    public string? DccCurrencyCode { get; set; }
    /// <summary>
    /// DccAmount is a string, unlike the decimal amounts, so any arithmetic on it needs a parse
    /// first.
    /// </summary>
    public string? DccAmount { get; set; }
    public string? CustomerReference { get; set; }
    /// <summary>
    /// The Intent-prefixed block repeats amount, type, currency and customer fields under separate
    /// names, so these values and the matching unprefixed fields can differ.
    /// </summary>
    public string? IntentId { get; set; }
    public int? IntentStatus { get; set; }
    public int? IntentResult { get; set; }
    public int? IntentTxnType { get; set; }
    public bool IntentVoid { get; set; }
    public bool IntentPreloadTransaction { get; set; }
    public int? IntentPreloadExpiration { get; set; }
    public decimal IntentAmount { get; set; }
    public decimal IntentTipAmount { get; set; }
    public decimal IntentCashbackAmount { get; set; }
    public int? IntentCurrencyCode { get; set; }
    public int? IntentInstalments { get; set; }
    public string? IntentCustomerReference { get; set; }
    public string? IntentTerminal { get; set; }
    public string? IntentCustomerEmail { get; set; }
    public int? IntentCustomerPhone { get; set; }
    public string? IntentTransactionId { get; set; }
    public string? IntentInitialTransactionId { get; set; }
    public string? IntentResultCommand { get; set; }
    public DateTime? IntentTimeStamp { get; set; }
    public string? Trans_Id { get; set; }
    public string? ExternalId { get; set; }
    /// <summary>
    /// Service and POS addresses and ports are kept as strings with no format check.
    /// </summary>
    public string? ServiceIp { get; set; }
    public string? ServicePort { get; set; }
    public string? PosIP { get; set; }
    public string? PosPort { get; set; }
    /// <summary>
    /// The remaining strings carry no MaxLength, so they are stored as given with no length limit.
    /// </summary>
    public string? sessionId { get; set; }
    public string? merchantName { get; set; }
    public string? msgType { get; set; }
    public string? paymentSpecs { get; set; }
    public string? city { get; set; }
    public string? msgOptions { get; set; }
    public string? responseCodeMessage { get; set; }
    public string? cardExpiryDate { get; set; }
    public string? cashierNumber { get; set; }
    public string? invoiceNumber { get; set; }
    public string? sn { get; set; }
    public string? applicationName { get; set; }
    public string? acquirerName { get; set; }
    public string? msgCode { get; set; }
    public string? address { get; set; }
    public string? cardType { get; set; }
    public string? tc { get; set; }
    public string? transactionTypeDesc { get; set; }
    public string? aid { get; set; }
    public string? tlvData { get; set; }
}
