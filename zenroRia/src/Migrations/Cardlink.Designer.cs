using System;
using zenroRia.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace zenroRia.Migrations
{
    [DbContext(typeof(InvoiceContext))]
    [Migration("20250220104350_Cardlink")]
    partial class Cardlink
    {
        /// <summary>
        /// Records the whole model as it stands after this migration. EF Core compares it with the
        /// next model change to work out what differs, so it must match the entity classes exactly.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is the longest identifier MySQL accepts. Generated index and key names longer
            // than this are shortened to fit.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.8");

            modelBuilder.Entity("zenroRia.Models.CompanyModel", b =>
                {
                    // Companies uses an int key, while the invoice tables use bigint keys, so
                    // CompanyId columns elsewhere are int to match.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // The credential and key fields below are capped at 100 characters by
                    // varchar(100). Longer values are rejected or cut, depending on the server's
                    // SQL mode.
                    b.Property<string>("AccMyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("AccMyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("AppEnvironment")
                        .HasColumnType("int");

                    b.Property<int>("AutoMinutes")
                        .HasColumnType("int");

                    b.Property<int>("Branch")
                        .HasColumnType("int");

                    b.Property<bool>("Default")
                        .HasColumnType("tinyint(1)");

                    b.Property<short>("ErrorEffords")
                        .HasColumnType("smallint");

                    b.Property<string>("FimasFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FimasIP")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FimasParams")
                        .HasColumnType("text");

                    b.Property<bool>("FimasParamsCheck")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FimasPathExeFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FtpFimasFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FtpInputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FtpOutputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FtpPassword")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // The FTP port is a string of up to 5 characters, just enough for the largest
                    // port number, 65535. Nothing here stops non-digits.
                    b.Property<string>("FtpPort")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("FtpServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FtpUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // InputFolder, Name and OutputFolder are the only required strings on
                    // Companies, so their columns are NOT NULL.
                    b.Property<string>("InputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<int>("LegacyId")
                        .HasColumnType("int");

                    b.Property<string>("MyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("MyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("OutputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<int>("Provider")
                        .HasColumnType("int");

                    b.Property<string>("ProviderEmail")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ProviderPassword")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("ProviderSubscriptionKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("TcpFtpInputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("TcpFtpOutputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("TcpInputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("TcpOutputFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<bool>("UseAccountant")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("Companies");
                });

            // Invoice lines. Amounts use decimal(18, 2), so every value is stored rounded to two
            // decimal places. For example, 10.005 is kept as 10.01 or 10.00, depending on how the
            // server rounds.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ClfCategory")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ClfType")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CpvCode")
                        .HasColumnType("text");

                    b.Property<decimal>("DeductionsAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("EntityName")
                        .HasColumnType("text");

                    b.Property<decimal>("FeesAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("FeesPercentCategory")
                        .HasColumnType("int");

                    b.Property<int>("FuelCode")
                        .HasColumnType("int");

                    b.Property<int>("InvoiceDetailType")
                        .HasColumnType("int");

                    // Nullable key to the owning invoice. A line can exist with no invoice, and it
                    // is removed along with its invoice because of the cascade set further down.
                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<string>("LineComments")
                        .HasColumnType("text");

                    b.Property<int>("LineNum")
                        .HasColumnType("int");

                    b.Property<int>("MeasurementUnit")
                        .HasColumnType("int");

                    b.Property<string>("MeasurementUnitUbl")
                        .HasColumnType("text");

                    b.Property<int>("NegativeSign")
                        .HasColumnType("int");

                    b.Property<decimal>("NetValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("OtherTaxesAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("OtherTaxesPercentCategory")
                        .HasColumnType("int");

                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("Quantity15")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("RecType")
                        .HasColumnType("int");

                    b.Property<int>("SelfBillingRemarkType")
                        .HasColumnType("int");

                    b.Property<decimal>("StampDutyAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("StampDutyPercentCategory")
                        .HasColumnType("int");

                    b.Property<string>("TaricNo")
                        .HasColumnType("text");

                    b.Property<int>("TaxCategory")
                        .HasColumnType("int");

                    b.Property<string>("TaxCategoryUbl")
                        .HasColumnType("text");

                    b.Property<decimal>("TaxPercent")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("UnderlyingValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("VatAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("VatCategory")
                        .HasColumnType("int");

                    b.Property<string>("VatCategoryUbl")
                        .HasColumnType("text");

                    b.Property<string>("VatClf")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("VatExemptionCategory")
                        .HasColumnType("int");

                    b.Property<string>("VatExemptionUbl")
                        .HasColumnType("text");

                    b.Property<decimal>("VatPercent")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("WithHeldAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("WithHeldPercentCategory")
                        .HasColumnType("int");

                    // Non-nullable DateTime columns always hold a value, so an unset date is
                    // stored as DateTime.MinValue, not null.
                    b.Property<DateTime>("dienergiaShipTypeApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("dienergiaShipTypeApplicationId")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeDoy")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeShipID")
                        .HasColumnType("text");

                    b.Property<bool>("discountOption")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("itemCode")
                        .HasColumnType("text");

                    b.Property<bool>("notVAT195")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("otherMeasurementUnitQuantity")
                        .HasColumnType("int");

                    b.Property<string>("otherMeasurementUnitTitle")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("InvoiceDetails");
                });

            // Links an invoice to a party entry by a role number in type. Both keys are nullable.
            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<long?>("entityDataId")
                        .HasColumnType("bigint");

                    b.Property<int>("type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.HasIndex("entityDataId");

                    b.ToTable("invoiceEntityTypeModels");
                });

            // Error rows tied to an invoice. ErrorCode holds at most 5 characters and ErrorMessage
            // at most 250.
            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ErrorCategory")
                        .HasColumnType("text");

                    b.Property<string>("ErrorCode")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("InvoiceErrors");
                });

            // The main invoice row. Its child collections and the party and detail links are set
            // up in the relationship blocks below.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AuthenticationCode")
                        .HasColumnType("text");

                    // The mark columns are non-nullable bigint, so a missing mark is stored as 0,
                    // not null.
                    b.Property<long>("CancelledByMark")
                        .HasColumnType("bigint");

                    b.Property<long>("ClassificationMark")
                        .HasColumnType("bigint");

                    b.Property<bool>("Clearance")
                        .HasColumnType("tinyint(1)");

                    // CompanyId is a plain int with no foreign key declared in this model, so the
                    // database does not check that the company exists.
                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<long>("CorrelatedMark")
                        .HasColumnType("bigint");

                    b.Property<string>("CorrelatedextSystemId")
                        .HasColumnType("text");

                    b.Property<long?>("CounterPartId")
                        .HasColumnType("bigint");

                    b.Property<string>("CpvCode")
                        .HasColumnType("text");

                    b.Property<DateTime>("Crl_Date")
                        .HasColumnType("datetime");

                    b.Property<short>("Crl_Katax")
                        .HasColumnType("smallint");

                    b.Property<short>("Crl_Kinisi")
                        .HasColumnType("smallint");

                    b.Property<string>("Crl_Parast")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<short>("Crl_System")
                        .HasColumnType("smallint");

                    b.Property<string>("Currency")
                        .HasColumnType("text");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<long?>("DeliveryAddressId")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("DispatchDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ECRTokenSignature")
                        .HasColumnType("text");

                    b.Property<string>("ECRTokenSigningAuthor")
                        .HasColumnType("text");

                    b.Property<bool>("Expence")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ExternalSystemId")
                        .HasColumnType("text");

                    b.Property<bool>("Foreign")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FuelInvoice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasCorrelated")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("HasMatch")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("InvoiceCode")
                        .HasColumnType("text");

                    b.Property<string>("InvoiceNumber")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("InvoiceSeries")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // InvoiceType is limited to 10 characters, so longer type codes do not fit the
                    // column.
                    b.Property<string>("InvoiceType")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("InvoiceTypeUbl")
                        .HasColumnType("text");

                    b.Property<int>("InvoiceVariationType")
                        .HasColumnType("int");

                    b.Property<long?>("IssuerId")
                        .HasColumnType("bigint");

                    b.Property<short>("Katax")
                        .HasColumnType("smallint");

                    b.Property<short>("Kinisi")
                        .HasColumnType("smallint");

                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    b.Property<long>("MatchedId")
                        .HasColumnType("bigint");

                    b.Property<int>("MovePurpose")
                        .HasColumnType("int");

                    b.Property<string>("Parast")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("PaymentMethod")
                        .HasColumnType("int");

                    b.Property<decimal>("PaymentMethodAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("PaymentMethodInfo")
                        .HasColumnType("text");

                    b.Property<string>("PaymentTerms")
                        .HasColumnType("text");

                    b.Property<string>("PdfFileUrl")
                        .HasColumnType("text");

                    b.Property<string>("ProcessId")
                        .HasColumnType("text");

                    b.Property<string>("ProvidersSignatureSignature")
                        .HasColumnType("text");

                    b.Property<string>("ProvidersSignatureSigningAuthor")
                        .HasColumnType("text");

                    b.Property<long?>("PublishDetailsId")
                        .HasColumnType("bigint");

                    b.Property<int>("PublishType")
                        .HasColumnType("int");

                    b.Property<string>("QrUrl")
                        .HasColumnType("text");

                    b.Property<DateTime>("ReceivedDate")
                        .HasColumnType("datetime");

                    b.Property<long?>("RepresentativeId")
                        .HasColumnType("bigint");

                    b.Property<bool>("SelfPricing")
                        .HasColumnType("tinyint(1)");

                    b.Property<short>("SentEffords")
                        .HasColumnType("smallint");

                    b.Property<int>("SpecialInvoiceCategory")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<short>("System")
                        .HasColumnType("smallint");

                    b.Property<string>("Tid")
                        .HasColumnType("text");

                    b.Property<decimal>("TipAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalDeductionsAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalFeesAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalGrossValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalNetValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalOtherTaxesAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalStampDutyAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalVatAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("TotalWithheldAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("TransactionId")
                        .HasColumnType("text");

                    b.Property<int>("TransactionMode")
                        .HasColumnType("int");

                    b.Property<string>("Uid")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("dispatchTime")
                        .HasColumnType("datetime");

                    // The exchange rate is also decimal(18, 2), so any rate is stored to two
                    // decimal places only. For example, 1.0853 is held as 1.09.
                    b.Property<decimal>("exchangeRate")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<bool>("isDeliveryNote")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isProvider")
                        .HasColumnType("tinyint(1)");

                    b.Property<long?>("otherDeliveryNoteHeaderId")
                        .HasColumnType("bigint");

                    b.Property<string>("otherMovePurposeTitle")
                        .HasColumnType("text");

                    b.Property<string>("tableAA")
                        .HasColumnType("text");

                    b.Property<bool>("thirdPartyCollection")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("totalCancelDeliveryOrders")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("transmissionFailure")
                        .HasColumnType("int");

                    b.Property<bool>("vatPaymentSuspension")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("vehicleNumber")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("CounterPartId");

                    b.HasIndex("DeliveryAddressId");

                    b.HasIndex("IssuerId");

                    b.HasIndex("PublishDetailsId");

                    b.HasIndex("RepresentativeId");

                    b.HasIndex("otherDeliveryNoteHeaderId");

                    b.ToTable("Invoices");
                });

            // One row per connected mark of an invoice. These rows are removed along with the
            // invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("invoiceMultipleConnectedMarks");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("completeShippingBranch")
                        .HasColumnType("int");

                    b.Property<long?>("deliveryAddressId")
                        .HasColumnType("bigint");

                    b.Property<long?>("loadingAddressId")
                        .HasColumnType("bigint");

                    b.Property<int>("startShippingBranch")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("deliveryAddressId");

                    b.HasIndex("loadingAddressId");

                    b.ToTable("invoiceOtherDeliveryNoteHeaders");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceOtherTransportDetailsModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<string>("vehicleNumber")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("invoiceOtherTransportDetails");
                });

            modelBuilder.Entity("zenroRia.Models.InvoicePartyModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("Branch")
                        .HasColumnType("int");

                    b.Property<string>("City")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Country")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Email")
                        .HasColumnType("text");

                    b.Property<string>("Kwdikos")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Number")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PostalCode")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Street")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("VatNumber")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("countryDocumentId")
                        .HasColumnType("text");

                    b.Property<string>("documentIdNo")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("supplyAccountNo")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    b.ToTable("InvoiceParties");
                });

            modelBuilder.Entity("zenroRia.Models.InvoicePublishDetailsModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("BudgetType")
                        .HasColumnType("int");

                    b.Property<string>("Budgetidentifier")
                        .HasColumnType("text");

                    b.Property<string>("ContractIdentifier")
                        .HasColumnType("text");

                    b.Property<string>("ContractingAuthorityID")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("invoicePublishDetails");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceTotalTaxesModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<decimal>("TaxAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("TaxCategory")
                        .HasColumnType("int");

                    b.Property<string>("TaxCategoryUbl")
                        .HasColumnType("text");

                    b.Property<int>("TaxId")
                        .HasColumnType("int");

                    b.Property<decimal>("TaxPercent")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("TaxType")
                        .HasColumnType("int");

                    b.Property<decimal>("UnderlyingValue")
                        .HasColumnType("decimal(18, 2)");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("TotalTaxes");
                });

            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<string>("EventDetails")
                        .HasColumnType("text");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<string>("WhatEvent")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("LogEvents");
                });

            // Payment rows for an invoice, mapped to InvoicePaymentMethods. The columns that the
            // Cardlink migration adds appear here, so this snapshot matches the table after Up.
            modelBuilder.Entity("zenroRia.Models.PaymentMethodDetailTypeModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("AcqProperty")
                        .HasColumnType("int");

                    b.Property<string>("Acquirer")
                        .HasColumnType("text");

                    b.Property<string>("ApiKey")
                        .HasColumnType("text");

                    b.Property<bool>("Approved")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("AuthCode")
                        .HasColumnType("text");

                    b.Property<string>("Batch")
                        .HasColumnType("text");

                    // Many numeric fields on the payment row are nullable ints, so "no value"
                    // stays null, unlike the decimal amounts, which default to 0.
                    b.Property<int?>("BatchNumber")
                        .HasColumnType("int");

                    b.Property<string>("CardHash")
                        .HasColumnType("text");

                    b.Property<string>("CardPAN")
                        .HasColumnType("text");

                    b.Property<decimal>("CashbackAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("Cryptogram")
                        .HasColumnType("text");

                    b.Property<int?>("CurrencyCode")
                        .HasColumnType("int");

                    b.Property<string>("CustomerReference")
                        .HasColumnType("text");

                    // The DCC amount is text, not decimal, so it is not rounded to two places and
                    // is not checked as a number.
                    b.Property<string>("DccAmount")
                        .HasColumnType("text");

                    b.Property<string>("DccCurrencyCode")
                        .HasColumnType("text");

                    b.Property<string>("ECRTokenSignature")
                        .HasColumnType("text");

                    b.Property<string>("ECRTokenSignatureClearText")
                        .HasColumnType("text");

                    b.Property<string>("ECRTokenSigningAuthor")
                        .HasColumnType("text");

                    b.Property<string>("ExternalId")
                        .HasColumnType("text");

                    b.Property<string>("HostResponseCode")
                        .HasColumnType("text");

                    b.Property<int?>("Instalments")
                        .HasColumnType("int");

                    b.Property<decimal>("IntentAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("IntentCashbackAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int?>("IntentCurrencyCode")
                        .HasColumnType("int");

                    b.Property<string>("IntentCustomerEmail")
                        .HasColumnType("text");

                    // The phone number is a nullable int. It cannot hold a leading plus sign or
                    // leading zeros, and numbers above 2147483647 do not fit.
                    b.Property<int?>("IntentCustomerPhone")
                        .HasColumnType("int");

                    b.Property<string>("IntentCustomerReference")
                        .HasColumnType("text");

                    b.Property<string>("IntentId")
                        .HasColumnType("text");

                    b.Property<string>("IntentInitialTransactionId")
                        .HasColumnType("text");

                    b.Property<int?>("IntentInstalments")
                        .HasColumnType("int");

                    b.Property<int?>("IntentPreloadExpiration")
                        .HasColumnType("int");

                    b.Property<bool>("IntentPreloadTransaction")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IntentResult")
                        .HasColumnType("int");

                    b.Property<string>("IntentResultCommand")
                        .HasColumnType("text");

                    b.Property<int?>("IntentStatus")
                        .HasColumnType("int");

                    b.Property<string>("IntentTerminal")
                        .HasColumnType("text");

                    b.Property<DateTime?>("IntentTimeStamp")
                        .HasColumnType("datetime");

                    b.Property<decimal>("IntentTipAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("IntentTransactionId")
                        .HasColumnType("text");

                    b.Property<int?>("IntentTxnType")
                        .HasColumnType("int");

                    b.Property<bool>("IntentVoid")
                        .HasColumnType("tinyint(1)");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<decimal>("LoyaltyRedemptionAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("MID")
                        .HasColumnType("text");

                    b.Property<string>("OriginalAuthCode")
                        .HasColumnType("text");

                    b.Property<string>("OriginalRRN")
                        .HasColumnType("text");

                    b.Property<int?>("PosEntryMode")
                        .HasColumnType("int");

                    // PosIP, PosPort, ServiceIp and ServicePort must stay text and nullable to
                    // match the columns that the migration creates.
                    b.Property<string>("PosIP")
                        .HasColumnType("text");

                    b.Property<string>("PosPort")
                        .HasColumnType("text");

                    b.Property<int?>("PreloadExpiration")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ProviderTimeStamp")
                        .HasColumnType("datetime");

                    b.Property<string>("ProvidersSignature")
                        .HasColumnType("text");

                    b.Property<string>("ProvidersSignatureClearText")
                        .HasColumnType("text");

                    b.Property<string>("ProvidersSigningAuthor")
                        .HasColumnType("text");

                    b.Property<string>("ProvidersUid")
                        .HasColumnType("text");

                    b.Property<string>("RRN")
                        .HasColumnType("text");

                    b.Property<int?>("Result")
                        .HasColumnType("int");

                    b.Property<int?>("STAN")
                        .HasColumnType("int");

                    b.Property<string>("ServiceIp")
                        .HasColumnType("text");

                    b.Property<string>("ServicePort")
                        .HasColumnType("text");

                    b.Property<int?>("Status")
                        .HasColumnType("int");

                    b.Property<string>("Trans_Id")
                        .HasColumnType("text");

                    b.Property<string>("Trans_IdForRefund")
                        .HasColumnType("text");

                    b.Property<string>("TransactionIdForVoid")
                        .HasColumnType("text");

                    b.Property<int?>("TxnType")
                        .HasColumnType("int");

                    b.Property<bool>("Voided")
                        .HasColumnType("tinyint(1)");

                    // Mixed-case names such as tid beside Tid on Invoices are separate columns on
                    // different tables. Column names here follow the property names exactly.
                    b.Property<int?>("aa")
                        .HasColumnType("int");

                    b.Property<string>("acquirerName")
                        .HasColumnType("text");

                    b.Property<string>("address")
                        .HasColumnType("text");

                    b.Property<string>("aid")
                        .HasColumnType("text");

                    b.Property<decimal>("amount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("applicationName")
                        .HasColumnType("text");

                    b.Property<string>("cardExpiryDate")
                        .HasColumnType("text");

                    b.Property<string>("cardType")
                        .HasColumnType("text");

                    b.Property<decimal>("cashback")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("cashierNumber")
                        .HasColumnType("text");

                    b.Property<string>("city")
                        .HasColumnType("text");

                    b.Property<string>("invoiceNumber")
                        .HasColumnType("text");

                    b.Property<string>("merchantName")
                        .HasColumnType("text");

                    b.Property<string>("msgCode")
                        .HasColumnType("text");

                    b.Property<string>("msgOptions")
                        .HasColumnType("text");

                    b.Property<string>("msgType")
                        .HasColumnType("text");

                    b.Property<int?>("nspCode")
                        .HasColumnType("int");

                    b.Property<string>("paymentMark")
                        .HasColumnType("text");

                    b.Property<string>("paymentMethodInfo")
                        .HasColumnType("text");

                    b.Property<string>("paymentSpecs")
                        .HasColumnType("text");

                    b.Property<string>("responseCodeMessage")
                        .HasColumnType("text");

                    b.Property<string>("sessionId")
                        .HasColumnType("text");

                    b.Property<string>("sn")
                        .HasColumnType("text");

                    b.Property<string>("tc")
                        .HasColumnType("text");

                    b.Property<string>("tid")
                        .HasColumnType("text");

                    b.Property<DateTime?>("timestamp")
                        .HasColumnType("datetime");

                    b.Property<decimal>("tipAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("tlvData")
                        .HasColumnType("text");

                    b.Property<string>("transactionId")
                        .HasColumnType("text");

                    b.Property<int?>("transactionProperty")
                        .HasColumnType("int");

                    b.Property<int?>("transactionType")
                        .HasColumnType("int");

                    b.Property<string>("transactionTypeDesc")
                        .HasColumnType("text");

                    b.Property<int?>("type")
                        .HasColumnType("int");

                    b.Property<DateTime?>("voidTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("InvoicePaymentMethods");
                });

            // Relationship blocks come after all entities are defined, so every entity named here
            // has already been declared.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Details")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherCorrelatedEntities")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No delete behavior is set here, so deleting an invoice does not remove the
                    // party entry that a correlated entity points to.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "entityData")
                        .WithMany()
                        .HasForeignKey("entityDataId");

                    b.Navigation("entityData");
                });

            // Errors has no cascade declared. With a nullable key, EF Core's default for an
            // optional relationship applies, so deleting an invoice does not delete its error rows
            // in the database.
            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Errors")
                        .HasForeignKey("InvoiceModelId");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    // Deleting a counterpart or issuer party cascades to the invoices that use it.
                    // A party shared by several invoices takes all of them with it.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "CounterPart")
                        .WithMany()
                        .HasForeignKey("CounterPartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The delivery address, publish details and representative links have no
                    // cascade, so deleting those rows leaves the invoice in place.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "DeliveryAddress")
                        .WithMany()
                        .HasForeignKey("DeliveryAddressId");

                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Issuer")
                        .WithMany()
                        .HasForeignKey("IssuerId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("zenroRia.Models.InvoicePublishDetailsModel", "PublishDetails")
                        .WithMany()
                        .HasForeignKey("PublishDetailsId");

                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Representative")
                        .WithMany()
                        .HasForeignKey("RepresentativeId");

                    // Deleting a delivery-note header also deletes the invoices that point to it.
                    b.HasOne("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", "otherDeliveryNoteHeader")
                        .WithMany()
                        .HasForeignKey("otherDeliveryNoteHeaderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CounterPart");

                    b.Navigation("DeliveryAddress");

                    b.Navigation("Issuer");

                    b.Navigation("otherDeliveryNoteHeader");

                    b.Navigation("PublishDetails");

                    b.Navigation("Representative");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("multipleConnectedMarks")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "deliveryAddress")
                        .WithMany()
                        .HasForeignKey("deliveryAddressId");

                    b.HasOne("zenroRia.Models.InvoicePartyModel", "loadingAddress")
                        .WithMany()
                        .HasForeignKey("loadingAddressId");

                    b.Navigation("deliveryAddress");

                    b.Navigation("loadingAddress");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceOtherTransportDetailsModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherTransportDetails")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceTotalTaxesModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("TotalTaxes")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("LogEvents")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Payment rows, including the card-terminal columns, are deleted along with their
            // invoice.
            modelBuilder.Entity("zenroRia.Models.PaymentMethodDetailTypeModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("PaymentMethods")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Declares the invoice's collection navigations, which must match the WithMany names
            // used in the blocks above.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.Navigation("Details");

                    b.Navigation("Errors");

                    b.Navigation("LogEvents");

                    b.Navigation("multipleConnectedMarks");

                    b.Navigation("otherCorrelatedEntities");

                    b.Navigation("otherTransportDetails");

                    b.Navigation("PaymentMethods");

                    b.Navigation("TotalTaxes");
                });
#pragma warning restore 612, 618
        }
    }
}
