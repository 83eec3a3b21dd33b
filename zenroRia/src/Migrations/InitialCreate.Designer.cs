using System;
using zenroRia.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace zenroRia.Migrations
{
    [DbContext(typeof(InvoiceContext))]
    [Migration("20241001000000_InitialCreate")]
    partial class InitialCreate
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.8");

            modelBuilder.Entity("zenroRia.Models.CompanyModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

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

                    b.Property<string>("FtpPort")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("FtpServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FtpUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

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

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("InvoiceDetails");
                });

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

            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AuthenticationCode")
                        .HasColumnType("text");

                    b.Property<long>("CancelledByMark")
                        .HasColumnType("bigint");

                    b.Property<long>("ClassificationMark")
                        .HasColumnType("bigint");

                    b.Property<bool>("Clearance")
                        .HasColumnType("tinyint(1)");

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

                    b.Property<bool>("isDeliveryNote")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isProvider")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("otherMovePurposeTitle")
                        .HasColumnType("text");

                    b.Property<bool>("thirdPartyCollection")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("vatPaymentSuspension")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.HasIndex("CounterPartId");

                    b.HasIndex("DeliveryAddressId");

                    b.HasIndex("IssuerId");

                    b.HasIndex("PublishDetailsId");

                    b.HasIndex("RepresentativeId");

                    b.ToTable("Invoices");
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

            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Details")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Errors")
                        .HasForeignKey("InvoiceModelId");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "CounterPart")
                        .WithMany()
                        .HasForeignKey("CounterPartId")
                        .OnDelete(DeleteBehavior.Cascade);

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

                    b.Navigation("CounterPart");

                    b.Navigation("DeliveryAddress");

                    b.Navigation("Issuer");

                    b.Navigation("PublishDetails");

                    b.Navigation("Representative");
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

            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.Navigation("Details");

                    b.Navigation("Errors");

                    b.Navigation("LogEvents");

                    b.Navigation("TotalTaxes");
                });
#pragma warning restore 612, 618
        }
    }
}
