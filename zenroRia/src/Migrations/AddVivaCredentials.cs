/*
 * Adds four nullable text columns (ApiKey, ClientID, MerchantID and Secret) to the Companies table
 * in Up and drops the same four in Down. Applying and then reverting therefore leaves the table
 * shape as it was, but any values written to those columns in between are lost. BuildTargetModel
 * records the full entity model as it stands once Up has run: every table's columns with their
 * store types, keys and indexes, followed by the relationships between invoices, parties, delivery
 * note headers and their child rows. EF Core treats that model as the schema this step produces,
 * so the four columns added in Up must match the four listed under CompanyModel there.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace zenroRia.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to InvoiceContext, so only that context's
    /// migrator picks it up. The Migration attribute's id string gives the migration its place in
    /// the ordered history; the runner applies migrations in id order and records the id once Up
    /// succeeds, so renaming the id makes the migration look unapplied on existing databases.
    /// </summary>
    [DbContext(typeof(Database.InvoiceContext))]
    [Migration("20260113141611_AddVivaCredentials")]
    public class AddVivaCredentials : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. Each of the four operations
        /// is independent and touches only the Companies table. No existing column or row value
        /// changes, so rows already present keep all their data and simply gain four empty columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nullable: true is what lets the column be added to a table that already holds rows
            // without supplying a default. Every existing company gets NULL here until something
            // writes a value. If this were changed to nullable: false with no default, existing
            // rows would need a value and the operation could fail or fill them with an empty
            // value, depending on the database.
            migrationBuilder.AddColumn<string>(
                name: "ApiKey",
                table: "Companies",
                type: "text",
                nullable: true);

            // Same shape as ApiKey: an unbounded text column with no length limit and NULL for
            // existing rows, so code reading ClientID must handle null for companies created
            // before this step.
            migrationBuilder.AddColumn<string>(
                name: "ClientID",
                table: "Companies",
                type: "text",
                nullable: true);

            // MerchantID follows the same pattern and is also declared as text rather than a
            // bounded varchar, matching the MerchantID entry in the target model further down.
            migrationBuilder.AddColumn<string>(
                name: "MerchantID",
                table: "Companies",
                type: "text",
                nullable: true);

            // Secret is stored as plain text in this column; nothing in the migration encrypts or
            // transforms it, so whatever value the application assigns is what the database holds.
            migrationBuilder.AddColumn<string>(
                name: "Secret",
                table: "Companies",
                type: "text",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up when the database is moved back before this migration. Dropping a column
        /// removes its data permanently, so running Down on a live database discards every stored
        /// ApiKey, ClientID, MerchantID and Secret value. Nothing here copies them elsewhere first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops happen in the same order the columns were added. The four are independent, so
            // the order has no effect on the result, but keeping it aligned with Up makes the two
            // methods easy to compare.
            migrationBuilder.DropColumn(
                name: "ApiKey",
                table: "Companies");

            // Drops ClientID; any company row keeps all its other columns untouched.
            migrationBuilder.DropColumn(
                name: "ClientID",
                table: "Companies");

            // Drops MerchantID from Companies.
            migrationBuilder.DropColumn(
                name: "MerchantID",
                table: "Companies");

            // Drops Secret, the last of the four columns added in Up, returning Companies to its
            // earlier column set.
            migrationBuilder.DropColumn(
                name: "Secret",
                table: "Companies");
        }

        /// <summary>
        /// Describes the whole model after this migration as EF Core sees it, not just the
        /// Companies change. Entity types are named by string rather than by CLR type, so the
        /// description stays fixed even if the model classes are later renamed or reshaped. The
        /// first group of blocks declares columns, keys, indexes and table names; a later group
        /// wires up the relationships once every entity type exists.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 64 tells EF Core how long table, column, index and key names may
            // be before it shortens them; generated names over 64 characters are truncated to fit.
            // ProductVersion only records which EF Core release described this model.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.8");

            // Maps CompanyModel to the Companies table. Column types such as varchar(n),
            // tinyint(1), text and LONGTEXT are MySQL-dialect store types, so every HasColumnType
            // string here is passed to the database as written.
            modelBuilder.Entity("zenroRia.Models.CompanyModel", b =>
                {
                    // The int primary key is generated by the database on insert, so new companies
                    // are saved with Id left at 0 and read back with the assigned value.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // HasMaxLength and varchar(100) go together: EF Core knows the limit and the
                    // column holds at most 100 characters. Because no IsRequired is set, this
                    // string column accepts NULL.
                    b.Property<string>("AccMyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("AccMyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // A bool maps to tinyint(1). Since bool is a non-nullable value type, the
                    // column is NOT NULL and stores 0 or 1.
                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    // One of the four columns added in Up, listed here in alphabetical position
                    // among the other properties. Its text type and the absence of IsRequired
                    // match the AddColumn call exactly; a mismatch between the two would make the
                    // next model comparison report a spurious change.
                    b.Property<string>("ApiKey")
                        .HasColumnType("text");

                    // int is a non-nullable value type, so this column is NOT NULL; existing rows
                    // must hold a number.
                    b.Property<int>("AppEnvironment")
                        .HasColumnType("int");

                    b.Property<int>("AutoMinutes")
                        .HasColumnType("int");

                    b.Property<int>("Branch")
                        .HasColumnType("int");

                    // ClientID as added in Up: unbounded text, nullable.
                    b.Property<string>("ClientID")
                        .HasColumnType("text");

                    b.Property<bool>("Default")
                        .HasColumnType("tinyint(1)");

                    // A short maps to smallint, so the value is limited to -32768 through 32767; a
                    // larger number cannot be stored.
                    b.Property<short>("ErrorEffords")
                        .HasColumnType("smallint");

                    b.Property<string>("FimasFolder")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("FimasIP")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // FimasParams is unbounded text, unlike the neighbouring folder and IP
                    // columns, which are capped at 250 and 100 characters.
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

                    // FtpPort is stored as a string capped at five characters. For example "21"
                    // and "65535" fit, while a six-character value does not. Code using it as a
                    // port must parse it first.
                    b.Property<string>("FtpPort")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("FtpServer")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FtpUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // IsRequired makes InputFolder NOT NULL. Saving a company whose InputFolder is
                    // null is rejected, while an empty string is accepted. OutputFolder and Name
                    // below follow the same rule; these three are the only required strings on
                    // this table.
                    b.Property<string>("InputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // LegacyId is a plain NOT NULL int with no relationship or index configured in
                    // this model.
                    b.Property<int>("LegacyId")
                        .HasColumnType("int");

                    // MerchantID as added in Up: nullable text.
                    b.Property<string>("MerchantID")
                        .HasColumnType("text");

                    b.Property<string>("MyDataKey")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("MyDataUser")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // Name is required and limited to 100 characters, so every company row must
                    // carry a non-null name of at most that length.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    // OutputFolder is required like InputFolder, with the same 250-character
                    // limit.
                    b.Property<string>("OutputFolder")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // Provider is an int column; the model gives it no relationship, so its values
                    // are not checked against any other table.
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

                    // Secret as added in Up, nullable text. It is the last of the four new
                    // columns, and none of the remaining properties changes in this migration.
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

                    b.Property<bool>("UseAccountant")
                        .HasColumnType("tinyint(1)");

                    // Id is the primary key of Companies. No other table in this model declares a
                    // foreign key to it, so a company's Id is referenced only through plain int
                    // columns.
                    b.HasKey("Id");

                    // The entity maps to the table named Companies, the same name the Up and Down
                    // operations target.
                    b.ToTable("Companies");
                });

            // Maps InvoiceDetailsModel, the line items of an invoice, to InvoiceDetails. Its link
            // to InvoiceModel is configured later in the relationship blocks.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    // Invoice-related tables use a long key stored as bigint and generated on
                    // insert, so their row counts are not bound by the int range used for
                    // Companies.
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

                    // decimal(18, 2) keeps 18 digits in total, two after the point, so the largest
                    // value is 9999999999999999.99. A value such as 12.345 cannot be kept exactly;
                    // only two fractional digits are stored. Every money column in this model uses
                    // this same precision.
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

                    // InvoiceModelId is a nullable bigint. It serves as the foreign key to
                    // Invoices, so a detail row can exist with no invoice when this column is
                    // NULL.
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

                    // NegativeSign is a NOT NULL int column, so every detail row carries a value
                    // for it.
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

                    // DateTime is non-nullable, so this datetime column is NOT NULL and every row
                    // must carry a date value.
                    b.Property<DateTime>("dienergiaShipTypeApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("dienergiaShipTypeApplicationId")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeDoy")
                        .HasColumnType("text");

                    b.Property<string>("dienergiaShipTypeShipID")
                        .HasColumnType("text");

                    // Lower-case property names such as discountOption become column names exactly
                    // as written, so queries against this table must use the same spelling.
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

                    // Id is the primary key of InvoiceDetails.
                    b.HasKey("Id");

                    // EF Core adds an index on each foreign-key column it maps. This one speeds up
                    // loading all details of one invoice and checking the cascade delete.
                    b.HasIndex("InvoiceModelId");

                    // Table name for line items; raw SQL must use InvoiceDetails, not the entity
                    // name.
                    b.ToTable("InvoiceDetails");
                });

            // Maps InvoiceEntityTypeModel, which has two optional links: one to its owning invoice
            // and one to an InvoicePartyModel through entityDataId.
            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // entityDataId is a nullable foreign key to InvoiceParties. It is configured
                    // later without cascade, so the party row outlives this one.
                    b.Property<long?>("entityDataId")
                        .HasColumnType("bigint");

                    // The column name type is lower case, matching the property name exactly.
                    b.Property<int>("type")
                        .HasColumnType("int");

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // Index for the party foreign key; each foreign-key column gets its own index.
                    b.HasIndex("entityDataId");

                    // The table name starts with a lower-case letter and differs from the entity
                    // name, so SQL written by hand must use invoiceEntityTypeModels.
                    b.ToTable("invoiceEntityTypeModels");
                });

            // Maps InvoiceErrorModel to InvoiceErrors. Unlike most child tables, its link to
            // invoices is configured without cascade.
            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("ErrorCategory")
                        .HasColumnType("text");

                    // ErrorCode holds at most five characters; a longer code cannot be stored in
                    // this column.
                    b.Property<string>("ErrorCode")
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    // ErrorMessage is capped at 250 characters.
                    b.Property<string>("ErrorMessage")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    // Nullable foreign key to Invoices.
                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // Index for loading all errors of one invoice.
                    b.HasIndex("InvoiceModelId");

                    // Maps to the InvoiceErrors table.
                    b.ToTable("InvoiceErrors");
                });

            // Maps InvoiceModel to Invoices. It is the central table: most child tables point at
            // it through InvoiceModelId, and it points out to parties, publish details and a
            // delivery note header through nullable foreign keys.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    // bigint primary key generated on insert.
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

                    // CompanyId is a plain NOT NULL int. No relationship or index is configured
                    // for it in this model, so the database does not check that it names an
                    // existing row in Companies.
                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<long>("CorrelatedMark")
                        .HasColumnType("bigint");

                    b.Property<string>("CorrelatedextSystemId")
                        .HasColumnType("text");

                    // CounterPartId is a nullable foreign key to InvoiceParties; it is wired up
                    // with cascade further down.
                    b.Property<long?>("CounterPartId")
                        .HasColumnType("bigint");

                    b.Property<string>("CpvCode")
                        .HasColumnType("text");

                    // Non-nullable DateTime, so this is a NOT NULL datetime column.
                    b.Property<DateTime>("Crl_Date")
                        .HasColumnType("datetime");

                    // short values map to smallint, limited to -32768 through 32767.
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

                    // DeliveryAddressId is another nullable foreign key into InvoiceParties; one
                    // table serves as counterpart, issuer, delivery address and representative.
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

                    // InvoiceType is capped at 10 characters.
                    b.Property<string>("InvoiceType")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("InvoiceTypeUbl")
                        .HasColumnType("text");

                    b.Property<int>("InvoiceVariationType")
                        .HasColumnType("int");

                    // IssuerId is a nullable foreign key to InvoiceParties, configured with
                    // cascade below.
                    b.Property<long?>("IssuerId")
                        .HasColumnType("bigint");

                    b.Property<short>("Katax")
                        .HasColumnType("smallint");

                    b.Property<short>("Kinisi")
                        .HasColumnType("smallint");

                    // Mark is a NOT NULL bigint with no relationship configured, unlike the
                    // nullable foreign-key columns around it.
                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    // MatchedId is a NOT NULL bigint and is not a configured foreign key, so the
                    // database does not tie it to any row.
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

                    // PublishDetailsId is a nullable foreign key to invoicePublishDetails.
                    b.Property<long?>("PublishDetailsId")
                        .HasColumnType("bigint");

                    b.Property<int>("PublishType")
                        .HasColumnType("int");

                    b.Property<string>("QrUrl")
                        .HasColumnType("text");

                    b.Property<DateTime>("ReceivedDate")
                        .HasColumnType("datetime");

                    // RepresentativeId is a nullable foreign key to InvoiceParties.
                    b.Property<long?>("RepresentativeId")
                        .HasColumnType("bigint");

                    b.Property<bool>("SelfPricing")
                        .HasColumnType("tinyint(1)");

                    // SentEffords is a smallint counter, limited to 32767.
                    b.Property<short>("SentEffords")
                        .HasColumnType("smallint");

                    b.Property<int>("SpecialInvoiceCategory")
                        .HasColumnType("int");

                    // Status is a NOT NULL int.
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

                    // Uid is capped at 100 characters and has no index or uniqueness configured
                    // here.
                    b.Property<string>("Uid")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime>("dispatchTime")
                        .HasColumnType("datetime");

                    b.Property<decimal>("exchangeRate")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<bool>("isDeliveryNote")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("isProvider")
                        .HasColumnType("tinyint(1)");

                    // otherDeliveryNoteHeaderId is a nullable foreign key to
                    // invoiceOtherDeliveryNoteHeaders, configured with cascade below.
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

                    // Id is the primary key of Invoices.
                    b.HasKey("Id");

                    // The following indexes cover each of the six outgoing foreign-key columns,
                    // one index per column.
                    b.HasIndex("CounterPartId");

                    b.HasIndex("DeliveryAddressId");

                    b.HasIndex("IssuerId");

                    b.HasIndex("PublishDetailsId");

                    b.HasIndex("RepresentativeId");

                    b.HasIndex("otherDeliveryNoteHeaderId");

                    // Maps to the Invoices table.
                    b.ToTable("Invoices");
                });

            // Maps InvoiceMultipleConnectedMarksModel: each row holds one Mark for an invoice, so
            // an invoice can have any number of connected marks.
            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // Mark is NOT NULL; every row must carry a value.
                    b.Property<long>("Mark")
                        .HasColumnType("bigint");

                    b.HasKey("Id");

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // Table name in lower camel case.
                    b.ToTable("invoiceMultipleConnectedMarks");
                });

            // Maps InvoiceOtherDeliveryNoteHeaderModel. An invoice points to it, and it points to
            // two party rows for loading and delivery addresses.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("completeShippingBranch")
                        .HasColumnType("int");

                    // Nullable foreign key to InvoiceParties.
                    b.Property<long?>("deliveryAddressId")
                        .HasColumnType("bigint");

                    // Second nullable foreign key to InvoiceParties.
                    b.Property<long?>("loadingAddressId")
                        .HasColumnType("bigint");

                    b.Property<int>("startShippingBranch")
                        .HasColumnType("int");

                    // Id is the primary key.
                    b.HasKey("Id");

                    // One index per party foreign key.
                    b.HasIndex("deliveryAddressId");

                    b.HasIndex("loadingAddressId");

                    // Maps to invoiceOtherDeliveryNoteHeaders.
                    b.ToTable("invoiceOtherDeliveryNoteHeaders");
                });

            // Maps InvoiceOtherTransportDetailsModel: each row carries one vehicleNumber for an
            // invoice.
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

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // Maps to invoiceOtherTransportDetails.
                    b.ToTable("invoiceOtherTransportDetails");
                });

            // Maps InvoicePartyModel to InvoiceParties. The table has no foreign keys of its own;
            // invoices, entity-type rows and delivery note headers all point into it.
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

                    // VatNumber is capped at 30 characters.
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

                    // Id is the primary key and the target of every party foreign key in this
                    // model.
                    b.HasKey("Id");

                    // Maps to InvoiceParties.
                    b.ToTable("InvoiceParties");
                });

            // Maps InvoicePublishDetailsModel, a standalone table referenced from Invoices through
            // PublishDetailsId.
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

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Maps to invoicePublishDetails.
                    b.ToTable("invoicePublishDetails");
                });

            // Maps InvoiceTotalTaxesModel, the per-invoice tax summary rows.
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

                    // TaxId is a plain NOT NULL int with no relationship configured.
                    b.Property<int>("TaxId")
                        .HasColumnType("int");

                    b.Property<decimal>("TaxPercent")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("TaxType")
                        .HasColumnType("int");

                    b.Property<decimal>("UnderlyingValue")
                        .HasColumnType("decimal(18, 2)");

                    b.HasKey("Id");

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // The table is named TotalTaxes, not after the entity, so SQL must use that
                    // name.
                    b.ToTable("TotalTaxes");
                });

            // Maps LogEventModel. Rows may belong to an invoice through the nullable
            // InvoiceModelId and also carry a CompanyId.
            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Like the column on Invoices, CompanyId here has no configured relationship
                    // to Companies.
                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    // EventDetails uses LONGTEXT rather than text, giving it a much larger size
                    // limit than the other unbounded string columns.
                    b.Property<string>("EventDetails")
                        .HasColumnType("LONGTEXT");

                    b.Property<long?>("InvoiceModelId")
                        .HasColumnType("bigint");

                    // WhatEvent is capped at 100 characters.
                    b.Property<string>("WhatEvent")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("Id");

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // Maps to LogEvents.
                    b.ToTable("LogEvents");
                });

            // Maps PaymentMethodDetailTypeModel, the payment records attached to an invoice. Most
            // of its scalar columns are nullable (string, int?, DateTime?), while the decimal and
            // bool ones are NOT NULL.
            modelBuilder.Entity("zenroRia.Models.PaymentMethodDetailTypeModel", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<int>("AcqProperty")
                        .HasColumnType("int");

                    b.Property<string>("Acquirer")
                        .HasColumnType("text");

                    // This ApiKey belongs to the payment table and is separate from the
                    // Companies.ApiKey column added in Up; this migration does not touch it.
                    b.Property<string>("ApiKey")
                        .HasColumnType("text");

                    b.Property<bool>("Approved")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("AuthCode")
                        .HasColumnType("text");

                    b.Property<string>("Batch")
                        .HasColumnType("text");

                    // int? maps to a nullable int column, so an unknown value is stored as NULL
                    // rather than 0.
                    b.Property<int?>("BatchNumber")
                        .HasColumnType("int");

                    b.Property<string>("CardHash")
                        .HasColumnType("text");

                    b.Property<string>("CardPAN")
                        .HasColumnType("text");

                    // Non-nullable decimal, so the column is NOT NULL with two fractional digits.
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

                    // A NOT NULL tinyint(1) flag.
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

                    // DateTime? gives a nullable datetime column, unlike the NOT NULL dates on
                    // Invoices.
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

                    // Nullable foreign key to Invoices.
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

                    // Id is the primary key.
                    b.HasKey("Id");

                    // Index for the owning-invoice foreign key.
                    b.HasIndex("InvoiceModelId");

                    // The entity maps to InvoicePaymentMethods, a name that differs from the class
                    // name.
                    b.ToTable("InvoicePaymentMethods");
                });

            // Relationships start here, after every entity type has been declared, because each
            // HasOne names another entity that must already be in the model. Passing null as the
            // navigation name means the dependent class has no reference back to InvoiceModel; the
            // only navigation is the collection named in WithMany.
            modelBuilder.Entity("zenroRia.Models.InvoiceDetailsModel", b =>
                {
                    // Cascade means deleting an invoice also deletes its InvoiceDetails rows. The
                    // foreign key is nullable, so a detail row without an invoice is still
                    // allowed.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Details")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // InvoiceEntityTypeModel has two relationships: it is owned by an invoice and it
            // refers to a party.
            modelBuilder.Entity("zenroRia.Models.InvoiceEntityTypeModel", b =>
                {
                    // Deleting an invoice deletes its otherCorrelatedEntities rows.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherCorrelatedEntities")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so EF Core's default for an optional relationship
                    // applies: the database does not cascade. Deleting a party still referenced
                    // here fails unless EF has loaded these rows and cleared their entityDataId
                    // first.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "entityData")
                        .WithMany()
                        .HasForeignKey("entityDataId");

                    // Exposes the party as the entityData reference on the entity.
                    b.Navigation("entityData");
                });

            // Errors is the one collection owned by InvoiceModel with no OnDelete.
            modelBuilder.Entity("zenroRia.Models.InvoiceErrorModel", b =>
                {
                    // With the optional-relationship default, deleting an invoice does not remove
                    // its error rows at the database level. If the errors are loaded, EF sets
                    // their InvoiceModelId to null; otherwise the delete is blocked while error
                    // rows still point at the invoice.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("Errors")
                        .HasForeignKey("InvoiceModelId");
                });

            // Here the invoice is the dependent side: each HasOne points from an invoice to a
            // principal row. So a cascade on these links runs from the principal to the invoice,
            // never from the invoice outward.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    // Because the invoice depends on the party, Cascade here means deleting an
                    // InvoiceParties row deletes every invoice whose CounterPartId points to it.
                    // Deleting an invoice leaves its counterpart party in place.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "CounterPart")
                        .WithMany()
                        .HasForeignKey("CounterPartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // DeliveryAddress has no cascade, so a party used as a delivery address cannot
                    // be deleted while untracked invoices still reference it.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "DeliveryAddress")
                        .WithMany()
                        .HasForeignKey("DeliveryAddressId");

                    // Issuer cascades the same way as CounterPart: removing the issuing party
                    // removes its invoices.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Issuer")
                        .WithMany()
                        .HasForeignKey("IssuerId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // PublishDetails uses the default, so deleting a publish-details row is
                    // blocked while invoices still reference it, unless EF clears their keys.
                    b.HasOne("zenroRia.Models.InvoicePublishDetailsModel", "PublishDetails")
                        .WithMany()
                        .HasForeignKey("PublishDetailsId");

                    // Representative has no cascade either.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "Representative")
                        .WithMany()
                        .HasForeignKey("RepresentativeId");

                    // Deleting a delivery note header deletes the invoices that point to it. The
                    // header in turn refers to two parties, but those links do not cascade.
                    b.HasOne("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", "otherDeliveryNoteHeader")
                        .WithMany()
                        .HasForeignKey("otherDeliveryNoteHeaderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // These Navigation calls expose each configured reference as a property on
                    // InvoiceModel.
                    b.Navigation("CounterPart");

                    b.Navigation("DeliveryAddress");

                    b.Navigation("Issuer");

                    b.Navigation("otherDeliveryNoteHeader");

                    b.Navigation("PublishDetails");

                    b.Navigation("Representative");
                });

            // Connected marks belong to an invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceMultipleConnectedMarksModel", b =>
                {
                    // Deleting an invoice deletes its connected-mark rows.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("multipleConnectedMarks")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The delivery note header's two party links.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherDeliveryNoteHeaderModel", b =>
                {
                    // No cascade, so a party used as a delivery address on a header cannot be
                    // deleted while the header still refers to it, unless EF clears the key first.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "deliveryAddress")
                        .WithMany()
                        .HasForeignKey("deliveryAddressId");

                    // Same default behaviour for the loading address.
                    b.HasOne("zenroRia.Models.InvoicePartyModel", "loadingAddress")
                        .WithMany()
                        .HasForeignKey("loadingAddressId");

                    // Exposes both party references as navigations on the header.
                    b.Navigation("deliveryAddress");

                    b.Navigation("loadingAddress");
                });

            // Transport details belong to an invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceOtherTransportDetailsModel", b =>
                {
                    // Deleting an invoice deletes its otherTransportDetails rows.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("otherTransportDetails")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tax summary rows belong to an invoice.
            modelBuilder.Entity("zenroRia.Models.InvoiceTotalTaxesModel", b =>
                {
                    // Deleting an invoice deletes its TotalTaxes rows.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("TotalTaxes")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Log events may belong to an invoice.
            modelBuilder.Entity("zenroRia.Models.LogEventModel", b =>
                {
                    // Deleting an invoice deletes the log rows linked to it. Rows with a NULL
                    // InvoiceModelId are not affected.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("LogEvents")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Payment rows belong to an invoice.
            modelBuilder.Entity("zenroRia.Models.PaymentMethodDetailTypeModel", b =>
                {
                    // Deleting an invoice deletes its payment rows.
                    b.HasOne("zenroRia.Models.InvoiceModel", null)
                        .WithMany("PaymentMethods")
                        .HasForeignKey("InvoiceModelId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Declares the eight collection navigations on InvoiceModel. Each name must match a
            // WithMany above, which is why this block comes after all of those relationships.
            modelBuilder.Entity("zenroRia.Models.InvoiceModel", b =>
                {
                    // Details, Errors, LogEvents, multipleConnectedMarks, otherCorrelatedEntities,
                    // otherTransportDetails, PaymentMethods and TotalTaxes are the collections an
                    // invoice can load. Every one of them cascades on delete except Errors.
                    b.Navigation("Details");

                    b.Navigation("Errors");

                    b.Navigation("LogEvents");

                    b.Navigation("multipleConnectedMarks");

                    b.Navigation("otherCorrelatedEntities");

                    b.Navigation("otherTransportDetails");

                    b.Navigation("PaymentMethods");

                    b.Navigation("TotalTaxes");
                });
        }
    }
}
