/*
 * Holds a transaction outcome. It covers session, terminal and amount fields, a success flag and
 * event ids, authorization and reference numbers, card details, abort state, installments, AADE
 * ids and fiscalisation data. Every value-typed property is nullable, so a field the result leaves
 * out stays null instead of reading as 0 or false.
 */
namespace zenroRia.Models.Viva
{
    public class VivaTransactionResult
    {    
            /// <summary>
            /// Some strings carry a ? annotation and others do not; both kinds can still hold null.
            /// </summary>
            public string? sessionId { get; set; }
            public string terminalId { get; set; }
            public string cashRegisterId { get; set; }
            public decimal? amount { get; set; }
            public string currencyCode { get; set; }
            public string merchantReference { get; set; }
            public string customerTrns { get; set; }
            public bool? showReceipt { get; set; }
            public bool? showTransactionResult { get; set; }
            public string interappCallback { get; set; }
            public bool? skipSurcharge { get; set; }
            public decimal? tipAmount { get; set; }
            /// <summary>
            /// success is a bool?, so null stays distinct from a false result.
            /// </summary>
            public bool? success { get; set; }
            public int? eventId { get; set; }
            public string authorizationId { get; set; }
            public string transactionId { get; set; }
            public int? transactionTypeId { get; set; }
            public long? retrievalReferenceNumber { get; set; }
            public string? panEntryMode { get; set; }
            public string? applicationLabel { get; set; }
            public string? aid { get; set; }
            public string primaryAccountNumberMasked { get; set; }
            public DateTime? transactionDateTime { get; set; }
            /// <summary>
            /// There are three abort fields: a flag, an acknowledgement time and a success flag.
            /// </summary>
            public bool? abortOperation { get; set; }
            public DateTime? abortAckTime { get; set; }
            public bool? abortSuccess { get; set; }
            /// <summary>
            /// loyaltyInfo, dccDetails and fiscalisationDetails are kept as plain strings, not as
            /// nested objects.
            /// </summary>
            public string? loyaltyInfo { get; set; }        
            public string? verificationMethod { get; set; }
            public string? tid { get; set; }
            public string? shortOrderCode { get; set; }
            public int? installments { get; set; }
            public string? message { get; set; }        
            public bool? preauth { get; set; }
            public string? referenceNumber { get; set; }
            public string? orderCode { get; set; }
            public int? transactionEventId { get; set; }
            public string? cardType { get; set; }
            public string? bankId { get; set; }
            public string? aadeTransactionId { get; set; }        
            public string? aadeResultCommand { get; set; }
            public string? dccDetails { get; set; }
            public decimal? surchargeAmount { get; set; }
            public string fiscalisationDetails { get; set; }       

    }
}
