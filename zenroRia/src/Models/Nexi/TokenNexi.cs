namespace zenroRia.Models.Nexi
{
    /// <summary>
    /// Holds the access and refresh token strings as returned, with no expiry data.
    /// </summary>
    public class TokenNexi
    {
        public string refresh { get; set; }
        public string access { get; set; }
    }
}
