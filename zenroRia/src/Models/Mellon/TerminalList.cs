/*
 * One terminal entry: a record id, a TerminalID, and Merchant and Acquirer strings.
 */
namespace zenroRia.Models.Mellon
{
    public class TerminalList
    {
        public string id { get; set; }
        public string TerminalID { get; set; }
        public string Merchant { get; set; }
        public string Acquirer { get; set; }
    }
}
