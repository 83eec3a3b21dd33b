/*
 * Extends the invoice schema with delivery note, transport and payment data, as an Entity
 * Framework Core migration that runs Up when applied and Down when reverted. Up adds scalar
 * columns to Invoices and InvoiceDetails, then creates five tables. Four of them hang off Invoices
 * through a nullable InvoiceModelId with cascading delete. The fifth holds delivery note headers,
 * and Invoices points at it. The link from Invoices to the headers is added last, once both the
 * column and the target table exist, and Down removes that link before anything else and drops the
 * added columns at the end.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using MySql.EntityFrameworkCore.Metadata;

namespace zenroRia.Migrations
{
    /// <inheritdoc />
    public partial class PaymentMethods_DeliveryNotes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing invoice rows get 0001-01-01 00:00:00, which is DateTime.MinValue, because
            // the column is non-nullable and MySQL must fill it for every row already present.
            migrationBuilder.AddColumn<DateTime>(
                name: "dispatchTime",
                table: "Invoices",
                type: "datetime",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Stores up to 18 digits with two after the point, so a value such as 1.2345 is kept
            // as 1.23; rows that already exist read 0.
            migrationBuilder.AddColumn<decimal>(
                name: "exchangeRate",
                table: "Invoices",
                type: "decimal(18, 2)",
                nullable: false,
                defaultValue: 0m);

            // Nullable, so existing invoices need no header. Its index and foreign key are added
            // near the end of Up, after the headers table exists.
            migrationBuilder.AddColumn<long>(
                name: "otherDeliveryNoteHeaderId",
                table: "Invoices",
                type: "bigint",
                nullable: true);

            // Nullable text, so no default is needed and rows already present read null.
            migrationBuilder.AddColumn<string>(
                name: "tableAA",
                table: "Invoices",
                type: "text",
                nullable: true);

            // MySQL stores a bool as tinyint(1); existing rows get 0, which reads back as false.
            migrationBuilder.AddColumn<bool>(
                name: "totalCancelDeliveryOrders",
                table: "Invoices",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Non-nullable int, so every row already in Invoices is filled with 0.
            migrationBuilder.AddColumn<int>(
                name: "transmissionFailure",
                table: "Invoices",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // This column shares its name with the vehicleNumber column on
            // invoiceOtherTransportDetails created below, but the two are separate columns that no
            // constraint ties together.
            migrationBuilder.AddColumn<string>(
                name: "vehicleNumber",
                table: "Invoices",
                type: "text",
                nullable: true);

            // From here the columns go onto InvoiceDetails rather than Invoices. This one is
            // nullable text, so earlier rows read null.
            migrationBuilder.AddColumn<string>(
                name: "TaricNo",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // Like dispatchTime, existing rows are filled with 0001-01-01, the DateTime minimum,
            // since the column allows no null.
            migrationBuilder.AddColumn<DateTime>(
                name: "dienergiaShipTypeApplicationDate",
                table: "InvoiceDetails",
                type: "datetime",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Nullable text, so rows already present keep null and no default value is given.
            migrationBuilder.AddColumn<string>(
                name: "dienergiaShipTypeApplicationId",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // Nullable text with no index, so lookups on this column scan the table.
            migrationBuilder.AddColumn<string>(
                name: "dienergiaShipTypeDoy",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // The dienergiaShipType columns are independent of each other: each is nullable or
            // defaulted on its own, and nothing requires them to be set together.
            migrationBuilder.AddColumn<string>(
                name: "dienergiaShipTypeShipID",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // Bool flag stored as tinyint(1); rows present before this migration read false.
            migrationBuilder.AddColumn<bool>(
                name: "discountOption",
                table: "InvoiceDetails",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Nullable text with no index or uniqueness, so both duplicates and nulls are allowed.
            migrationBuilder.AddColumn<string>(
                name: "itemCode",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // Defaults to false for existing rows, the same as discountOption.
            migrationBuilder.AddColumn<bool>(
                name: "notVAT195",
                table: "InvoiceDetails",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // An int column, so it holds whole quantities only; existing rows read 0.
            migrationBuilder.AddColumn<int>(
                name: "otherMeasurementUnitQuantity",
                table: "InvoiceDetails",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Nullable text, paired by name with otherMeasurementUnitQuantity, but the schema does
            // not require the two to be set together.
            migrationBuilder.AddColumn<string>(
                name: "otherMeasurementUnitTitle",
                table: "InvoiceDetails",
                type: "text",
                nullable: true);

            // Links an invoice to an InvoiceParties row and tags the link with an int type. Both
            // links are nullable, so a row may have either, both or neither set. Id is generated
            // by MySQL AUTO_INCREMENT through the identity annotation.
            migrationBuilder.CreateTable(
                name: "invoiceEntityTypeModels",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    entityDataId = table.Column<long>(type: "bigint", nullable: true),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    type = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on the auto-incremented Id, so the same invoice and party pair
                    // may appear more than once.
                    table.PrimaryKey("PK_invoiceEntityTypeModels", x => x.Id);
                    // No onDelete is given, so the NoAction default applies and MySQL refuses to
                    // delete an InvoiceParties row that a row here still references.
                    table.ForeignKey(
                        name: "FK_invoiceEntityTypeModels_InvoiceParties_entityDataId",
                        column: x => x.entityDataId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id");
                    // Cascade: deleting an invoice deletes its rows here. Rows whose
                    // InvoiceModelId is null belong to no invoice and are never touched by it.
                    table.ForeignKey(
                        name: "FK_invoiceEntityTypeModels_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Holds any number of Mark values per invoice, one row each. Mark is non-nullable, and
            // the same value may repeat because no unique index exists.
            migrationBuilder.CreateTable(
                name: "invoiceMultipleConnectedMarks",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    Mark = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Surrogate key, so two identical pairs of InvoiceModelId and Mark still get
                    // distinct Ids.
                    table.PrimaryKey("PK_invoiceMultipleConnectedMarks", x => x.Id);
                    // Cascade delete, so an invoice's marks are removed together with it.
                    table.ForeignKey(
                        name: "FK_invoiceMultipleConnectedMarks_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // This table has no column pointing at Invoices. Instead
            // Invoices.otherDeliveryNoteHeaderId points here, so several invoices can share one
            // header row.
            migrationBuilder.CreateTable(
                name: "invoiceOtherDeliveryNoteHeaders",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    deliveryAddressId = table.Column<long>(type: "bigint", nullable: true),
                    loadingAddressId = table.Column<long>(type: "bigint", nullable: true),
                    completeShippingBranch = table.Column<int>(type: "int", nullable: false),
                    startShippingBranch = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key that the foreign key added at the end of Up references from
                    // Invoices.
                    table.PrimaryKey("PK_invoiceOtherDeliveryNoteHeaders", x => x.Id);
                    // The trailing tilde marks a name that EF Core shortened to fit MySQL's
                    // 64-character identifier limit, so any code that refers to this key must use
                    // the shortened form exactly.
                    table.ForeignKey(
                        name: "FK_invoiceOtherDeliveryNoteHeaders_InvoiceParties_deliveryAddre~",
                        column: x => x.deliveryAddressId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id");
                    // Points at the same party table as deliveryAddressId, and also uses the
                    // NoAction default, so a party row cannot be deleted while any header still
                    // uses it.
                    table.ForeignKey(
                        name: "FK_invoiceOtherDeliveryNoteHeaders_InvoiceParties_loadingAddres~",
                        column: x => x.loadingAddressId,
                        principalTable: "InvoiceParties",
                        principalColumn: "Id");
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // One invoice can have many rows here, each carrying its own nullable vehicleNumber,
            // apart from the single vehicleNumber column added to Invoices.
            migrationBuilder.CreateTable(
                name: "invoiceOtherTransportDetails",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    vehicleNumber = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the auto-incremented Id.
                    table.PrimaryKey("PK_invoiceOtherTransportDetails", x => x.Id);
                    // Cascade: these rows are deleted along with their invoice.
                    table.ForeignKey(
                        name: "FK_invoiceOtherTransportDetails_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // One row per payment, and an invoice can have many. The columns have no constraints
            // beyond nullability. The decimal(18, 2) amount columns and the bool flags are
            // non-nullable, so every insert must supply them, while the identifiers, codes and
            // timestamps may be null.
            migrationBuilder.CreateTable(
                name: "InvoicePaymentMethods",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn),
                    AcqProperty = table.Column<int>(type: "int", nullable: false),
                    Acquirer = table.Column<string>(type: "text", nullable: true),
                    ApiKey = table.Column<string>(type: "text", nullable: true),
                    Approved = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AuthCode = table.Column<string>(type: "text", nullable: true),
                    Batch = table.Column<string>(type: "text", nullable: true),
                    BatchNumber = table.Column<int>(type: "int", nullable: true),
                    CardHash = table.Column<string>(type: "text", nullable: true),
                    CardPAN = table.Column<string>(type: "text", nullable: true),
                    CashbackAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    Cryptogram = table.Column<string>(type: "text", nullable: true),
                    CurrencyCode = table.Column<int>(type: "int", nullable: true),
                    CustomerReference = table.Column<string>(type: "text", nullable: true),
                    DccAmount = table.Column<string>(type: "text", nullable: true),
                    DccCurrencyCode = table.Column<string>(type: "text", nullable: true),
                    ECRTokenSignature = table.Column<string>(type: "text", nullable: true),
                    ECRTokenSignatureClearText = table.Column<string>(type: "text", nullable: true),
                    ECRTokenSigningAuthor = table.Column<string>(type: "text", nullable: true),
                    ExternalId = table.Column<string>(type: "text", nullable: true),
                    HostResponseCode = table.Column<string>(type: "text", nullable: true),
                    Instalments = table.Column<int>(type: "int", nullable: true),
                    IntentAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    IntentCashbackAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    IntentCurrencyCode = table.Column<int>(type: "int", nullable: true),
                    IntentCustomerEmail = table.Column<string>(type: "text", nullable: true),
                    IntentCustomerPhone = table.Column<int>(type: "int", nullable: true),
                    IntentCustomerReference = table.Column<string>(type: "text", nullable: true),
                    IntentId = table.Column<string>(type: "text", nullable: true),
                    IntentInitialTransactionId = table.Column<string>(type: "text", nullable: true),
                    IntentInstalments = table.Column<int>(type: "int", nullable: true),
                    IntentPreloadExpiration = table.Column<int>(type: "int", nullable: true),
                    IntentPreloadTransaction = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IntentResult = table.Column<int>(type: "int", nullable: true),
                    IntentResultCommand = table.Column<string>(type: "text", nullable: true),
                    IntentStatus = table.Column<int>(type: "int", nullable: true),
                    IntentTerminal = table.Column<string>(type: "text", nullable: true),
                    IntentTimeStamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    IntentTipAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    IntentTransactionId = table.Column<string>(type: "text", nullable: true),
                    IntentTxnType = table.Column<int>(type: "int", nullable: true),
                    IntentVoid = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    InvoiceModelId = table.Column<long>(type: "bigint", nullable: true),
                    LoyaltyRedemptionAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    MID = table.Column<string>(type: "text", nullable: true),
                    OriginalAuthCode = table.Column<string>(type: "text", nullable: true),
                    OriginalRRN = table.Column<string>(type: "text", nullable: true),
                    PosEntryMode = table.Column<int>(type: "int", nullable: true),
                    PreloadExpiration = table.Column<int>(type: "int", nullable: true),
                    ProviderTimeStamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    ProvidersSignature = table.Column<string>(type: "text", nullable: true),
                    ProvidersSignatureClearText = table.Column<string>(type: "text", nullable: true),
                    ProvidersSigningAuthor = table.Column<string>(type: "text", nullable: true),
                    ProvidersUid = table.Column<string>(type: "text", nullable: true),
                    RRN = table.Column<string>(type: "text", nullable: true),
                    Result = table.Column<int>(type: "int", nullable: true),
                    STAN = table.Column<int>(type: "int", nullable: true),
                    Status = table.Column<int>(type: "int", nullable: true),
                    Trans_Id = table.Column<string>(type: "text", nullable: true),
                    Trans_IdForRefund = table.Column<string>(type: "text", nullable: true),
                    TransactionIdForVoid = table.Column<string>(type: "text", nullable: true),
                    TxnType = table.Column<int>(type: "int", nullable: true),
                    Voided = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    aa = table.Column<int>(type: "int", nullable: true),
                    amount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    cashback = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    nspCode = table.Column<int>(type: "int", nullable: true),
                    paymentMark = table.Column<string>(type: "text", nullable: true),
                    paymentMethodInfo = table.Column<string>(type: "text", nullable: true),
                    tid = table.Column<string>(type: "text", nullable: true),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: true),
                    tipAmount = table.Column<decimal>(type: "decimal(18, 2)", nullable: false),
                    transactionId = table.Column<string>(type: "text", nullable: true),
                    transactionProperty = table.Column<int>(type: "int", nullable: true),
                    transactionType = table.Column<int>(type: "int", nullable: true),
                    type = table.Column<int>(type: "int", nullable: true),
                    voidTimestamp = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the auto-incremented Id.
                    table.PrimaryKey("PK_InvoicePaymentMethods", x => x.Id);
                    // Cascade: deleting an invoice removes all of its payment rows too.
                    table.ForeignKey(
                        name: "FK_InvoicePaymentMethods_Invoices_InvoiceModelId",
                        column: x => x.InvoiceModelId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Created before the foreign key at the end of Up, so MySQL can use this index for
            // that key instead of building one of its own.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_otherDeliveryNoteHeaderId",
                table: "Invoices",
                column: "otherDeliveryNoteHeaderId");

            // An index on each foreign key column speeds up joins and lets MySQL find the child
            // rows quickly when a parent row is deleted or checked.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceEntityTypeModels_entityDataId",
                table: "invoiceEntityTypeModels",
                column: "entityDataId");

            // Lets the cascade from Invoices find this table's rows by InvoiceModelId without
            // scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceEntityTypeModels_InvoiceModelId",
                table: "invoiceEntityTypeModels",
                column: "InvoiceModelId");

            // Same role for the marks table: it supports the cascade and per-invoice lookups.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceMultipleConnectedMarks_InvoiceModelId",
                table: "invoiceMultipleConnectedMarks",
                column: "InvoiceModelId");

            // Speeds up the NoAction check when someone tries to delete an InvoiceParties row.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceOtherDeliveryNoteHeaders_deliveryAddressId",
                table: "invoiceOtherDeliveryNoteHeaders",
                column: "deliveryAddressId");

            // Counterpart of the deliveryAddressId index, for the loading address link.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceOtherDeliveryNoteHeaders_loadingAddressId",
                table: "invoiceOtherDeliveryNoteHeaders",
                column: "loadingAddressId");

            // Supports per-invoice lookups and the cascade on invoiceOtherTransportDetails.
            migrationBuilder.CreateIndex(
                name: "IX_invoiceOtherTransportDetails_InvoiceModelId",
                table: "invoiceOtherTransportDetails",
                column: "InvoiceModelId");

            // Supports per-invoice lookups and the cascade on InvoicePaymentMethods.
            migrationBuilder.CreateIndex(
                name: "IX_InvoicePaymentMethods_InvoiceModelId",
                table: "InvoicePaymentMethods",
                column: "InvoiceModelId");

            // Added last because it needs both the column and the headers table. Here the cascade
            // runs from the header to the invoice: deleting a header deletes every invoice
            // pointing at it, and through their own cascades, those invoices' payment methods,
            // marks, transport details and entity type rows. Invoices whose header id is null are
            // left alone.
            migrationBuilder.AddForeignKey(
                name: "FK_Invoices_invoiceOtherDeliveryNoteHeaders_otherDeliveryNoteHe~",
                table: "Invoices",
                column: "otherDeliveryNoteHeaderId",
                principalTable: "invoiceOtherDeliveryNoteHeaders",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key from Invoices to the delivery note headers goes first, because MySQL
            // refuses to drop a table that another table still references.
            migrationBuilder.DropForeignKey(
                name: "FK_Invoices_invoiceOtherDeliveryNoteHeaders_otherDeliveryNoteHe~",
                table: "Invoices");

            // Dropping this table removes its two foreign keys along with it, so no separate
            // DropForeignKey is needed for them.
            migrationBuilder.DropTable(
                name: "invoiceEntityTypeModels");

            // No other table references this one, so its place among these drops does not matter.
            migrationBuilder.DropTable(
                name: "invoiceMultipleConnectedMarks");

            // The headers table can only be dropped here because the foreign key pointing at it
            // from Invoices was removed above.
            migrationBuilder.DropTable(
                name: "invoiceOtherDeliveryNoteHeaders");

            // All of its rows, including their vehicleNumber values, are lost.
            migrationBuilder.DropTable(
                name: "invoiceOtherTransportDetails");

            // All payment rows are lost here, and Up recreates the table empty.
            migrationBuilder.DropTable(
                name: "InvoicePaymentMethods");

            // The index on otherDeliveryNoteHeaderId is dropped before its column, so removing the
            // column never depends on how MySQL handles an index still attached to it.
            migrationBuilder.DropIndex(
                name: "IX_Invoices_otherDeliveryNoteHeaderId",
                table: "Invoices");

            // Every value in the invoice and invoice line columns dropped from here on is lost,
            // and Up cannot restore it.
            migrationBuilder.DropColumn(
                name: "dispatchTime",
                table: "Invoices");

            // Dropping the column discards every stored rate. Reapplying Up brings existing rows
            // back as 0.
            migrationBuilder.DropColumn(
                name: "exchangeRate",
                table: "Invoices");

            // This column held the link to the delivery note headers; its foreign key and index
            // are already gone by this point.
            migrationBuilder.DropColumn(
                name: "otherDeliveryNoteHeaderId",
                table: "Invoices");

            // Nullable text, so nothing else depends on this column.
            migrationBuilder.DropColumn(
                name: "tableAA",
                table: "Invoices");

            // Reapplying Up would refill this flag as false for every row.
            migrationBuilder.DropColumn(
                name: "totalCancelDeliveryOrders",
                table: "Invoices");

            // Reapplying Up would bring this value back as 0 for every row.
            migrationBuilder.DropColumn(
                name: "transmissionFailure",
                table: "Invoices");

            // Only the column on Invoices is dropped here; the vehicleNumber column on
            // invoiceOtherTransportDetails went with its table above.
            migrationBuilder.DropColumn(
                name: "vehicleNumber",
                table: "Invoices");

            // From here the drops switch to InvoiceDetails, in the same order Up added the
            // columns.
            migrationBuilder.DropColumn(
                name: "TaricNo",
                table: "InvoiceDetails");

            // Reapplying Up would refill this column with 0001-01-01 for every existing line.
            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeApplicationDate",
                table: "InvoiceDetails");

            // Nullable text, dropped without any dependent index or key.
            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeApplicationId",
                table: "InvoiceDetails");

            // No index or constraint refers to this column, so it can be dropped in any order.
            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeDoy",
                table: "InvoiceDetails");

            // This is the last of the dienergiaShipType columns removed here.
            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeShipID",
                table: "InvoiceDetails");

            // Reapplying Up would bring this flag back as false.
            migrationBuilder.DropColumn(
                name: "discountOption",
                table: "InvoiceDetails");

            // No index exists on this column, so nothing else needs to be dropped first.
            migrationBuilder.DropColumn(
                name: "itemCode",
                table: "InvoiceDetails");

            // Reapplying Up would bring this flag back as false.
            migrationBuilder.DropColumn(
                name: "notVAT195",
                table: "InvoiceDetails");

            // Reapplying Up would refill this quantity with 0.
            migrationBuilder.DropColumn(
                name: "otherMeasurementUnitQuantity",
                table: "InvoiceDetails");

            // The last step of Down, after which InvoiceDetails has none of the columns Up added.
            migrationBuilder.DropColumn(
                name: "otherMeasurementUnitTitle",
                table: "InvoiceDetails");
        }
    }
}
