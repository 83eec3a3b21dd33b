/*
 * Widens the EventDetails column of LogEvents from text to LONGTEXT. Up runs a raw MySQL ALTER,
 * then the matching AlterColumn operation; Down's AlterColumn sets the column back to text.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace zenroRia.Migrations
{
    public partial class EventDetailsLongText : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
			// The false argument is suppressTransaction, so this statement runs inside the
			// migration's transaction. MODIFY COLUMN without NOT NULL keeps the column nullable.
			migrationBuilder.Sql("ALTER TABLE logevents MODIFY COLUMN EventDetails LONGTEXT;", false);

			// The old* arguments describe the column before this step: nullable text.
			migrationBuilder.AlterColumn<string>(
                name: "EventDetails",
                table: "LogEvents",
                type: "LONGTEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "text",
                oldNullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
			migrationBuilder.Sql("ALTER TABLE logevents MODIFY COLUMN EventDetails LONGTEXT;", false);
			migrationBuilder.AlterColumn<string>(
                name: "EventDetails",
                table: "LogEvents",
                type: "text",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "LONGTEXT",
                oldNullable: true);
        }
    }
}
