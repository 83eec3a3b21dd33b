/*
 * Holds one invoice as an entity mapped through data-annotation attributes: header fields,
 * parties, lines, and payment, tax and transport lists, plus unmapped totals computed on read. The
 * Details lines feed seven per-field sum getters, and InvoiceSum combines those seven results into
 * one grand total. Update copies a second invoice onto this instance. It builds new child objects
 * for lines, log events, total taxes, payment methods and the smaller lists, but shares the party,
 * delivery-note header and publish-details objects. Compare decides whether two invoices describe
 * the same document using identifying header fields, the counterpart VAT number and an ordered
 * check of each line.
 */
namespace zenroRia.Models;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// Root entity for one invoice. The computed InvoiceTotal* sums are recalculated from Details on
/// every read and are never stored; the Total* columns further down are stored values that nothing
/// here keeps in step with those sums.
/// </summary>
public class InvoiceModel
{
    /// <summary>
    /// Primary key of the invoice. Update never assigns it, so copying another invoice onto a
    /// loaded one keeps this instance's key and the row it maps to.
    /// </summary>
    [Key]
    public long Id { get; set; }

    public int CompanyId { get; set; }
    /// <summary>
    /// A property named System hides the System namespace inside this class. Code added here must
    /// write global::System to reach that namespace; DateTime still resolves through the using
    /// directive.
    /// </summary>
    public short System { get; set; }
    /// <summary>
    /// The DateTime fields are not nullable, so an unset date reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    public DateTime Date { get; set; }

    public DateTime ReceivedDate { get; set; }

    public DateTime DueDate { get; set; }

    public DateTime DispatchDate { get; set; }
    /// <summary>
    /// Held apart from DispatchDate as its own DateTime, and Update copies both.
    /// </summary>
    public DateTime dispatchTime {get; set; }
    /// <summary>
    /// Update does not copy this field, so the target invoice keeps its own value after an Update.
    /// </summary>
    public string? vehicleNumber { get; set; }
    public string? PaymentTerms { get; set; }
    /// <summary>
    /// Declared non-nullable but has no initializer, so a new instance holds null here until it is
    /// set.
    /// </summary>
    public string InvoiceCode { get; set; }
    public short Kinisi { get; set; }
    public MyDataStatus Status { get; set; }
    /// <summary>
    /// The MaxLength attributes cap these strings at 100 characters, or 10 for InvoiceType, when
    /// data annotations are validated and when the column size is derived from them.
    /// </summary>
    [MaxLength(100)]
    public string? Parast { get; set; }
    public short Katax { get; set; }
    [MaxLength(100)]
    public string? InvoiceNumber { get; set; }
    [MaxLength(100)]
    public string? InvoiceSeries { get; set; }
    /// <summary>
    /// InvoiceType is one of the three header fields that Compare checks, together with
    /// InvoiceNumber and InvoiceSeries.
    /// </summary>
    [MaxLength(10)]
    public string? InvoiceType { get; set; }
    public string? InvoiceTypeUbl { get; set; }
    public string? Currency { get; set; }
    /// <summary>
    /// Defaults to 0 when it is never set, and Update overwrites it even with 0.
    /// </summary>
    public decimal exchangeRate { get; set; }
    /// <summary>
    /// Mark and CancelledByMark are plain longs, so 0 stands for an unset value. Update overwrites
    /// both with the source's values, zeros included.
    /// </summary>
    public long Mark { get; set; }
    public long CancelledByMark { get; set; }
    [MaxLength(100)]
    public string? Uid { get; set; }
    /// <summary>
    /// Update overwrites this counter with the source's value instead of adding to it.
    /// </summary>
    public short SentEffords { get; set; }

    /// <summary>
    /// Grand total, net + VAT + fees + other taxes + stamp duty − withheld − deductions. Example:
    /// net 100, VAT 24, withheld 20 gives 104. It returns 0 when Details is null.
    /// </summary>
    [NotMapped]
    public decimal InvoiceSum
    {
        get
        {
            // The null check returns 0 before any getter runs. An empty Details list passes the
            // check, and all seven getters then return 0.
            decimal Sum = 0;
            if (Details == null) return Sum;

            // Each of the seven getters walks Details separately, so one read of InvoiceSum
            // iterates the lines seven times.
            Sum += InvoiceTotalNetValue;
            Sum += InvoiceTotalVatAmount;

            // Fees, other taxes and stamp duty add to the total. Example: net 100, VAT 24, fees 2,
            // stamp duty 1 gives 127.
            Sum += InvoiceTotalFeesAmount;
            Sum += InvoiceTotalOtherTaxes;
            Sum += InvoiceTotalStampDutyAmount;
            // Withheld amounts and deductions are subtracted here even though their getters sum
            // them as positive values. Example: 127 with withheld 20 and deductions 7 gives 100.
            Sum -= InvoiceTotalWithheldAmount;
            Sum -= InvoiceTotalDeductionsAmount;
            return Sum;
        }
    }

    /// <summary>
    /// Each InvoiceTotal* getter sums one field over Details and gives 0 when Details is null or
    /// empty. The sums use decimal, so there is no rounding drift across lines.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalNetValue
    {
        get
        {
            // Starts from decimal zero, which is the value returned when there are no lines.
            decimal Sum = 0;
            if (Details == null) return Sum;

            // Lines are summed as stored, so a line with a negative NetValue lowers the total. The
            // NegativeSign field that Update copies is not consulted here. Example: lines of 40,
            // 60 and -10 give 90.
            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.NetValue;
            }
            return Sum;
        }
    }
    /// <summary>
    /// Same summation over VatAmount. Example: two lines with VAT 24 and 6 give 30.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalVatAmount
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.VatAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// Adds up WithHeldAmount as positive values, and InvoiceSum then subtracts the result.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalWithheldAmount
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.WithHeldAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// Sums FeesAmount over the lines, and InvoiceSum adds the result.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalFeesAmount
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.FeesAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// Sums StampDutyAmount over the lines, and InvoiceSum adds the result.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalStampDutyAmount
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.StampDutyAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// Reads OtherTaxesAmount from each line. The stored header counterpart is
    /// TotalOtherTaxesAmount, which Update copies and this getter ignores.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalOtherTaxes
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.OtherTaxesAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// Adds up DeductionsAmount as positive values, and InvoiceSum subtracts the result.
    /// </summary>
    [NotMapped]
    public decimal InvoiceTotalDeductionsAmount
    {
        get
        {
            decimal Sum = 0;
            if (Details == null) return Sum;

            foreach (InvoiceDetailsModel invoiceDetailsModel in Details)
            {
                Sum += invoiceDetailsModel.DeductionsAmount;
            }
            return Sum;
        }
    }

    /// <summary>
    /// HasMatch and MatchedId are stored and copied by Update. Compare does not read them.
    /// </summary>
    public bool HasMatch { get; set; }
    public long MatchedId { get; set; }

    public bool Expence { get; set; }
    public bool SelfPricing { get; set; }
    public int MovePurpose { get; set; }
    public bool FuelInvoice { get; set; }
    public int SpecialInvoiceCategory { get; set; }
    public bool vatPaymentSuspension { get; set; }
    public bool Clearance { get; set; }
    public int PaymentMethod { get; set; }
    /// <summary>
    /// Nullable list that Update appends to. It stays null until Update meets a source with at
    /// least one payment method.
    /// </summary>
    public List<PaymentMethodDetailTypeModel>? PaymentMethods { get; set; }
    public decimal PaymentMethodAmount { get; set; }
    public string? PaymentMethodInfo { get; set; }
    public decimal TipAmount { get; set; }
    public string? TransactionId { get; set; }
    public string? Tid { get; set; }
    public string? ProvidersSignatureSigningAuthor { get; set; }
    public string? ProvidersSignatureSignature { get; set; }
    public string? ECRTokenSigningAuthor { get; set; }
    public string? ECRTokenSignature { get; set; }
    public bool HasCorrelated { get; set; }
    public string? CorrelatedextSystemId { get; set; }

    public long CorrelatedMark { get; set; }
    /// <summary>
    /// Update appends copies holding only type and entityData, and only when the source list is
    /// non-empty.
    /// </summary>
    public List<InvoiceEntityTypeModel>? otherCorrelatedEntities { get; set; }
    /// <summary>
    /// Update assigns this object by reference, so the two invoices share one header object
    /// afterwards.
    /// </summary>
    public InvoiceOtherDeliveryNoteHeaderModel? otherDeliveryNoteHeader { get; set; }
    public long ClassificationMark { get; set; }
    /// <summary>
    /// The Crl_* fields are copied one by one by Update and take no part in Compare.
    /// </summary>
    public short Crl_System { get; set; }
    public short Crl_Kinisi { get; set; }

    public DateTime Crl_Date { get; set; }
    /// <summary>
    /// Crl_Parast is non-nullable with no initializer, so it is null on a new instance until it is
    /// assigned.
    /// </summary>
    [MaxLength(100)]
    public string Crl_Parast { get; set; }
    public short Crl_Katax { get; set; }
    public bool Foreign { get; set; }
    public int TransactionMode { get; set; }

    /// <summary>
    /// Declared non-nullable. The total getters guard against null, but Update and Compare iterate
    /// this list without a guard.
    /// </summary>
    public List<InvoiceDetailsModel> Details { get; set; }
    /// <summary>
    /// IssuerVat reads through this navigation, so Issuer must be loaded before IssuerVat is used.
    /// </summary>
    public InvoicePartyModel Issuer { get; set; }
    public InvoicePartyModel CounterPart { get; set; }
    public InvoicePartyModel? Representative { get; set; }
    public InvoicePartyModel? DeliveryAddress { get; set; }
    /// <summary>
    /// Update never touches Errors, so the target keeps its own error list.
    /// </summary>
    public List<InvoiceErrorModel>? Errors { get; set; }
    /// <summary>
    /// Update only appends to this list and never clears it, so the target's earlier events remain.
    /// </summary>
    public List<LogEventModel> LogEvents { get; set; }
    public int InvoiceVariationType { get; set; }
    public List<InvoiceTotalTaxesModel>? TotalTaxes { get; set; }
    public int PublishType { get; set; }
    /// <summary>
    /// Update assigns this object by reference, as it does the parties.
    /// </summary>
    public InvoicePublishDetailsModel? PublishDetails { get; set; }
    /// <summary>
    /// The stored Total* values are copied from the source by Update and are not recomputed from
    /// the new Details. Compare ignores them.
    /// </summary>
    public decimal TotalNetValue { get; set; }
    public decimal TotalVatAmount { get; set; }
    public decimal TotalWithheldAmount { get; set; }
    public decimal TotalFeesAmount { get; set; }
    public decimal TotalStampDutyAmount { get; set; }
    public decimal TotalOtherTaxesAmount { get; set; }
    public decimal TotalDeductionsAmount { get; set; }
    /// <summary>
    /// InvoiceSum is the computed value next to this stored one. Nothing here makes the two equal.
    /// </summary>
    public decimal TotalGrossValue { get; set; }
    public string? QrUrl { get; set; }
    public string? ProcessId { get; set; }
    public string? ExternalSystemId { get; set; }
    public string? AuthenticationCode { get; set; }
    public string? PdfFileUrl { get; set; }
    public bool isProvider { get; set; }
    public string? CpvCode { get; set; }
    public bool isDeliveryNote { get; set; }
    public string? otherMovePurposeTitle { get; set; }
    public bool thirdPartyCollection { get; set; }
    /// <summary>
    /// Update appends copies holding only Mark and does not check for duplicates.
    /// </summary>
    public List<InvoiceMultipleConnectedMarksModel>? multipleConnectedMarks { get; set; }
    public string? tableAA { get; set; }
    public bool totalCancelDeliveryOrders { get; set; }
    public int transmissionFailure { get; set; }
    /// <summary>
    /// Update appends copies holding only vehicleNumber per entry.
    /// </summary>
    public List<InvoiceOtherTransportDetailsModel>? otherTransportDetails { get; set; }

    /// <summary>
    /// This throws NullReferenceException when Issuer is not loaded, for example when a query
    /// leaves out the Issuer navigation.
    /// </summary>
    [NotMapped]
    public string IssuerVat { get { return Issuer.VatNumber; } }

    /// <summary>
    /// Copies other into this entity but leaves Id untouched. The order matters for lists: Details
    /// is always replaced, LogEvents is always appended to, and TotalTaxes is replaced only when
    /// other has one. The remaining lists are appended to and only when other's list is non-empty.
    /// Calling Update twice therefore duplicates log events, payment methods and the other appended
    /// lists.
    /// </summary>
    public void Update(InvoiceModel other)
    {
        // Scalar fields come first. None of them depend on the list handling below, so their order
        // among themselves carries no meaning.
        CompanyId = other.CompanyId;
        System = other.System;
        Date = other.Date;
        ReceivedDate = other.ReceivedDate;
        DueDate = other.DueDate;
        PaymentTerms = other.PaymentTerms;
        DispatchDate = other.DispatchDate;
        dispatchTime = other.dispatchTime;
        InvoiceCode = other.InvoiceCode;
        Kinisi = other.Kinisi;
        Status = other.Status;
        Parast = other.Parast;
        Katax = other.Katax;
        InvoiceNumber = other.InvoiceNumber;
        InvoiceSeries = other.InvoiceSeries;
        InvoiceType = other.InvoiceType;
        InvoiceTypeUbl = other.InvoiceTypeUbl;
        Currency = other.Currency;
        exchangeRate = other.exchangeRate;
        // Both marks are overwritten, so the target takes the source's marks even when they are 0.
        Mark = other.Mark;
        CancelledByMark = other.CancelledByMark;
        Uid = other.Uid;

        Crl_System = other.Crl_System;
        Crl_Kinisi = other.Crl_Kinisi;
        Crl_Parast = other.Crl_Parast;
        Crl_Katax = other.Crl_Katax;
        Crl_Date = other.Crl_Date;
        Foreign = other.Foreign;
        TransactionMode = other.TransactionMode;
        CorrelatedMark = other.CorrelatedMark;
        ClassificationMark = other.ClassificationMark;
        HasCorrelated = other.HasCorrelated;
        CorrelatedextSystemId = other.CorrelatedextSystemId;
        SentEffords = other.SentEffords;
        HasMatch = other.HasMatch;
        MatchedId = other.MatchedId;

        Expence = other.Expence;
        SelfPricing = other.SelfPricing;
        MovePurpose = other.MovePurpose;
        FuelInvoice = other.FuelInvoice;
        SpecialInvoiceCategory = other.SpecialInvoiceCategory;
        vatPaymentSuspension = other.vatPaymentSuspension;
        Clearance = other.Clearance;
        PaymentMethod = other.PaymentMethod;
        PaymentMethodAmount = other.PaymentMethodAmount;
        PaymentMethodInfo = other.PaymentMethodInfo;
        TipAmount = other.TipAmount;
        TransactionId = other.TransactionId;
        Tid = other.Tid;
        ProvidersSignatureSigningAuthor = other.ProvidersSignatureSigningAuthor;
        ProvidersSignatureSignature = other.ProvidersSignatureSignature;
        ECRTokenSigningAuthor = other.ECRTokenSigningAuthor;
        ECRTokenSignature = other.ECRTokenSignature;
        InvoiceVariationType = other.InvoiceVariationType;

        PublishType = other.PublishType;
        // The same instance becomes shared by both invoices, so a later edit through either one
        // shows in both.
        PublishDetails = other.PublishDetails;

        TotalNetValue = other.TotalNetValue;
        TotalVatAmount = other.TotalVatAmount;
        TotalWithheldAmount = other.TotalWithheldAmount;
        TotalFeesAmount = other.TotalFeesAmount;
        TotalStampDutyAmount = other.TotalStampDutyAmount;
        TotalOtherTaxesAmount = other.TotalOtherTaxesAmount;
        TotalDeductionsAmount = other.TotalDeductionsAmount;
        // Copied as stored. It is not derived from the Details rebuilt below, so it can differ
        // from InvoiceSum.
        TotalGrossValue = other.TotalGrossValue;
        QrUrl = other.QrUrl;
        ProcessId = other.ProcessId;
        ExternalSystemId = other.ExternalSystemId;
        AuthenticationCode = other.AuthenticationCode;
        PdfFileUrl = other.PdfFileUrl;
        isProvider = other.isProvider;
        CpvCode = other.CpvCode;
        isDeliveryNote = other.isDeliveryNote;
        otherMovePurposeTitle = other.otherMovePurposeTitle;
        thirdPartyCollection = other.thirdPartyCollection;
        transmissionFailure = other.transmissionFailure;

        // Details gets fresh line objects without Id, so EF Core inserts them as new rows. It
        // throws when other.Details is null.
        Details = new List<InvoiceDetailsModel>();

        // Each source line becomes a new object, so later edits to this invoice's lines leave
        // other's lines unchanged. The previous lines drop out of this collection.
        foreach (InvoiceDetailsModel otherDetail in other.Details)
        {
            InvoiceDetailsModel newDetail = new InvoiceDetailsModel();
            // LineNum is copied and lines are added in source order, so the positions Compare
            // relies on are preserved.
            newDetail.LineNum = otherDetail.LineNum;
            newDetail.NetValue = otherDetail.NetValue;
            newDetail.RecType = otherDetail.RecType;
            newDetail.Quantity = otherDetail.Quantity;
            newDetail.Quantity15 = otherDetail.Quantity15;
            newDetail.EntityName = otherDetail.EntityName;
            newDetail.InvoiceDetailType = otherDetail.InvoiceDetailType;
            newDetail.FuelCode = otherDetail.FuelCode;
            newDetail.TotalValue = otherDetail.TotalValue;
            newDetail.VatCategory = otherDetail.VatCategory;
            newDetail.VatCategoryUbl = otherDetail.VatCategoryUbl;
            newDetail.VatAmount = otherDetail.VatAmount;
            newDetail.VatExemptionCategory = otherDetail.VatExemptionCategory;
            newDetail.VatExemptionUbl = otherDetail.VatExemptionUbl;
            newDetail.VatPercent = otherDetail.VatPercent;
            newDetail.MeasurementUnit = otherDetail.MeasurementUnit;
            newDetail.MeasurementUnitUbl = otherDetail.MeasurementUnitUbl;
            newDetail.LineComments = otherDetail.LineComments;
            newDetail.WithHeldAmount = otherDetail.WithHeldAmount;
            newDetail.WithHeldPercentCategory = otherDetail.WithHeldPercentCategory;
            newDetail.StampDutyAmount = otherDetail.StampDutyAmount;
            newDetail.StampDutyPercentCategory = otherDetail.StampDutyPercentCategory;
            newDetail.FeesAmount = otherDetail.FeesAmount;
            newDetail.FeesPercentCategory = otherDetail.FeesPercentCategory;
            newDetail.OtherTaxesAmount = otherDetail.OtherTaxesAmount;
            newDetail.OtherTaxesPercentCategory = otherDetail.OtherTaxesPercentCategory;
            newDetail.DeductionsAmount = otherDetail.DeductionsAmount;
            newDetail.ClfCategory = otherDetail.ClfCategory;
            newDetail.ClfType = otherDetail.ClfType;
            newDetail.VatClf = otherDetail.VatClf;
            newDetail.CpvCode = otherDetail.CpvCode;
            newDetail.TaxCategory = otherDetail.TaxCategory;
            newDetail.UnderlyingValue = otherDetail.UnderlyingValue;
            newDetail.TaxPercent = otherDetail.TaxPercent;
            newDetail.SelfBillingRemarkType = otherDetail.SelfBillingRemarkType;
            // NegativeSign is carried over as a flag only. The sum getters add the amounts without
            // looking at it.
            newDetail.NegativeSign = otherDetail.NegativeSign;


            this.Details.Add(newDetail);
        }

        // Parties are assigned by reference, not cloned. Both invoices then point at the same
        // tracked InvoicePartyModel instances.
        Issuer = other.Issuer;
        CounterPart = other.CounterPart;
        Representative = other.Representative;
        DeliveryAddress = other.DeliveryAddress;
        // The list is created only when it is missing, so existing events are kept and the copies
        // land after them. Example: 3 existing events and 2 in other give 5.
        if (LogEvents == null)
        {
            LogEvents = new List<LogEventModel>();
        }

        // It throws when other.LogEvents is null. The copied events get no InvoiceModelId, so EF
        // Core links them only through this invoice's collection.
        foreach (LogEventModel logevent in other.LogEvents)
        {
            // Copying Date keeps each event's original timestamp instead of the time of the
            // Update.
            LogEventModel newLogEvent = new LogEventModel();
            newLogEvent.CompanyId = logevent.CompanyId;
            newLogEvent.Date = logevent.Date;
            newLogEvent.WhatEvent = logevent.WhatEvent;
            newLogEvent.EventDetails = logevent.EventDetails;
            LogEvents.Add(newLogEvent);
        }

        // When other.TotalTaxes is null, the existing TotalTaxes stay as they were.
        if (other.TotalTaxes != null)
        {
            // This list is replaced rather than appended to, so afterwards it holds exactly the
            // source's entries. An empty but non-null source list clears it.
            this.TotalTaxes = new List<InvoiceTotalTaxesModel>();

            foreach (InvoiceTotalTaxesModel oldTotalTax in other.TotalTaxes)
            {
                InvoiceTotalTaxesModel newTotalTax = new InvoiceTotalTaxesModel();
                // TaxId is copied along with the amounts, so each new row keeps the source's tax
                // identifier.
                newTotalTax.TaxId = oldTotalTax.TaxId;
                newTotalTax.TaxType = oldTotalTax.TaxType;
                newTotalTax.TaxCategory = oldTotalTax.TaxCategory;
                newTotalTax.TaxCategoryUbl = oldTotalTax.TaxCategoryUbl;
                newTotalTax.UnderlyingValue = oldTotalTax.UnderlyingValue;
                newTotalTax.TaxAmount = oldTotalTax.TaxAmount;
                newTotalTax.TaxPercent = oldTotalTax.TaxPercent;
                this.TotalTaxes.Add(newTotalTax);
            }
        }

        // A null or empty source leaves the current PaymentMethods as they were. Only the listed
        // fields are copied, so terminal response fields such as RRN or AuthCode are not carried
        // over.
        if (other.PaymentMethods != null && other.PaymentMethods.Count>0)
        {
            // The list is created lazily, and existing entries stay. Example: 1 existing method
            // and 2 in other give 3, and a second Update with the same source gives 5.
            if (this.PaymentMethods == null)
            {
                this.PaymentMethods = new List<PaymentMethodDetailTypeModel>();
            }

            foreach (PaymentMethodDetailTypeModel oldPaymentMethod in other.PaymentMethods)
            {
                PaymentMethodDetailTypeModel newPaymentMethod = new PaymentMethodDetailTypeModel();
                // The amounts, identifiers, terminal endpoint fields and signatures are copied
                // field by field into a new object per entry.
                newPaymentMethod.aa = oldPaymentMethod.aa;
                newPaymentMethod.type = oldPaymentMethod.type;
                newPaymentMethod.amount = oldPaymentMethod.amount;
                newPaymentMethod.nspCode = oldPaymentMethod.nspCode;
                newPaymentMethod.tid = oldPaymentMethod.tid;
                newPaymentMethod.ApiKey = oldPaymentMethod.ApiKey;
                newPaymentMethod.paymentMethodInfo = oldPaymentMethod.paymentMethodInfo;
                newPaymentMethod.cashback = oldPaymentMethod.cashback;
                newPaymentMethod.transactionType = oldPaymentMethod.transactionType;
                newPaymentMethod.transactionProperty = oldPaymentMethod.transactionProperty;
                newPaymentMethod.Instalments = oldPaymentMethod.Instalments;
                newPaymentMethod.PreloadExpiration = oldPaymentMethod.PreloadExpiration;
                newPaymentMethod.TransactionIdForVoid = oldPaymentMethod.TransactionIdForVoid;
                newPaymentMethod.Trans_IdForRefund = oldPaymentMethod.Trans_IdForRefund;
                newPaymentMethod.AcqProperty = oldPaymentMethod.AcqProperty;
                newPaymentMethod.PosIP = oldPaymentMethod.PosIP;
                newPaymentMethod.PosPort = oldPaymentMethod.PosPort;
                newPaymentMethod.ServiceIp = oldPaymentMethod.ServiceIp;
                newPaymentMethod.ServicePort = oldPaymentMethod.ServicePort;
                newPaymentMethod.tipAmount = oldPaymentMethod.tipAmount;
                newPaymentMethod.ProvidersSignature = oldPaymentMethod.ProvidersSignature;
                newPaymentMethod.ProvidersSigningAuthor = oldPaymentMethod.ProvidersSigningAuthor;
                newPaymentMethod.transactionId = oldPaymentMethod.transactionId;

                this.PaymentMethods.Add(newPaymentMethod);
            }
        }

        // Appended under the same rule as payment methods: nothing happens for a null or empty
        // source, and the list is created only when it is missing.
        if (other.otherCorrelatedEntities != null && other.otherCorrelatedEntities.Count > 0)
        {
            if (this.otherCorrelatedEntities == null)
            {
                this.otherCorrelatedEntities = new List<InvoiceEntityTypeModel>();
            }

            foreach (InvoiceEntityTypeModel oldCorrelatedEntities in other.otherCorrelatedEntities)
            {
                InvoiceEntityTypeModel newCorrelatedEntities = new InvoiceEntityTypeModel();
                newCorrelatedEntities.type = oldCorrelatedEntities.type;
                newCorrelatedEntities.entityData = oldCorrelatedEntities.entityData;

                this.otherCorrelatedEntities.Add(newCorrelatedEntities);
            }
        }

        // Each entry copies only its Mark. A mark already present on this invoice is added again
        // rather than merged.
        if (other.multipleConnectedMarks != null && other.multipleConnectedMarks.Count > 0)
        {
            if (this.multipleConnectedMarks == null)
            {
                this.multipleConnectedMarks = new List<InvoiceMultipleConnectedMarksModel>();
            }

            foreach (InvoiceMultipleConnectedMarksModel oldmultipleConnectedMarks in other.multipleConnectedMarks)
            {
                InvoiceMultipleConnectedMarksModel newmultipleConnectedMarks = new InvoiceMultipleConnectedMarksModel();
                newmultipleConnectedMarks.Mark = oldmultipleConnectedMarks.Mark;

                this.multipleConnectedMarks.Add(newmultipleConnectedMarks);
            }
        }


        // otherDeliveryNoteHeader is shared by reference, like the parties.
        otherDeliveryNoteHeader = other.otherDeliveryNoteHeader;
        tableAA = other.tableAA;
        totalCancelDeliveryOrders = other.totalCancelDeliveryOrders;
        transmissionFailure = other.transmissionFailure;

        // Appended under the same rule as the other optional lists, with one new entry per source
        // entry.
        if (other.otherTransportDetails != null && other.otherTransportDetails.Count > 0)
        {
            if (this.otherTransportDetails == null)
            {
                this.otherTransportDetails = new List<InvoiceOtherTransportDetailsModel>();
            }

            foreach (InvoiceOtherTransportDetailsModel oldotherTransportDetails in other.otherTransportDetails)
            {
                InvoiceOtherTransportDetailsModel newotherTransportDetails = new InvoiceOtherTransportDetailsModel();
                newotherTransportDetails.vehicleNumber = oldotherTransportDetails.vehicleNumber;

                this.otherTransportDetails.Add(newotherTransportDetails);
            }
        }
    }

    /// <summary>
    /// Two invoices match on number, series, type, counterpart VAT number, and the line-by-line
    /// comparison in list order. Dates, amounts held on the header and the issuer are ignored. Two
    /// null counterparts count as equal. It throws when either Details is null.
    /// </summary>
    public bool Compare(InvoiceModel other)
    {
        // String inequality here is ordinal and case-sensitive. A null value equals another null,
        // so two invoices without a number or series still pass this step.
        if (InvoiceNumber != other.InvoiceNumber || InvoiceSeries != other.InvoiceSeries || InvoiceType != other.InvoiceType)
        {
            return false;
        }

        // A non-null counterpart must meet a non-null counterpart with the same VAT number. Names
        // and addresses are not compared.
        if (CounterPart != null)
        {
            if (other.CounterPart == null) { return false; }
            if (CounterPart.VatNumber != other.CounterPart.VatNumber) { return false; }
        }
        else
        {
            // When this counterpart is null, the invoices match at this step only if the other
            // counterpart is null too.
            if (other.CounterPart != null) { return false; }
        }

        // Lines are compared by position, so the same lines in a different order do not match.
        if (Details.Count != other.Details.Count) return false;
        // The count check above lets the loop index both lists safely. Example: 2 lines against 3
        // returns false before any line is compared.
        for (int i = 0; i < Details.Count; i++)
        {
            InvoiceDetailsModel invoiceDetails = Details[i];
            InvoiceDetailsModel invoiceDetails2 = other.Details[i];
            // Delegates to InvoiceDetailsModel.Compare, and the first differing position ends the
            // comparison. A null entry in this list throws.
            if (!invoiceDetails.Compare(invoiceDetails2))
            {
                return false;
            }
        }
        // Reached only when the headers match and every position compared equal. Two invoices with
        // equal headers and empty Details therefore match.
        return true;
    }
}
