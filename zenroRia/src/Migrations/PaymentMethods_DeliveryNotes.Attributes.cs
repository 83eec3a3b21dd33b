using zenroRia.Database;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace zenroRia.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(InvoiceContext))]
    [Migration("20241213112116_PaymentMethods_DeliveryNotes")]
    public partial class PaymentMethods_DeliveryNotes : Migration
    {
    }
}
