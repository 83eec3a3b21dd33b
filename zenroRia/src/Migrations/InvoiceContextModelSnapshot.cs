/*
 * Describes, in EF Core's fluent API, the database schema produced by the migrations for
 * InvoiceContext: companies, invoices and the rows that belong to an invoice, such as lines, tax
 * totals, payment records, errors, log events, marks, transport details and related parties.
 * BuildModel first declares each entity's columns, key, indexes and table. It then goes over the
 * same entity names again to add the foreign-key relationships and their delete behavior, and
 * finally the invoice's collection navigations. Entity and property names are plain strings, so
 * the model is rebuilt without the application's model classes. When a new migration is added, EF
 * Core's tooling compares this model with the context's current one and writes only the
 * difference, so any change here changes what the next migration contains.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace zenroRia.Migrations
{
    /// <summary>
    /// The attribute binds the snapshot to InvoiceContext. The migrations tooling uses it to find
    /// the snapshot for that context, so it must name the same context type as the migrations in
    /// this namespace.
    /// </summary>
    [DbContext(typeof(zenroRia.Database.InvoiceContext))]
    class InvoiceContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Runs on the passed builder in one fixed order: model annotations, then entity shapes,
        /// then relationships, then navigations. Relationship blocks refer to entities by their
        /// full type name, so each name must match the one used when that entity's columns were
        /// declared.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 makes EF Core shorten any generated index or constraint name
            // longer than 64 characters. IX_Invoices_otherDeliveryNoteHeaderId has 37 characters,
            // so it is kept as written.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.8");

            // Maps the company entity to the Companies table. Unlike the invoice-side tables it
            // has no relationship to any other entity in this model, so nothing below references
            // its key.
            modelBuilder.Entity("zenroRia.Models.CompanyModel", b =>
                {
                    // The int key is filled in by the database on insert. A new company keeps Id 0
                    // in memory until SaveChanges reads the generated value back. This key is int,
                    // while every other table's key is bigint.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // HasMaxLength and varchar(100) go together. The column keeps at most 100
                    // characters, and a longer value is rejected or cut off by the database,
                    // depending on its SQL mode.
                    b.Property<string>("AccMyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("AccMyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Booleans are stored as tinyint(1), so the column holds 0 or 1. Because bool
                    // is not nullable, the column is NOT NULL and a new row without an explicit
                    // value stores false.
                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    // Strings typed as text have no length limit in the model. A MySQL TEXT column
                    // still caps each value at 65,535 bytes, which is fewer characters once
                    // multi-byte characters are involved.
                    b.Property<string>("ApiKey")
                        .HasColumnType("text");

                    // Stored as a plain non-nullable int. The schema puts no range on the values,
                    // so anything within int range that the application writes is accepted.
                    b.Property<int>("AppEnvironment")
                        .HasColumnType("int");

                    b.Property<int>("AutoMinutes")
                        .HasColumnType("int");

                    b.Property<int>("Branch")
                        .HasColumnType("int");

                    b.Property<string>("ClientID")
                        .HasColumnType("text");

                    b.Property<bool>("Default")
                        .HasColumnType("tinyint(1)");

                    // ErrorEffords is a smallint, so it holds -32,768 to 32,767. A counter that
                    // goes past 32,767 no longer fits the column.
                    b.Property<short>("ErrorEffords")
                        .HasColumnType("smallint");

                    // Folder paths here and below are capped at 250 characters. A longer path
                    // cannot be stored in full.
                    b.Property<string>("FimasFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FimasIP")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FimasParams")
                        .HasColumnType("text");

                    // Non-nullable flag stored as 0 or 1.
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

                    // Limited to 100 characters like the other credential-style columns of this
                    // table. The schema only sets the length and type.
                    b.Property<string>("FtpPassword")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // FtpPort is a five-character string rather than a number. A five-digit value
                    // such as 65535 just fits, and the column itself does not check that its
                    // content is numeric.
                    b.Property<string>("FtpPort")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("FtpServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FtpUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // IsRequired makes this string column NOT NULL. InputFolder, Name and
                    // OutputFolder are the only string columns of Companies with this rule, so
                    // saving a company with any of them null fails.
                    b.Property<string>("InputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // Non-nullable int. Rows saved without a value get 0.
                    b.Property<int>("LegacyId")
                        .HasColumnType("int");

                    b.Property<string>("MerchantID")
                        .HasColumnType("text");

                    b.Property<string>("MyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("MyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Required company name, at most 100 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Required, like InputFolder, and capped at 250 characters.
                    b.Property<string>("OutputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // Non-nullable int whose meaning is set outside this model. The column only
                    // enforces int range.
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

                    b.Property<string>("Secret")
                        .HasColumnType("text");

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

                    // Last column of Companies. Properties are listed in ordinal order of their
                    // names, so their position here does not show column order in the table.
                    b.Property<bool>("UseAccountant")
                        .HasColumnType("tinyint(1)");

                    // Id is the primary key, so it is unique and indexed by the database.
                    b.HasKey("Id");

                    // Table name as it exists in the database. Changing it here without a
                    // migration makes the snapshot disagree with the real schema.
                    b.ToTable("Companies");
                });

            // Maps invoice lines to InvoiceDetails. Each line is tied to an invoice only through
            // the nullable InvoiceModelId set up in the relationship section, so a line can exist
            // with no invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    // bigint key generated on insert, used by all invoice-side tables.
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

                    // Money columns use decimal(18, 2): 18 digits in total, 2 after the point. The
                    // largest value is therefore 9999999999999999.99, and 12.345 is stored with
                    // only two decimals, as 12.35.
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

                    // Foreign key to Invoices. It is nullable, so the relationship is optional and
                    // a line without an invoice is allowed by the schema.
                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<string>("LineComments")
                        .HasColumnType("text");

                    // Plain int with no uniqueness rule. Nothing in the schema stops two lines of
                    // one invoice from sharing a number.
                    b.Property<int>("LineNum")
                        .HasColumnType("int");

                    b.Property<int>("MeasurementUnit")
                        .HasColumnType("int");

                    b.Property<string>("MeasurementUnitUbl")
                        .HasColumnType("text");

                    // Stored as a non-nullable int. The schema does not limit it to particular
                    // values.
                    b.Property<int>("NegativeSign")
                        .HasColumnType("int");

                    b.Property<decimal>("NetValue")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<decimal>("OtherTaxesAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("OtherTaxesPercentCategory")
                        .HasColumnType("int");

                    // Quantities share the two-decimal scale of the money columns. A quantity of
                    // 1.125 is kept as 1.13, and multiplying it back by a price can then give a
                    // slightly different total.
                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(18, 2)");

                    // Same scale as Quantity.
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

                    // Non-nullable datetime. Lines saved without a value get DateTime.MinValue,
                    // and the MySQL datetime type used here keeps no fractional seconds.
                    b.Property<DateTime>("dienergiaShipTypeApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("dienergiaShipTypeApplicationId")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeDoy")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeShipID")
                        .HasColumnType("text");

                    // This property and the ones after it start with a lower-case letter. The
                    // column names keep that exact spelling.
                    b.Property<bool>("discountOption")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("itemCode")
                        .HasColumnType("text");

                    b.Property<bool>("notVAT195")
                        .HasColumnType("tinyint(1)");

                    // Whole-number count, so fractional quantities cannot be stored here.
                    b.Property<int>("otherMeasurementUnitQuantity")
                        .HasColumnType("int");

                    b.Property<string>("otherMeasurementUnitTitle")
                        .HasColumnType("text");

                    // Primary key on Id.
                    b.HasKey("Id");

                    // Index on the foreign key, so loading all lines of one invoice does not scan
                    // the whole table. EF Core adds such an index for each foreign key.
                    b.HasIndex("InvoiceModelId");

                    // Target table of invoice lines.
                    b.ToTable("InvoiceDetails");
                });

            // Links an invoice to an extra party. It carries two foreign keys: InvoiceModelId to
            // the owning invoice and entityDataId to a row of InvoiceParties.
            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // Nullable foreign key to InvoiceParties, configured below as an optional
                    // reference with no collection on the party side.
                    b.Property<long?>("entityDataId")
                        .HasColumnType("bigint");

                    // Non-nullable int. The column name is the lower-case word type, as written.
                    b.Property<int>("type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    // Index for the second foreign key. Each foreign key of the table gets its own
                    // single-column index.
                    b.HasIndex("entityDataId");

                    // Table name starts with a lower-case letter and is used exactly as spelled.
                    b.ToTable("invoiceEntityTypeModels");
                });

            // Stores errors attached to an invoice. Its relationship to the invoice is the only
            // one from Invoices with no cascade delete configured.
            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ErrorCategory")
                        .HasColumnType("text");

                    // Error codes are limited to five characters. A longer code cannot be stored
                    // in full.
                    b.Property<string>("ErrorCode")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    // Messages longer than 250 characters do not fit this column.
                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // Optional link to the invoice, with no delete rule set below.
                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("InvoiceErrors");
                });

            // Maps the invoice header to Invoices. It is the principal for every collection
            // configured at the end of this method and the dependent of six optional references:
            // four to InvoiceParties, one to invoicePublishDetails and one to
            // invoiceOtherDeliveryNoteHeaders.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("AuthenticationCode")
                        .HasColumnType("text");

                    // Non-nullable bigint, so an invoice without a value stores 0.
                    b.Property<long>("CancelledByMark")
                        .HasColumnType("bigint");

                    b.Property<long>("ClassificationMark")
                        .HasColumnType("bigint");

                    b.Property<bool>("Clearance")
                        .HasColumnType("tinyint(1)");

                    // CompanyId is a plain int column. No relationship to Companies is declared,
                    // so the database neither checks that the company exists nor indexes this
                    // column.
                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<long>("CorrelatedMark")
                        .HasColumnType("bigint");

                    b.Property<string>("CorrelatedextSystemId")
                        .HasColumnType("text");

                    // Nullable foreign key to InvoiceParties for the CounterPart reference. Its
                    // delete rule is set in the relationship section below.
                    b.Property<long?>("CounterPartId")
                        .HasColumnType("bigint");

                    b.Property<string>("CpvCode")
                        .HasColumnType("text");

                    // Non-nullable datetime. A missing value is stored as DateTime.MinValue, not
                    // as NULL.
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

                    // Invoice date, non-nullable, so it always has a value in the table.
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

                    // InvoiceNumber and InvoiceSeries are each capped at 100 characters. Neither
                    // has a uniqueness index, so duplicate numbers are not blocked by the schema.
                    b.Property<string>("InvoiceNumber")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("InvoiceSeries")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Limited to ten characters.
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

                    // Non-nullable bigint. Unset marks are stored as 0, not NULL, so code that
                    // checks for a missing mark has to compare with 0.
                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    // A bigint with no relationship or index. It is not a foreign key in this
                    // model.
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

                    // smallint, same range as ErrorEffords in Companies: -32,768 to 32,767.
                    b.Property<short>("SentEffords")
                        .HasColumnType("smallint");

                    b.Property<int>("SpecialInvoiceCategory")
                        .HasColumnType("int");

                    // Non-nullable int. Filtering invoices by Status has no index to use.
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

                    // The exchange rate keeps only two decimals, so a rate of 1.1234 is stored as
                    // 1.12 and a later conversion uses the rounded value.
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

                    // Declared as int, not bool, so it can hold any int value rather than only 0
                    // and 1.
                    b.Property<int>("transmissionFailure")
                        .HasColumnType("int");

                    b.Property<bool>("vatPaymentSuspension")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("vehicleNumber")
                        .HasColumnType("text");

                    // Primary key on Id.
                    b.HasKey("Id");

                    // One index for each of the six nullable reference keys of Invoices, each
                    // created by convention for its foreign key.
                    b.HasIndex("CounterPartId");

                    b.HasIndex("DeliveryAddressId");

                    b.HasIndex("IssuerId");

                    b.HasIndex("PublishDetailsId");

                    b.HasIndex("RepresentativeId");

                    b.HasIndex("otherDeliveryNoteHeaderId");

                    // Table name of the invoice header.
                    b.ToTable("Invoices");
                });

            // Stores related marks of an invoice, one row per mark, owned by the invoice through
            // InvoiceModelId.
            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // Non-nullable bigint. The schema does not stop the same mark from appearing
                    // twice for one invoice.
                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("invoiceMultipleConnectedMarks");
                });

            // Header row referenced from Invoices through otherDeliveryNoteHeaderId. It has no key
            // back to the invoice; instead it points to two rows of InvoiceParties.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("completeShippingBranch")
                        .HasColumnType("int");

                    // Nullable foreign key to InvoiceParties, used for the deliveryAddress
                    // reference set below.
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

            // Holds transport rows owned by an invoice, each with one vehicleNumber string.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherTransportDetailsModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // Invoices also has its own vehicleNumber column, so the header row and these
                    // child rows can each hold a vehicle number.
                    b.Property<string>("vehicleNumber")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("invoiceOtherTransportDetails");
                });

            // Party rows are shared targets. They are referenced from Invoices (four keys), from
            // invoiceEntityTypeModels and from invoiceOtherDeliveryNoteHeaders (two keys), while
            // the party table itself has no foreign keys.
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

                    // VAT numbers are limited to 30 characters, shorter than the other party
                    // fields.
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

                    // Only the primary key is indexed. No other column of InvoiceParties has an
                    // index.
                    b.HasKey("Id");

                    b.ToTable("InvoiceParties");
                });

            // Optional details row referenced by Invoices.PublishDetailsId. It is deleted neither
            // with the invoice nor with anything else in this model.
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

            // Per-invoice tax totals, one row per tax entry, owned through InvoiceModelId.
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

                    // Plain int with no relationship to another table.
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

            // Log rows tied optionally to an invoice. CompanyId here is again a plain int with no
            // foreign key to Companies.
            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    // LONGTEXT can hold up to 4 GB per value, unlike the text columns elsewhere,
                    // which stop at 65,535 bytes. Large event details therefore fit only in this
                    // column.
                    b.Property<string>("EventDetails")
                        .HasColumnType("LONGTEXT");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.Property<string>("WhatEvent")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("InvoiceModelId");

                    b.ToTable("LogEvents");
                });

            // Payment records of an invoice, mapped to InvoicePaymentMethods. It is the widest
            // table in the model, and most of its columns are nullable.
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

                    // Nullable numeric columns like this one are declared int? and so stored as
                    // NULL when unset. The decimal columns of this table are non-nullable and
                    // default to 0 instead.
                    b.Property<int?>("BatchNumber")
                        .HasColumnType("int");

                    b.Property<string>("CardHash")
                        .HasColumnType("text");

                    b.Property<string>("CardPAN")
                        .HasColumnType("text");

                    // Non-nullable money column with two decimals.
                    b.Property<decimal>("CashbackAmount")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<string>("Cryptogram")
                        .HasColumnType("text");

                    b.Property<int?>("CurrencyCode")
                        .HasColumnType("int");

                    b.Property<string>("CustomerReference")
                        .HasColumnType("text");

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

                    // Declared int?, so the value must fit in int range, -2,147,483,648 to
                    // 2,147,483,647.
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

                    // Nullable datetime. Unlike the invoice dates, an unset timestamp is stored as
                    // NULL.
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

                    b.Property<int?>("aa")
                        .HasColumnType("int");

                    b.Property<string>("acquirerName")
                        .HasColumnType("text");

                    b.Property<string>("address")
                        .HasColumnType("text");

                    b.Property<string>("aid")
                        .HasColumnType("text");

                    // Non-nullable decimal(18, 2), defaulting to 0 when not set.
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

                    // Primary key on Id.
                    b.HasKey("Id");

                    // Index on the invoice key, so fetching the payments of one invoice uses the
                    // index.
                    b.HasIndex("InvoiceModelId");

                    // Table name differs from the entity name.
                    b.ToTable("InvoicePaymentMethods");
                });

            // From here each entity is named again to add relationships. These blocks add to the
            // entities declared above and create no new ones. Here each InvoiceModel owns many
            // lines through its Details collection.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    // Passing null as the navigation name means the line has no reference back to
                    // its invoice. With Cascade, deleting an invoice deletes all its lines.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Details")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    // Cascade: removing an invoice also removes its rows in
                    // invoiceEntityTypeModels.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherCorrelatedEntities")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional reference to a party with no collection on the party side. No
                    // OnDelete is given, so EF Core's default for optional relationships applies:
                    // tracked dependents get entityDataId set to null and are not deleted.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "entityData")
                        .WithMany()
                        .HasForeignKey("entityDataId");

                    // Registers entityData as a navigation, so it can be loaded with Include.
                    b.Navigation("entityData");
                });

            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    // Errors has no OnDelete, unlike every other collection of the invoice. When
                    // an invoice is deleted, tracked error rows get InvoiceModelId set to null
                    // rather than being deleted.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Errors")
                        .HasForeignKey("InvoiceModelId");
                });

            // The invoice as dependent. Its six references to parties, publish details and the
            // delivery note header all use nullable keys, so each one is optional.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    // Cascade points from the party to the invoice. Deleting a party used as
                    // CounterPart deletes every invoice that names it, and through the cascades
                    // below also their lines, taxes, payments and log events.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "CounterPart")
                        .WithMany()
                        .HasForeignKey("CounterPartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No cascade. Deleting a party used only as DeliveryAddress leaves the invoice
                    // in place, with the key cleared on tracked invoices.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "DeliveryAddress")
                        .WithMany()
                        .HasForeignKey("DeliveryAddressId");

                    // Same cascade as CounterPart. Deleting an Issuer party deletes its invoices,
                    // while their error rows only lose their invoice key.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Issuer")
                        .WithMany()
                        .HasForeignKey("IssuerId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional, no cascade. Removing a publish details row does not remove the
                    // invoice.
                    b.HasOne("zenroRia.Models.InvoicePublishDetailsModel", "PublishDetails")
                        .WithMany()
                        .HasForeignKey("PublishDetailsId");

                    // Optional, no cascade, like DeliveryAddress.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Representative")
                        .WithMany()
                        .HasForeignKey("RepresentativeId");

                    // Cascade again runs from the header to the invoice: deleting an
                    // invoiceOtherDeliveryNoteHeaders row deletes the invoices that point to it.
                    // Deleting the invoice does not delete the header.
                    b.HasOne("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", "otherDeliveryNoteHeader")
                        .WithMany()
                        .HasForeignKey("otherDeliveryNoteHeaderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Navigation calls mark these six references as navigations of InvoiceModel.
                    // The names must match the invoice class's properties, or the next migration
                    // will show a change.
                    b.Navigation("CounterPart");

                    b.Navigation("DeliveryAddress");

                    b.Navigation("Issuer");

                    b.Navigation("otherDeliveryNoteHeader");

                    b.Navigation("PublishDetails");

                    b.Navigation("Representative");
                });

            // Cascade: the connected marks of an invoice go with it.
            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("multipleConnectedMarks")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The delivery note header's two party references. Both are optional, and neither is
            // deleted with the header or deletes it.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "deliveryAddress")
                        .WithMany()
                        .HasForeignKey("deliveryAddressId");

                    // Second optional party reference, configured the same as deliveryAddress.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "loadingAddress")
                        .WithMany()
                        .HasForeignKey("loadingAddressId");

                    // Exposes both party references as navigations of the header.
                    b.Navigation("deliveryAddress");

                    b.Navigation("loadingAddress");
                });

            // Cascade: transport rows are removed along with their invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherTransportDetailsModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherTransportDetails")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: tax totals are removed with their invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceTotalTaxesModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("TotalTaxes")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: log events tied to the invoice are deleted with it, while log events with a
            // null InvoiceModelId are not affected.
            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("LogEvents")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: payment records are deleted with their invoice.
            modelBuilder.Entity("zenroRia.Models.PaymentMethodDetailTypeModel", b =>
                {
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("PaymentMethods")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Last block: registers the invoice's eight collection navigations. The names must
            // match the relationships above, and only Errors among them is not cascade-deleted.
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
