/*
 * Holds a refresh string and an access string side by side.
 */
namespace zenroRia.Models.Mellon
{
    public class TokenMellon
    {
        public string refresh { get; set; }
        public string access { get; set; }
    }
}
