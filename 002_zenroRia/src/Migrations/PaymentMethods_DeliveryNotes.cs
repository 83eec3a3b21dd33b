#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;

namespace zenroRia.Migrations
{
    /// <inheritdoc />
    public partial class PaymentMethods_DeliveryNotes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key from Invoices to the delivery note headers goes first, because MySQL
            // refuses to drop a table that another table still references.
            migrationBuilder.DropForeignKey(
                name: "FK_Invoices_invoiceOtherDeliveryNoteHeaders_otherDeliveryNoteHe~",
                table: "Invoices");

            migrationBuilder.DropTable(
                name: "invoiceEntityTypeModels");

            migrationBuilder.DropTable(
                name: "invoiceMultipleConnectedMarks");

            // The headers table can only be dropped here because the foreign key pointing at it
            // from Invoices was removed above.
            migrationBuilder.DropTable(
                name: "invoiceOtherDeliveryNoteHeaders");

            migrationBuilder.DropTable(
                name: "invoiceOtherTransportDetails");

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

            migrationBuilder.DropColumn(
                name: "exchangeRate",
                table: "Invoices");

            // This column held the link to the delivery note headers; its foreign key and index
            // are already gone by this point.
            migrationBuilder.DropColumn(
                name: "otherDeliveryNoteHeaderId",
                table: "Invoices");

            migrationBuilder.DropColumn(
                name: "tableAA",
                table: "Invoices");

            migrationBuilder.DropColumn(
                name: "totalCancelDeliveryOrders",
                table: "Invoices");

            migrationBuilder.DropColumn(
                name: "transmissionFailure",
                table: "Invoices");

            migrationBuilder.DropColumn(
                name: "vehicleNumber",
                table: "Invoices");

            migrationBuilder.DropColumn(
                name: "TaricNo",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeApplicationDate",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeApplicationId",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeDoy",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "dienergiaShipTypeShipID",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "discountOption",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "itemCode",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "notVAT195",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "otherMeasurementUnitQuantity",
                table: "InvoiceDetails");

            migrationBuilder.DropColumn(
                name: "otherMeasurementUnitTitle",
                table: "InvoiceDetails");
        }
    }
}
