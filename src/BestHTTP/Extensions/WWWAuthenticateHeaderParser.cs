/*
 * Parses an authentication challenge header into an ordered list of entries: the first token, up
 * to whitespace or a control character, becomes a key-only entry, and the rest is read as
 * lowercased key=value pairs whose values may be quoted.
 */
using System;
using System.Collections.Generic;

using BestHTTP;

namespace BestHTTP.Extensions
{
    public sealed class WWWAuthenticateHeaderParser : KeyValuePairList
    {
        public WWWAuthenticateHeaderParser(string headerValue)
        {
            // A null header gives an empty list rather than an exception.
            this.Values = ParseQuotedHeader(headerValue);
        }

        private List<HeaderValue> ParseQuotedHeader(string str)
        {
            List<HeaderValue> result = new List<HeaderValue>();

            if (str != null)
            {
                int pos = 0;
                string key = str.Read(ref pos, (ch) => !Char.IsWhiteSpace(ch) && !Char.IsControl(ch), true).TrimAndLower();
                result.Add(new HeaderValue(key));

                while (pos < str.Length)
                {
                    // Each pass reads a key up to '=' and then its value, so the loop relies on
                    // these reads moving pos forward.
                    key = str.Read(ref pos, '=', true).TrimAndLower();
                    HeaderValue kvp = new HeaderValue(key);

                    str.SkipWhiteSpace(ref pos);

                    kvp.Value = str.ReadPossibleQuotedText(ref pos);

                    result.Add(kvp);
                }
            }

            return result;
        }
    }
}
