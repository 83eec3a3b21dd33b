/*
 * String extension that caps a string's length.
 */
namespace zenroRia.Services
{
    public static class StringExt
    {
        public static string Truncate(this string value, int maxLength)
        {
            // A null value gives null; for example "abcdef" with 3 gives "abc". A negative
            // maxLength makes Substring throw.
            return value?.Length > maxLength ? value.Substring(0, maxLength) : value;
        }
    }
}
