/*
 * Describes one payment applied to an invoice: an id, a type as text plus an int code, amounts,
 * and card-terminal data such as transaction id, card number, terminal and token fields, tip
 * amounts and a contactless flag. Values are only held and mapped to JSON; nothing here validates
 * them or ties the amounts to the invoice totals.
 */
using System;
using System.Text.Json.Serialization;

namespace zenroRia.Models.impact
{
    [Serializable]
    public class PaymentMethodImpact
    {
        [JsonPropertyName("paymentMethodId")]
        public string paymentMethodId { get; set; }

        [JsonPropertyName("paymentMethodType")]
        public string paymentMethodType { get; set; }

        [JsonPropertyName("paymentMethodTypeCode")]
        public int paymentMethodTypeCode { get; set; }

        /// <summary>
        /// amount and amountAC are independent doubles, as are tipAmount and tipAmountAC; none of
        /// them is computed from another here.
        /// </summary>
        [JsonPropertyName("amount")]
        public double amount { get; set; }
        [JsonPropertyName("amountAC")]

        public double amountAC { get; set; }
        [JsonPropertyName("transactionId")]
        public string? transactionId { get; set; }
        /// <summary>
        /// cardNumber is stored exactly as received; this class applies no masking or formatting.
        /// </summary>
        [JsonPropertyName("cardNumber")]
        public string? cardNumber { get; set; }
        [JsonPropertyName("remarks")]
        public string? remarks { get; set; }

        [JsonPropertyName("stan")]
        public string stan { get; set; }

        [JsonPropertyName("rrn")]
        public string rrn { get; set; }

        [JsonPropertyName("ttc")]
        public string? ttc { get; set; }

        [JsonPropertyName("aid")]
        public string aid { get; set; }

        [JsonPropertyName("auth")]
        public string auth { get; set; }

        [JsonPropertyName("applicationLabel")]
        public string applicationLabel { get; set; }

        /// <summary>
        /// contactless reads as false when its key is absent, the same as an explicit false.
        /// </summary>
        [JsonPropertyName("contactless")]
        public bool contactless { get; set; }

        [JsonPropertyName("tipAmount")]
        public double tipAmount { get; set; }

        [JsonPropertyName("tipAmountAC")]
        public double tipAmountAC { get; set; }

        [JsonPropertyName("providersSignature")]
        public string providersSignature { get; set; }

        [JsonPropertyName("ecrToken")]
        public string ecrToken { get; set; }

        [JsonPropertyName("posInput")]
        public string posInput { get; set; }

        [JsonPropertyName("terminalId")]
        public string terminalId { get; set; }
    }
}
