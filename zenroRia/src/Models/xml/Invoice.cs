using System;
using System.Xml.Serialization;

namespace zenroRia.Models.xml
{
	/// <summary>
	/// One invoice of the myDATA invoice v1 schema (AadeBookInvoiceType), with the parts the
	/// program fills and reads.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public class Invoice
	{
		[XmlElement(ElementName = "uid")]
		public string Uid { get; set; }

		[XmlElement(ElementName = "mark")]
		public long? Mark { get; set; }

		public bool ShouldSerializeMark() => Mark.HasValue;

		[XmlElement(ElementName = "cancelledByMark")]
		public long? CancelledByMark { get; set; }

		public bool ShouldSerializeCancelledByMark() => CancelledByMark.HasValue;

		[XmlElement(ElementName = "transmissionFailure")]
		public int? TransmissionFailure { get; set; }

		public bool ShouldSerializeTransmissionFailure() => TransmissionFailure.HasValue;

		[XmlElement(ElementName = "issuer")]
		public InvoiceParty Issuer { get; set; }

		[XmlElement(ElementName = "counterpart")]
		public InvoiceParty Counterpart { get; set; }

		[XmlElement(ElementName = "invoiceHeader")]
		public InvoiceHeader InvoiceHeader { get; set; }

		[XmlArray(ElementName = "paymentMethods")]
		[XmlArrayItem(ElementName = "paymentMethodDetails")]
		public PaymentMethod[] PaymentMethods { get; set; }

		[XmlElement(ElementName = "invoiceDetails")]
		public InvoiceRow[] InvoiceDetails { get; set; }

		[XmlArray(ElementName = "taxesTotals")]
		[XmlArrayItem(ElementName = "taxes")]
		public TaxTotals[] TaxesTotals { get; set; }

		[XmlElement(ElementName = "invoiceSummary")]
		public InvoiceSummary InvoiceSummary { get; set; }

		[XmlElement(ElementName = "qrCodeUrl")]
		public string QrCodeUrl { get; set; }

		[XmlElement(ElementName = "otherTransportDetails")]
		public TransportDetailType[] OtherTransportDetails { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public class InvoiceHeader
	{
		[XmlElement(ElementName = "series")]
		public string Series { get; set; }

		[XmlElement(ElementName = "aa")]
		public string Aa { get; set; }

		[XmlElement(ElementName = "issueDate", DataType = "date")]
		public DateTime IssueDate { get; set; }

		[XmlElement(ElementName = "invoiceType")]
		public string InvoiceType { get; set; }

		[XmlElement(ElementName = "vatPaymentSuspension")]
		public bool? VatPaymentSuspension { get; set; }

		public bool ShouldSerializeVatPaymentSuspension() => VatPaymentSuspension.HasValue;

		[XmlElement(ElementName = "currency")]
		public string Currency { get; set; }

		[XmlElement(ElementName = "exchangeRate")]
		public decimal? ExchangeRate { get; set; }

		public bool ShouldSerializeExchangeRate() => ExchangeRate.HasValue;

		[XmlElement(ElementName = "correlatedInvoices")]
		public long[] CorrelatedInvoices { get; set; }

		[XmlElement(ElementName = "selfPricing")]
		public bool? SelfPricing { get; set; }

		public bool ShouldSerializeSelfPricing() => SelfPricing.HasValue;

		[XmlElement(ElementName = "dispatchDate", DataType = "date")]
		public DateTime? DispatchDate { get; set; }

		public bool ShouldSerializeDispatchDate() => DispatchDate.HasValue;

		[XmlElement(ElementName = "dispatchTime", DataType = "time")]
		public DateTime? DispatchTime { get; set; }

		public bool ShouldSerializeDispatchTime() => DispatchTime.HasValue;

		[XmlElement(ElementName = "vehicleNumber")]
		public string VehicleNumber { get; set; }

		[XmlElement(ElementName = "movePurpose")]
		public int? MovePurpose { get; set; }

		public bool ShouldSerializeMovePurpose() => MovePurpose.HasValue;

		[XmlElement(ElementName = "fuelInvoice")]
		public bool? FuelInvoice { get; set; }

		public bool ShouldSerializeFuelInvoice() => FuelInvoice.HasValue;

		[XmlElement(ElementName = "specialInvoiceCategory")]
		public int? SpecialInvoiceCategory { get; set; }

		public bool ShouldSerializeSpecialInvoiceCategory() => SpecialInvoiceCategory.HasValue;

		[XmlElement(ElementName = "invoiceVariationType")]
		public int? InvoiceVariationType { get; set; }

		public bool ShouldSerializeInvoiceVariationType() => InvoiceVariationType.HasValue;

		[XmlElement(ElementName = "otherCorrelatedEntities")]
		public EntityType[] OtherCorrelatedEntities { get; set; }

		[XmlElement(ElementName = "otherDeliveryNoteHeader")]
		public OtherDeliveryNoteHeaderType OtherDeliveryNoteHeader { get; set; }

		[XmlElement(ElementName = "isDeliveryNote")]
		public bool? IsDeliveryNote { get; set; }

		public bool ShouldSerializeIsDeliveryNote() => IsDeliveryNote.HasValue;

		[XmlElement(ElementName = "otherMovePurposeTitle")]
		public string OtherMovePurposeTitle { get; set; }

		[XmlElement(ElementName = "thirdPartyCollection")]
		public bool? ThirdPartyCollection { get; set; }

		public bool ShouldSerializeThirdPartyCollection() => ThirdPartyCollection.HasValue;

		[XmlElement(ElementName = "multipleConnectedMarks")]
		public long[] MultipleConnectedMarks { get; set; }

		[XmlElement(ElementName = "tableAA")]
		public string TableAA { get; set; }

		[XmlElement(ElementName = "totalCancelDeliveryOrders")]
		public bool? TotalCancelDeliveryOrders { get; set; }

		public bool ShouldSerializeTotalCancelDeliveryOrders() => TotalCancelDeliveryOrders.HasValue;
	}

	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public class InvoiceRow
	{
		[XmlElement(ElementName = "lineNumber")]
		public int LineNumber { get; set; }

		[XmlElement(ElementName = "recType")]
		public int? RecType { get; set; }

		public bool ShouldSerializeRecType() => RecType.HasValue;

		[XmlElement(ElementName = "TaricNo")]
		public string TaricNo { get; set; }

		[XmlElement(ElementName = "itemCode")]
		public string ItemCode { get; set; }

		[XmlElement(ElementName = "fuelCode")]
		public int? FuelCode { get; set; }

		public bool ShouldSerializeFuelCode() => FuelCode.HasValue;

		[XmlElement(ElementName = "quantity")]
		public decimal? Quantity { get; set; }

		public bool ShouldSerializeQuantity() => Quantity.HasValue;

		[XmlElement(ElementName = "measurementUnit")]
		public int? MeasurementUnit { get; set; }

		public bool ShouldSerializeMeasurementUnit() => MeasurementUnit.HasValue;

		[XmlElement(ElementName = "invoiceDetailType")]
		public int? InvoiceDetailType { get; set; }

		public bool ShouldSerializeInvoiceDetailType() => InvoiceDetailType.HasValue;

		[XmlElement(ElementName = "netValue")]
		public decimal NetValue { get; set; }

		[XmlElement(ElementName = "vatCategory")]
		public int VatCategory { get; set; }

		[XmlElement(ElementName = "vatAmount")]
		public decimal VatAmount { get; set; }

		[XmlElement(ElementName = "vatExemptionCategory")]
		public int? VatExemptionCategory { get; set; }

		public bool ShouldSerializeVatExemptionCategory() => VatExemptionCategory.HasValue;

		[XmlElement(ElementName = "dienergia")]
		public ShipType Dienergia { get; set; }

		[XmlElement(ElementName = "discountOption")]
		public bool? DiscountOption { get; set; }

		public bool ShouldSerializeDiscountOption() => DiscountOption.HasValue;

		[XmlElement(ElementName = "withheldAmount")]
		public decimal? WithheldAmount { get; set; }

		public bool ShouldSerializeWithheldAmount() => WithheldAmount.HasValue;

		[XmlElement(ElementName = "withheldPercentCategory")]
		public int? WithheldPercentCategory { get; set; }

		public bool ShouldSerializeWithheldPercentCategory() => WithheldPercentCategory.HasValue;

		[XmlElement(ElementName = "stampDutyAmount")]
		public decimal? StampDutyAmount { get; set; }

		public bool ShouldSerializeStampDutyAmount() => StampDutyAmount.HasValue;

		[XmlElement(ElementName = "stampDutyPercentCategory")]
		public int? StampDutyPercentCategory { get; set; }

		public bool ShouldSerializeStampDutyPercentCategory() => StampDutyPercentCategory.HasValue;

		[XmlElement(ElementName = "feesAmount")]
		public decimal? FeesAmount { get; set; }

		public bool ShouldSerializeFeesAmount() => FeesAmount.HasValue;

		[XmlElement(ElementName = "feesPercentCategory")]
		public int? FeesPercentCategory { get; set; }

		public bool ShouldSerializeFeesPercentCategory() => FeesPercentCategory.HasValue;

		[XmlElement(ElementName = "otherTaxesPercentCategory")]
		public int? OtherTaxesPercentCategory { get; set; }

		public bool ShouldSerializeOtherTaxesPercentCategory() => OtherTaxesPercentCategory.HasValue;

		[XmlElement(ElementName = "otherTaxesAmount")]
		public decimal? OtherTaxesAmount { get; set; }

		public bool ShouldSerializeOtherTaxesAmount() => OtherTaxesAmount.HasValue;

		[XmlElement(ElementName = "deductionsAmount")]
		public decimal? DeductionsAmount { get; set; }

		public bool ShouldSerializeDeductionsAmount() => DeductionsAmount.HasValue;

		[XmlElement(ElementName = "lineComments")]
		public string LineComments { get; set; }

		[XmlElement(ElementName = "incomeClassification")]
		public IncomeClassification[] IncomeClassification { get; set; }

		[XmlElement(ElementName = "expensesClassification")]
		public ExpenseClassification[] ExpensesClassification { get; set; }

		[XmlElement(ElementName = "quantity15")]
		public decimal? Quantity15 { get; set; }

		public bool ShouldSerializeQuantity15() => Quantity15.HasValue;

		[XmlElement(ElementName = "otherMeasurementUnitQuantity")]
		public int? OtherMeasurementUnitQuantity { get; set; }

		public bool ShouldSerializeOtherMeasurementUnitQuantity() => OtherMeasurementUnitQuantity.HasValue;

		[XmlElement(ElementName = "otherMeasurementUnitTitle")]
		public string OtherMeasurementUnitTitle { get; set; }

		[XmlElement(ElementName = "notVAT195")]
		public bool? NotVAT195 { get; set; }

		public bool ShouldSerializeNotVAT195() => NotVAT195.HasValue;
	}

	/// <summary>
	/// One total of a tax given for the whole invoice (taxesTotals).
	/// </summary>
	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public class TaxTotals
	{
		[XmlElement(ElementName = "taxType")]
		public int TaxType { get; set; }

		[XmlElement(ElementName = "taxCategory")]
		public int? TaxCategory { get; set; }

		public bool ShouldSerializeTaxCategory() => TaxCategory.HasValue;

		[XmlElement(ElementName = "underlyingValue")]
		public decimal? UnderlyingValue { get; set; }

		public bool ShouldSerializeUnderlyingValue() => UnderlyingValue.HasValue;

		[XmlElement(ElementName = "taxAmount")]
		public decimal TaxAmount { get; set; }

		[XmlElement(ElementName = "id")]
		public int? Id { get; set; }

		public bool ShouldSerializeId() => Id.HasValue;
	}

	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public class InvoiceSummary
	{
		[XmlElement(ElementName = "totalNetValue")]
		public decimal TotalNetValue { get; set; }

		[XmlElement(ElementName = "totalVatAmount")]
		public decimal TotalVatAmount { get; set; }

		[XmlElement(ElementName = "totalWithheldAmount")]
		public decimal TotalWithheldAmount { get; set; }

		[XmlElement(ElementName = "totalFeesAmount")]
		public decimal TotalFeesAmount { get; set; }

		[XmlElement(ElementName = "totalStampDutyAmount")]
		public decimal TotalStampDutyAmount { get; set; }

		[XmlElement(ElementName = "totalOtherTaxesAmount")]
		public decimal TotalOtherTaxesAmount { get; set; }

		[XmlElement(ElementName = "totalDeductionsAmount")]
		public decimal TotalDeductionsAmount { get; set; }

		[XmlElement(ElementName = "totalGrossValue")]
		public decimal TotalGrossValue { get; set; }

		[XmlElement(ElementName = "incomeClassification")]
		public IncomeClassification[] IncomeClassification { get; set; }

		[XmlElement(ElementName = "expensesClassification")]
		public ExpenseClassification[] ExpensesClassification { get; set; }
	}

	/// <summary>
	/// Income classification of a line or of the summary (incomeClassificaton v1 namespace).
	/// </summary>
	[Serializable]
	[XmlType(Namespace = Namespace)]
	public class IncomeClassification
	{
		public const string Namespace = "https://www.aade.gr/myDATA/incomeClassificaton/v1.0";

		[XmlElement(ElementName = "classificationType")]
		public string ClassificationType { get; set; }

		[XmlElement(ElementName = "classificationCategory")]
		public string ClassificationCategory { get; set; }

		[XmlElement(ElementName = "amount")]
		public decimal Amount { get; set; }
	}

	/// <summary>
	/// myDATA payment method codes 1 to 8 (see PaymentMethod.getPaymentMethod).
	/// </summary>
	[Serializable]
	[XmlType(Namespace = InvoicesDoc.Namespace)]
	public enum PaymentMethodType
	{
		[XmlEnum("1")] DomesticPaymentAccount = 1,
		[XmlEnum("2")] ForeignPaymentAccount = 2,
		[XmlEnum("3")] Cash = 3,
		[XmlEnum("4")] Cheque = 4,
		[XmlEnum("5")] OnCredit = 5,
		[XmlEnum("6")] WebBanking = 6,
		[XmlEnum("7")] Pos = 7,
		[XmlEnum("8")] Iris = 8
	}

	/// <summary>
	/// One answer of a ResponseDoc: the status of one sent invoice or cancellation.
	/// </summary>
	[Serializable]
	public class Response
	{
		[XmlElement(ElementName = "index")]
		public int Index { get; set; }

		[XmlElement(ElementName = "invoiceUid")]
		public string InvoiceUid { get; set; }

		[XmlElement(ElementName = "invoiceMark")]
		public long? InvoiceMark { get; set; }

		public bool ShouldSerializeInvoiceMark() => InvoiceMark.HasValue;

		[XmlElement(ElementName = "cancellationMark")]
		public long? CancellationMark { get; set; }

		public bool ShouldSerializeCancellationMark() => CancellationMark.HasValue;

		[XmlElement(ElementName = "qrUrl")]
		public string QrUrl { get; set; }

		[XmlElement(ElementName = "statusCode")]
		public string StatusCode { get; set; }

		[XmlArray(ElementName = "errors")]
		[XmlArrayItem(ElementName = "error")]
		public Error[] Errors { get; set; }
	}
}
