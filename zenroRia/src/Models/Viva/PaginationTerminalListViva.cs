/*
 * Has no access modifier, so the class is internal, and it declares no members.
 */
namespace zenroRia.Models.Viva
{
    class PaginationTerminalListViva
    {
    }
}
