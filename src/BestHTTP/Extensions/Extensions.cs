/*
 * Cursor-based string helpers for parsing. Each Read call moves pos past the character that
 * stopped it, so repeated calls walk through comma-separated items, which may be quoted.
 */
namespace BestHTTP.Extensions
{
    public static class Extensions
    {
        public static string TrimAndLower(this string str)
        {
            return str.Trim().ToLowerInvariant();
        }

        public static void SkipWhiteSpace(this string str, ref int pos)
        {
            while (pos < str.Length && char.IsWhiteSpace(str[pos]))
                pos++;
        }

        public static string Read(this string str, ref int pos, char block, bool needResult)
        {
            return str.Read(ref pos, (ch) => ch != block, needResult);
        }

        /// <summary>
        /// Scans while block is true, then steps pos over the stopping character, which the result
        /// excludes: "ab,c" from 0 gives "ab" and pos 3. At the end of the string pos still moves,
        /// to Length + 1. If pos is already at or past the end, it returns "" and pos does not
        /// move.
        /// </summary>
        public static string Read(this string str, ref int pos, System.Func<char, bool> block, bool needResult)
        {
            if (pos >= str.Length)
                return "";

            int start = pos;
            while (pos < str.Length && block(str[pos]))
                pos++;

            pos++;
            return needResult ? str.Substring(start, pos - start - 1) : null;
        }

        /// <summary>
        /// For `"a, b", n` from 0, it skips the quote, reads "a, b" up to the closing quote, then
        /// discards through the comma, leaving pos at 7 (the space).
        /// </summary>
        public static string ReadPossibleQuotedText(this string str, ref int pos)
        {
            if (pos >= str.Length || str[pos] != '"')
                return str.Read(ref pos, ',', true);

            pos++;
            string text = str.Read(ref pos, '"', true);
            str.Read(ref pos, ',', false);
            return text;
        }
    }
}
