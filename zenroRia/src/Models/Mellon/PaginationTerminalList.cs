/*
 * One page of TerminalList items, with a count and next and previous strings.
 */
namespace zenroRia.Models.Mellon
{
    public class PaginationTerminalList
    {
        public int count { get; set; }
        public string next { get; set; }
        public string previous { get; set; }
        public List<TerminalList> results { get; set; }
    }
}
