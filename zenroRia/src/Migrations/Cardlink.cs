/*
 * Schema step that extends the InvoicePaymentMethods table with twenty-four nullable text columns,
 * and undoes that extension. Up adds each column, and Down drops the same twenty-four names.
 * Applying Up and then Down returns the table to its earlier shape, but any values written into
 * those columns in between are lost. The class is partial: its other part carries the DbContext
 * and Migration attributes and the model snapshot that EF Core compares against. A column added or
 * renamed here must therefore also appear in that snapshot's PaymentMethodDetailTypeModel block.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace zenroRia.Migrations
{
    public partial class Cardlink : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Every column is declared nullable so the change can
        /// run on a table that already holds rows: those rows get NULL in each new column, and no
        /// default value has to be supplied. Code that reads these properties must expect null on
        /// payment records stored before this step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These names must match the snapshot's property names exactly, including casing such
            // as PosIP against ServiceIp, because EF Core maps each property to the column of the
            // same name.
            migrationBuilder.AddColumn<string>(
                name: "PosIP",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "PosPort",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ServiceIp",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ServicePort",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            // The type text sets no length cap, unlike the varchar(n) columns used for other
            // tables, so values of any length up to the database's text limit are kept.
            migrationBuilder.AddColumn<string>(
                name: "acquirerName",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "address",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "aid",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "applicationName",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "cardExpiryDate",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "cardType",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "cashierNumber",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "city",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            // Holds free text only: there is no foreign key or index tying it to the Invoices
            // table's InvoiceNumber. Each payment row's link to its invoice still goes through
            // InvoiceModelId.
            migrationBuilder.AddColumn<string>(
                name: "invoiceNumber",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "merchantName",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "msgCode",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "msgOptions",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "msgType",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "paymentSpecs",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "responseCodeMessage",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "sessionId",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "sn",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "tc",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "tlvData",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);

            // This is the last of the twenty-four added columns. Down drops this same list, so a
            // column added here without a matching DropColumn would survive a rollback.
            migrationBuilder.AddColumn<string>(
                name: "transactionTypeDesc",
                table: "InvoicePaymentMethods",
                type: "text",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping each added column from InvoicePaymentMethods. Dropping discards
        /// whatever values the columns hold, so a rollback loses any data written into them after
        /// Up ran.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops follow the same order as the adds. None of these columns is part of a key
            // or index, so the order carries no dependency.
            migrationBuilder.DropColumn(
                name: "PosIP",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "PosPort",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "ServiceIp",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "ServicePort",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "acquirerName",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "address",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "aid",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "applicationName",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "cardExpiryDate",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "cardType",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "cashierNumber",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "city",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "invoiceNumber",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "merchantName",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "msgCode",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "msgOptions",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "msgType",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "paymentSpecs",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "responseCodeMessage",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "sessionId",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "sn",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "tc",
                table: "InvoicePaymentMethods");

            migrationBuilder.DropColumn(
                name: "tlvData",
                table: "InvoicePaymentMethods");

            // Dropping this last column leaves the table with the column set it had before Up ran.
            migrationBuilder.DropColumn(
                name: "transactionTypeDesc",
                table: "InvoicePaymentMethods");
        }
    }
}
