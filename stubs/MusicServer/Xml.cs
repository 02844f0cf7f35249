// Stand-in for the music server (not the real device), written from the full-control module's
// requests: reading values out of a request and writing text into a reply.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MusicServer
{
    /// <summary>
    /// The module puts values into its requests without escaping, so they are read leniently: a
    /// value is whatever stands between &lt;tag&gt; and the next &lt;/tag&gt;.
    /// </summary>
    internal static class Xml
    {
        /// <summary>The first value of the tag, or null when the tag is missing.</summary>
        public static string Tag(string text, string tag)
        {
            int start = text.IndexOf("<" + tag + ">");
            if (start < 0)
                return null;
            start += tag.Length + 2;
            int end = text.IndexOf("</" + tag + ">", start);
            return end < 0 ? null : text.Substring(start, end - start);
        }

        /// <summary>Every value of the tag, in order.</summary>
        public static List<string> Tags(string text, string tag)
        {
            var values = new List<string>();
            string open = "<" + tag + ">", close = "</" + tag + ">";
            int at = 0;
            while ((at = text.IndexOf(open, at)) >= 0)
            {
                int start = at + open.Length;
                int end = text.IndexOf(close, start);
                if (end < 0)
                    break;
                values.Add(text.Substring(start, end - start));
                at = end + close.Length;
            }
            return values;
        }

        /// <summary>The tag's value as a number; the fallback when it is missing, -1 when it is not a number.</summary>
        public static int Int(string text, string tag, int fallback)
        {
            string value = Tag(text, tag);
            if (value == null)
                return fallback;
            return int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int number) ? number : -1;
        }

        /// <summary>
        /// Turns the module's text back into plain text: names it sends back have been through its
        /// own decoding, so they hold raw &amp; &lt; &gt; " and numeric references such as &amp;#233;.
        /// </summary>
        public static string Decode(string text)
        {
            if (text == null || text.IndexOf('&') < 0)
                return text;
            var plain = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                int semi = text[i] == '&' ? text.IndexOf(';', i) : -1;
                string entity = semi > i ? text.Substring(i + 1, semi - i - 1) : "";
                string value = entity switch
                {
                    "amp" => "&",
                    "lt" => "<",
                    "gt" => ">",
                    "quot" => "\"",
                    "apos" => "'",
                    _ => null,
                };
                if (value == null && entity.Length > 1 && entity[0] == '#'
                    && int.TryParse(entity.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out int code)
                    && code > 0 && code <= 0x10FFFF)
                    value = char.ConvertFromUtf32(code);
                if (value == null)
                {
                    plain.Append(text[i]);
                    continue;
                }
                plain.Append(value);
                i = semi;
            }
            return plain.ToString();
        }

        /// <summary>
        /// Escapes text for a reply. Characters past U+07FF become numeric references, because the
        /// module decodes only two-byte UTF-8; the rest is sent as UTF-8.
        /// </summary>
        public static string Escape(string text)
        {
            var escaped = new StringBuilder();
            for (int i = 0; i < (text ?? "").Length; i++)
            {
                char c = text[i];
                switch (c)
                {
                    case '&': escaped.Append("&amp;"); break;
                    case '<': escaped.Append("&lt;"); break;
                    case '>': escaped.Append("&gt;"); break;
                    case '"': escaped.Append("&quot;"); break;
                    case '\'': escaped.Append("&apos;"); break;
                    default:
                        if (c <= 0x7FF)
                            escaped.Append(c);
                        else if (char.IsHighSurrogate(c) && i + 1 < text.Length)
                            escaped.Append("&#").Append(char.ConvertToUtf32(c, text[++i])).Append(';');
                        else
                            escaped.Append("&#").Append((int)c).Append(';');
                        break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>&lt;tag&gt;escaped value&lt;/tag&gt;.</summary>
        public static string El(string tag, string value) => "<" + tag + ">" + Escape(value) + "</" + tag + ">";

        public static string El(string tag, int value) => "<" + tag + ">" + value.ToString(CultureInfo.InvariantCulture) + "</" + tag + ">";
    }
}
