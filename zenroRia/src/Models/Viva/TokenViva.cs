namespace zenroRia.Models.Viva
{
    /// <summary>
    /// OAuth token answered by Viva's /connect/token.
    /// </summary>
    public class TokenViva
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
    }
}
