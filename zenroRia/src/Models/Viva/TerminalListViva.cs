/*
 * One terminal entry: a terminal id, an int status id, a source code and a virtual terminal id.
 */
namespace zenroRia.Models.Viva
{
    public class TerminalListViva
    {
        public string terminalId { get; set; }
        public int statusId { get; set; }
        public string sourceCode { get; set; }
        public string virtualTerminalId { get; set; }
    }
}
