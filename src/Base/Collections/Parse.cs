using System;

namespace Velletra.Base.Collections
{
    /// <summary>
    /// Parsing helpers that report failure by null or false instead of throwing.
    /// </summary>
    public static class Parse
    {
        /// <summary>
        /// Enum member by name (any case) or number; null when it does not parse.
        /// </summary>
        public static T? ParseEnum<T>(string s) where T : struct, Enum
            => Enum.TryParse(s, true, out T v) ? v : null;

        public static long? ParseLong(string s)
            => long.TryParse(s, out var v) ? v : null;

        public static bool TryParseVersion(string s, out Version version)
            => Version.TryParse(s, out version);

        /// <summary>
        /// Splits around the first <paramref name="separator"/>: ("1.2-beta", "-") gives "1.2" and "beta".
        /// </summary>
        public static bool TrySplitAcross(string s, string separator, out string left, out string right)
            => SplitAt(s, s.IndexOf(separator, StringComparison.Ordinal), separator, out left, out right);

        /// <summary>
        /// Splits around the last <paramref name="separator"/>: ("a.b.c", ".") gives "a.b" and "c".
        /// </summary>
        public static bool TrySplitAcrossLast(string s, string separator, out string left, out string right)
            => SplitAt(s, s.LastIndexOf(separator, StringComparison.Ordinal), separator, out left, out right);

        private static bool SplitAt(string s, int at, string separator, out string left, out string right)
        {
            left = at < 0 ? null : s.Substring(0, at);
            right = at < 0 ? null : s.Substring(at + separator.Length);
            return at >= 0;
        }

        /// <summary>
        /// "items[2]" gives ("items", "2"); a name with no trailing [..] gives null.
        /// </summary>
        public static Tuple<string, string> SplitArrayAccessor(string s)
        {
            var open = s.IndexOf('[');
            if (open < 0 || !s.EndsWith("]"))
                return null;

            return Tuple.Create(s.Substring(0, open), s.Substring(open + 1, s.Length - open - 2));
        }
    }
}
