/*
 * Accepts text as a link only if, after trailing punctuation is trimmed, it is a well-formed URI
 * whose host has non-blank dot-separated labels ending in a two- or three-character label. It
 * returns the trimmed text or null.
 */
using System;

namespace Velletra.Comm
{
    public static class UrlUnfurler
    {
        public static string UnfurlUrl(string potentialUrl)
        {
            if (string.IsNullOrWhiteSpace(potentialUrl))
                return null;

            //Strip off the end of the string until we have a valid URL (ignoring punctuation like periods, commas, colons, etc.)
            while (potentialUrl.Length > 0 && char.IsPunctuation(potentialUrl[potentialUrl.Length - 1]))
            {
                potentialUrl = potentialUrl.Substring(0, potentialUrl.Length - 1);
            }
            
            if (Uri.IsWellFormedUriString(potentialUrl, UriKind.RelativeOrAbsolute) == false)
                return null;

            var allLower = potentialUrl;

            if (allLower.StartsWith("http://"))
            {
                allLower = allLower.Substring(7);
            }
            else if(allLower.StartsWith("https://"))
            {
                allLower = allLower.Substring(8);
            }

            // The host is the text before the first slash. For example, "example.com/path" gives
            // "example" and "com", whose last part has length 3, so the URL passes. "localhost"
            // has only one part and yields null.
            var noSlashes = allLower.Split('/')[0];
            var parts = noSlashes.Split('.');
            if (parts.Length < 2)
                return null;

            var topDomain = parts[parts.Length - 1].Length;
            if (topDomain != 2 && topDomain != 3)
                return null;

            foreach (var part in parts)
            {
                if (string.IsNullOrWhiteSpace(part))
                    return null;
            }

            return potentialUrl;
        }
    }
}
