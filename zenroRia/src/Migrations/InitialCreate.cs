/*
 * Builds the starting MySQL schema with EF Core migrations. Up creates eight tables, their foreign
 * keys and the indexes on those keys, and Down drops them again. Tables are created so that every
 * table a foreign key points at already exists: Companies, InvoiceParties and
 * invoicePublishDetails first, then Invoices, then the four tables that reference Invoices.
 * Indexes come last, once every column they cover exists. Down walks the same graph the other way,
 * removing referencing tables before the tables they reference, because MySQL refuses to drop a
 * table that another table's foreign key still points at.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using MySql.EntityFrameworkCore.Metadata;

#nullable disable

namespace zenroRia.Migrations
{
    /// <summary>
    /// Creates the tables as they stood before PaymentMethods_DeliveryNotes, so that an empty
    /// database can be brought up to date by the migrations that follow.
    /// </summary>
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets utf8mb4 as the database's default character set, so later tables and columns
            // inherit it unless they say otherwise. Every CreateTable below repeats the same
            // annotation, so the tables do not rely on this default alone. In utf8mb4 a varchar
            // length counts characters, not bytes, so varchar(100) holds 100 characters even when
            // each one needs up to four bytes.
            migrationBuilder.AlterDatabase()
                .Annotation("MySQL:Charset", "utf8mb4");

            // Companies has no foreign keys in either direction. Invoices.CompanyId and
            // LogEvents.CompanyId are plain int columns with no constraint, so the database never
            // checks that they name an existing company, and deleting a company touches no other
            // row. Its key is an int identity, unlike every other table here, which uses bigint.
            // Non-nullable columns such as Name, InputFolder and OutputFolder must be given a
            // value on every insert. The tinyint(1) columns are mapped to bool by the provider.
            migrationBuilder.CreateTable(
                name: "Companies",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    AccMyDataKey = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    AccMyDataUser = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Active = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AppEnvironment = table.Column<int>(type: "int", nullable: false),
                    AutoMinutes = table.Column<int>(type: "int", nullable: false),
                    Branch = table.Column<int>(type: "int", nullable: false),
                    Default = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ErrorEffords = table.Column<short>(type: "smallint", nullable: false),
                    FimasFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    FimasIP = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    FimasParams = table.Column<string>(type: "text", nullable: true),
                    FimasParamsCheck = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FimasPathExeFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    FtpFimasFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    FtpInputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    FtpOutputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    FtpPassword = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    FtpPort = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: true),
                    FtpServer = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    FtpUser = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    InputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false),
                    LegacyId = table.Column<int>(type: "int", nullable: false),
                    MyDataKey = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    MyDataUser = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    OutputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false),
                    Provider = table.Column<int>(type: "int", nullable: false),
                    ProviderEmail = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    ProviderPassword = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    ProviderSubscriptionKey = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    TcpFtpInputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    TcpFtpOutputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    TcpInputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    TcpOutputFolder = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    UseAccountant = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is filled by MySQL through the IdentityColumn strategy set on the column
                    // above, so inserts leave it unset and EF Core reads the generated value back
                    // into the entity.
                    table.PrimaryKey("PK_Companies", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // InvoiceParties must exist before Invoices, because four of the invoice foreign keys
            // point at its Id. Nothing here stops one row from being referenced by several
            // invoices, or in several roles at once. VatNumber is capped at 30 characters, while
            // Email, Kwdikos and countryDocumentId are text columns with no length set by the
            // model.
            migrationBuilder.CreateTable(
                name: "InvoiceParties",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    Branch = table.Column<int>(type: "int", nullable: false),
                    City = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Country = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Email = table.Column<string>(type: "text", nullable: true),
                    Kwdikos = table.Column<string>(type: "text", nullable: true),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Number = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    PostalCode = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Street = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    VatNumber = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true),
                    countryDocumentId = table.Column<string>(type: "text", nullable: true),
                    documentIdNo = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    supplyAccountNo = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // The key is bigint, so the columns in Invoices that point here are bigint
                    // too. MySQL requires a foreign key column to match the size and sign of the
                    // integer column it references.
                    table.PrimaryKey("PK_InvoiceParties", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // invoicePublishDetails starts with a lower-case letter, and the Invoices foreign key
            // names it with exactly that spelling. On a MySQL server where table names are
            // case-sensitive, a differently cased name would refer to a different table that does
            // not exist. It must be created before Invoices, whose PublishDetailsId points here.
            migrationBuilder.CreateTable(
                name: "invoicePublishDetails",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    BudgetType = table.Column<int>(type: "int", nullable: false),
                    Budgetidentifier = table.Column<string>(type: "text", nullable: true),
                    ContractIdentifier = table.Column<string>(type: "text", nullable: true),
                    ContractingAuthorityID = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Only the key is constrained. BudgetType is a required int, while the three
                    // identifier columns are nullable text.
                    table.PrimaryKey("PK_invoicePublishDetails", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Invoices is the centre of the schema. It references InvoiceParties four times and
            // invoicePublishDetails once, and InvoiceDetails, InvoiceErrors, LogEvents and
            // TotalTaxes reference it. All five of its reference columns are nullable, so an
            // invoice can be stored without any of those rows, and a null value is never checked
            // against the principal table. Money columns are decimal(18, 2): up to 16 digits
            // before the point and exactly two after, so an amount supplied as 10.005 is stored
            // with only two decimals.
            migrationBuilder.CreateTable(
                name: "Invoices",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    CounterPartId = table.Column<long>(type: "bigint", nullable: true),
                    DeliveryAddressId = table.Column<long>(type: "bigint", nullable: true),
                    IssuerId = table.Column<long>(type: "bigint", nullable: true),
                    PublishDetailsId = table.Column<long>(type: "bigint", nullable: true),
                    RepresentativeId = table.Column<long>(type: "bigint", nullable: true),
                    AuthenticationCode = table.Column<string>(type: "text", nullable: true),
                    CancelledByMark = table.Column<long>(type: "bigint", nullable: false),
                    ClassificationMark = table.Column<long>(type: "bigint", nullable: false),
                    Clearance = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CompanyId = table.Column<int>(type: "int", nullable: false),
                    CorrelatedMark = table.Column<long>(type: "bigint", nullable: false),
                    CorrelatedextSystemId = table.Column<string>(type: "text", nullable: true),
                    CpvCode = table.Column<string>(type: "text", nullable: true),
                    Crl_Date = table.Column<DateTime>(type: "datetime", nullable: false),
                    Crl_Katax = table.Column<short>(type: "smallint", nullable: false),
                    Crl_Kinisi = table.Column<short>(type: "smallint", nullable: false),
                    Crl_Parast = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    Crl_System = table.Column<short>(type: "smallint", nullable: false),
                    Currency = table.Column<string>(type: "text", nullable: true),
                    Date = table.Column<DateTime>(type: "datetime", nullable: false),
                    DispatchDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    DueDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    ECRTokenSignature = table.Column<string>(type: "text", nullable: true),
                    ECRTokenSigningAuthor = table.Column<string>(type: "text", nullable: true),
                    Expence = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ExternalSystemId = table.Column<string>(type: "text", nullable: true),
                    Foreign = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    FuelInvoice = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HasCorrelated = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    HasMatch = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    InvoiceCode = table.Column<string>(type: "text", nullable: true),
                    InvoiceNumber = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    InvoiceSeries = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    InvoiceType = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true),
                    InvoiceTypeUbl = table.Column<string>(type: "text", nullable: true),
                    InvoiceVariationType = table.Column<int>(type: "int", nullable: false),
                    Katax = table.Column<short>(type: "smallint", nullable: false),
                    Kinisi = table.Column<short>(type: "smallint", nullable: false),
                    Mark = table.Column<long>(type: "bigint", nullable: false),
                    MatchedId = table.Column<long>(type: "bigint", nullable: false),
                    MovePurpose = table.Column<int>(type: "int", nullable: false),
                    Parast = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    PaymentMethod = table.Column<int>(type: "int", nullable: false),
                    PaymentMethodAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    PaymentMethodInfo = table.Column<string>(type: "text", nullable: true),
                    PaymentTerms = table.Column<string>(type: "text", nullable: true),
                    PdfFileUrl = table.Column<string>(type: "text", nullable: true),
                    ProcessId = table.Column<string>(type: "text", nullable: true),
                    ProvidersSignatureSignature = table.Column<string>(type: "text", nullable: true),
                    ProvidersSignatureSigningAuthor = table.Column<string>(type: "text", nullable: true),
                    PublishType = table.Column<int>(type: "int", nullable: false),
                    QrUrl = table.Column<string>(type: "text", nullable: true),
                    ReceivedDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    SelfPricing = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SentEffords = table.Column<short>(type: "smallint", nullable: false),
                    SpecialInvoiceCategory = table.Column<int>(type: "int", nullable: false),
                    Status = table.Column<int>(type: "int", nullable: false),
                    System = table.Column<short>(type: "smallint", nullable: false),
                    Tid = table.Column<string>(type: "text", nullable: true),
                    TipAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalDeductionsAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalFeesAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalGrossValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalNetValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalOtherTaxesAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalStampDutyAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalVatAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalWithheldAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TransactionId = table.Column<string>(type: "text", nullable: true),
                    TransactionMode = table.Column<int>(type: "int", nullable: false),
                    Uid = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true),
                    isDeliveryNote = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    isProvider = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    otherMovePurposeTitle = table.Column<string>(type: "text", nullable: true),
                    thirdPartyCollection = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    vatPaymentSuspension = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Besides the primary key, only the five nullable reference columns get
                    // foreign keys. CompanyId, MatchedId and the four columns ending in Mark are
                    // non-nullable numbers with no constraint. Each must be given a value on
                    // insert, and the database never checks that value against another table.
                    table.PrimaryKey("PK_Invoices", x => x.Id);
                    // ON DELETE CASCADE means deleting the InvoiceParties row an invoice names as
                    // counterpart deletes that invoice too, and the delete then carries on to the
                    // invoice's own cascading children. For example, deleting party 7 removes
                    // every invoice whose CounterPartId is 7, together with its InvoiceDetails,
                    // LogEvents and TotalTaxes rows. If one of those invoices still has an
                    // InvoiceErrors row, which does not cascade, the whole delete fails instead.
                    table.ForeignKey(
                        name: "FK_Invoices_InvoiceParties_CounterPartId",
                        column: x => x.CounterPartId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so EF Core's default of no action applies. MySQL then
                    // rejects deleting an InvoiceParties row while any invoice still names it as
                    // delivery address. This differs from the counterpart and issuer keys, which
                    // cascade.
                    table.ForeignKey(
                        name: "FK_Invoices_InvoiceParties_DeliveryAddressId",
                        column: x => x.DeliveryAddressId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id");
                    // Cascades like the counterpart key, so deleting a party used as issuer
                    // removes its invoices. A party that is issuer on one invoice and delivery
                    // address on another still cannot be deleted. The cascade would remove the
                    // first invoice, but the no-action key on the second blocks the whole
                    // statement.
                    table.ForeignKey(
                        name: "FK_Invoices_InvoiceParties_IssuerId",
                        column: x => x.IssuerId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Like the delivery address key, this sets no onDelete. A party still
                    // referenced as representative cannot be deleted until that invoice is removed
                    // or its RepresentativeId is set to null.
                    table.ForeignKey(
                        name: "FK_Invoices_InvoiceParties_RepresentativeId",
                        column: x => x.RepresentativeId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id");
                    // No action on delete here as well, so a publish-details row cannot be removed
                    // while an invoice points at it. Deleting an invoice leaves its
                    // publish-details row in place, because the key runs from Invoices to
                    // invoicePublishDetails and not the other way.
                    table.ForeignKey(
                        name: "FK_Invoices_invoicePublishDetails_PublishDetailsId",
                        column: x => x.PublishDetailsId,
                        principalTable: "invoicePublishDetails",
                        principalColumn: "Id");
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // InvoiceDetails rows belong to an invoice through InvoiceModelId, which is why this
            // table is created after Invoices. The amount, quantity and percentage columns are
            // decimal(18, 2), so a VatPercent of 24 is held as 24.00 and a Quantity keeps only two
            // decimal places. ClfCategory, ClfType and VatClf are limited to 50 characters.
            migrationBuilder.CreateTable(
                name: "InvoiceDetails",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    ClfCategory = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    ClfType = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    CpvCode = table.Column<string>(type: "text", nullable: true),
                    DeductionsAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    EntityName = table.Column<string>(type: "text", nullable: true),
                    FeesAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    FeesPercentCategory = table.Column<int>(type: "int", nullable: false),
                    FuelCode = table.Column<int>(type: "int", nullable: false),
                    InvoiceDetailType = table.Column<int>(type: "int", nullable: false),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    LineComments = table.Column<string>(type: "text", nullable: true),
                    LineNum = table.Column<int>(type: "int", nullable: false),
                    MeasurementUnit = table.Column<int>(type: "int", nullable: false),
                    MeasurementUnitUbl = table.Column<string>(type: "text", nullable: true),
                    NegativeSign = table.Column<int>(type: "int", nullable: false),
                    NetValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    OtherTaxesAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    OtherTaxesPercentCategory = table.Column<int>(type: "int", nullable: false),
                    Quantity = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    Quantity15 = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    RecType = table.Column<int>(type: "int", nullable: false),
                    SelfBillingRemarkType = table.Column<int>(type: "int", nullable: false),
                    StampDutyAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    StampDutyPercentCategory = table.Column<int>(type: "int", nullable: false),
                    TaxCategory = table.Column<int>(type: "int", nullable: false),
                    TaxCategoryUbl = table.Column<string>(type: "text", nullable: true),
                    TaxPercent = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TotalValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    UnderlyingValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    VatAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    VatCategory = table.Column<int>(type: "int", nullable: false),
                    VatCategoryUbl = table.Column<string>(type: "text", nullable: true),
                    VatClf = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    VatExemptionCategory = table.Column<int>(type: "int", nullable: false),
                    VatExemptionUbl = table.Column<string>(type: "text", nullable: true),
                    VatPercent = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    WithHeldAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    WithHeldPercentCategory = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // LineNum is an ordinary required int. Neither the key nor any index makes it
                    // unique, not even within one invoice.
                    table.PrimaryKey("PK_InvoiceDetails", x => x.Id);
                    // Deleting an invoice deletes its detail lines. Because InvoiceModelId is
                    // nullable, a detail row with a null value belongs to no invoice and is never
                    // reached by this cascade.
                    table.ForeignKey(
                        name: "FK_InvoiceDetails_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // InvoiceErrors holds rows linked to an invoice. ErrorCode allows at most five
            // characters and ErrorMessage at most 250, so longer values do not fit these columns.
            migrationBuilder.CreateTable(
                name: "InvoiceErrors",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    ErrorCategory = table.Column<string>(type: "text", nullable: true),
                    ErrorCode = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: true),
                    ErrorMessage = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // Same bigint identity key as the other tables that reference Invoices.
                    table.PrimaryKey("PK_InvoiceErrors", x => x.Id);
                    // Unlike the other three tables that reference Invoices, this key sets no
                    // onDelete. MySQL therefore refuses to delete an invoice that still has error
                    // rows; those rows must be deleted, or have their InvoiceModelId set to null,
                    // first. Since a cascade from InvoiceParties can reach Invoices, an error row
                    // can also block deleting a party.
                    table.ForeignKey(
                        name: "FK_InvoiceErrors_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id");
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // LogEvents rows carry a required Date and CompanyId and an optional invoice link.
            // CompanyId is not a foreign key, so log rows stay when a company is deleted.
            // WhatEvent is capped at 100 characters, while EventDetails is text.
            migrationBuilder.CreateTable(
                name: "LogEvents",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    CompanyId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime", nullable: false),
                    EventDetails = table.Column<string>(type: "text", nullable: true),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    WhatEvent = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    // Same bigint identity key as the other tables that reference Invoices.
                    table.PrimaryKey("PK_LogEvents", x => x.Id);
                    // Cascades, so an invoice's log rows are deleted along with it. Rows with a
                    // null InvoiceModelId, which carry only a company, survive any invoice delete.
                    table.ForeignKey(
                        name: "FK_LogEvents_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // TotalTaxes rows link to an invoice and carry a category, percentage, underlying
            // value and amount, all required. TaxAmount, UnderlyingValue and TaxPercent are
            // decimal(18, 2). TaxId and TaxType are plain ints with no foreign key.
            migrationBuilder.CreateTable(
                name: "TotalTaxes",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    TaxAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TaxCategory = table.Column<int>(type: "int", nullable: false),
                    TaxCategoryUbl = table.Column<string>(type: "text", nullable: true),
                    TaxId = table.Column<int>(type: "int", nullable: false),
                    TaxPercent = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    TaxType = table.Column<int>(type: "int", nullable: false),
                    UnderlyingValue = table.Column<decimal>(type: "decimal(18, 2)", nullable: false)
                },
                constraints: table =>
                {
                    // Same bigint identity key as the other tables that reference Invoices.
                    table.PrimaryKey("PK_TotalTaxes", x => x.Id);
                    // Cascades like InvoiceDetails and LogEvents, so an invoice's tax rows go with
                    // it, and rows with a null InvoiceModelId are left alone.
                    table.ForeignKey(
                        name: "FK_TotalTaxes_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Each foreign key column gets an index. This lets the database seek on that column,
            // rather than scan the table, when loading an invoice's children, finding the invoices
            // that use a party, or checking and cascading a delete. The indexes are added after
            // every CreateTable, when all the columns they cover exist.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceDetails_InvoiceModelId",
                table: "InvoiceDetails",
                column: "InvoiceModelId");

            // Used when an invoice delete is checked against its error rows, which block that
            // delete.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceErrors_InvoiceModelId",
                table: "InvoiceErrors",
                column: "InvoiceModelId");

            // The five Invoices indexes match its five foreign keys one for one. A delete from
            // InvoiceParties or invoicePublishDetails uses them to find the invoices that
            // reference the row.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_CounterPartId",
                table: "Invoices",
                column: "CounterPartId");

            // Backs the no-action check when a party used as delivery address is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_DeliveryAddressId",
                table: "Invoices",
                column: "DeliveryAddressId");

            // Backs the cascade that removes an issuer's invoices.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_IssuerId",
                table: "Invoices",
                column: "IssuerId");

            // Backs the no-action check on deleting a publish-details row.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_PublishDetailsId",
                table: "Invoices",
                column: "PublishDetailsId");

            // Backs the no-action check on deleting a party used as representative.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_RepresentativeId",
                table: "Invoices",
                column: "RepresentativeId");

            // Lets a cascading invoice delete find that invoice's log rows.
            migrationBuilder.CreateIndex(
                name: "IX_LogEvents_InvoiceModelId",
                table: "LogEvents",
                column: "InvoiceModelId");

            // Lets a cascading invoice delete find that invoice's tax rows.
            migrationBuilder.CreateIndex(
                name: "IX_TotalTaxes_InvoiceModelId",
                table: "TotalTaxes",
                column: "InvoiceModelId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping every table, and all data in them is lost. Companies
            // can go first because no foreign key refers to it.
            migrationBuilder.DropTable(
                name: "Companies");

            // The tables that reference Invoices are dropped next. Dropping a table also removes
            // its indexes and foreign keys, so no separate DropIndex or DropForeignKey calls are
            // needed.
            migrationBuilder.DropTable(
                name: "InvoiceDetails");

            // Must come before dropping Invoices, since its foreign key still points there.
            migrationBuilder.DropTable(
                name: "InvoiceErrors");

            // Must come before dropping Invoices, since its foreign key still points there.
            migrationBuilder.DropTable(
                name: "LogEvents");

            // The last table referencing Invoices; once it is gone, nothing points at Invoices.
            migrationBuilder.DropTable(
                name: "TotalTaxes");

            // Invoices can be dropped only now. MySQL would refuse the drop while any of the four
            // tables above still held a foreign key to it.
            migrationBuilder.DropTable(
                name: "Invoices");

            // InvoiceParties and invoicePublishDetails come last, after Invoices and its five
            // foreign keys into them are gone. Their order relative to each other does not matter,
            // since neither references the other.
            migrationBuilder.DropTable(
                name: "InvoiceParties");

            // Removes the last table, leaving the database without any of the tables Up created.
            migrationBuilder.DropTable(
                name: "invoicePublishDetails");
        }
    }
}

