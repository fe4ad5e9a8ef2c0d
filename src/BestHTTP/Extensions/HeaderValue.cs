/*
 * A parsed header entry; only Key is set here, Value stays null.
 */
namespace BestHTTP.Extensions
{
    public sealed class HeaderValue
    {
        public string Key, Value;

        public HeaderValue(string key)
        {
            this.Key = key;
        }
    }
}
