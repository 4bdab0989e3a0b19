using System.Text;

namespace Velletra.Base.ProcessSys.Logger
{
    /// <summary>
    /// Escapes text for one field of a '|'-separated, tab-prefixed log line, and back.
    /// </summary>
    public static class LoggerHelper
    {
        /// <summary>
        /// Escapes '\', '|', tab, CR and LF with '\'; null gives "".
        /// </summary>
        public static string Fix(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s ?? "")
            {
                switch (c)
                {
                    case '\\': sb.Append(@"\\"); break;
                    case '|': sb.Append(@"\p"); break;
                    case '\t': sb.Append(@"\t"); break;
                    case '\r': sb.Append(@"\r"); break;
                    case '\n': sb.Append(@"\n"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        public static string Unfix(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; ++i)
            {
                if (s[i] != '\\' || i + 1 == s.Length)
                {
                    sb.Append(s[i]);
                    continue;
                }

                switch (s[++i])
                {
                    case 'p': sb.Append('|'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'n': sb.Append('\n'); break;
                    default: sb.Append(s[i]); break;
                }
            }
            return sb.ToString();
        }
    }
}
