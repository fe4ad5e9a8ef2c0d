/*
 * Checks the header parser. The scheme comes first, lowercased, with an empty value. Quoted values
 * keep their commas. Null input gives no entries.
 */
using System.Linq;
using BestHTTP.Extensions;
using Xunit;

public class HeaderTests
{
    [Fact]
    public void ParsesSchemeThenKeysAndValues()
    {
        Assert.Equal(new[] { "digest=", "realm=a, b", "nonce=abc" },
            new WWWAuthenticateHeaderParser("Digest Realm=\"a, b\", nonce=abc").Values.Select(v => v.Key + "=" + v.Value));
        Assert.Empty(new WWWAuthenticateHeaderParser(null).Values);
    }
}
