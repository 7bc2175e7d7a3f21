/*
 * Defines the named member of a JSON object, the interface and kind tags shared by all JSON nodes,
 * and the character and escaping helpers used by the parser and by serialization. A JsonElement
 * pairs a name with one node, and a nested element is wrapped in a structure so the stored node is
 * never a bare element. Serialization works by AsJson calls passing down the tree, with JsonHelper
 * quoting names and string values.
 */
using System;
using System.Linq;
using System.Text;
using alvoBex.Intern;

namespace alvoBex.Json
{
    public class JsonElement : IJsonObject
    {
        public string name { get; private set; }

        public IJsonObject data { get; private set; }

        /// <summary>
        /// Placeholder name "(unknown)" with an empty string value.
        /// </summary>
        public JsonElement() :this("(unknown)", new JsonValue())
        {
        }

        public JsonElement(string bsName, IJsonObject vValue)
        {
            this.name = bsName;
            // An element passed as the value is wrapped in a new one-member structure, so it
            // serializes as a nested object.
            if (vValue.Kind == JsonObjectKind.Element)
            {
                JsonStructure s = new JsonStructure();
                s.Add((JsonElement)vValue);
                this.data = s;
                return;
            }
            
            this.data = vValue;
        }

        public JsonElement(string bsName, string bsValue)
        {
            this.name = bsName;
            this.data = new JsonValue(bsValue);
        }

        public JsonElement(string bsName, decimal dValue)
        {
            this.name = bsName;
            this.data = new JsonValue(dValue);
        }

        public JsonElement(string bsName, bool bValue)
        {
            this.name = bsName;
            this.data = new JsonValue(bValue);
        }

        /// <summary>
        /// For a value, returns its text; for a structure or array, returns only the kind name,
        /// such as "Structure".
        /// </summary>
        public string AsString()
        {
            if (this.data.Kind != JsonObjectKind.Value)
                return this.data.Kind.ToString();

            return ((JsonValue)this.data).AsString();
        }

        public JsonObjectKind Kind
        {
            get { return JsonObjectKind.Element; }
        }

        /// <summary>
        /// The name is indented. A nested structure gets one more column for its inner lines, and
        /// TrimStart removes the pad of its first line so the brace stays on the name's line. At
        /// indent 1 a string value gives a space followed by "a":"x".
        /// </summary>
        public string AsJson(int IndentColumns)
        {
            return "".PadRight(IndentColumns) + JsonHelper.FormatName(this.name) + 
                ":" + this.data.AsJson((this.data is JsonStructure) ? IndentColumns + 1 : 0).TrimStart();
        }
    }
    internal static class JsonHelper
    {
        public static string FormatName(string bsName)
        {
            if (string.IsNullOrEmpty(bsName))
                return "\"\"";

            return FormatString(bsName, true);
        }

        /// <summary>
        /// When bMask is set, the text is wrapped in quotes, and quote, backslash, CR, LF and tab
        /// are escaped; other characters pass unchanged. Without bMask the text is returned raw,
        /// but null or empty text always becomes a pair of quotes.
        /// </summary>
        public static string FormatString(string bsValue, bool bMask)
        {
            if (string.IsNullOrEmpty(bsValue))
                return "\"\"";

            if (!bMask)
                return bsValue;

            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in bsValue)
            {
                switch (c)
                {
                    case '"':
                        sb.Append("\\\"");
                        break;

                    case '\\':
                        sb.Append("\\\\");
                        break;

                    case '\r':
                        sb.Append("\\r");
                        break;

                    case '\n':
                        sb.Append("\\n");
                        break;

                    case '\t':
                        sb.Append("\\t");
                        break;

                    default:
                        sb.Append(c);
                        break;
                }
            }
            sb.Append("\"");
            return sb.ToString();
        }

        public static bool IsStrictAlphaChar(char c)
        {
            return (c >= 'A' && c <= 'Z') ||
                    (c >= 'a' && c <= 'z') ||
                    (c == '_');
        }

        public static bool IsStrictDigitChar(char c)
        {
            return (c >= '0' && c <= '9');
        }

        public static bool IsStrictNameChar(char c)
        {
            return JsonHelper.IsStrictAlphaChar(c) ||
                   JsonHelper.IsStrictDigitChar(c);
        }

        /// <summary>
        /// Whitespace that may appear between tokens.
        /// </summary>
        public static bool IsDelimiter(char c)
        {
            return (c == '\r' || c == '\n' || c == '\t' || c == ' ');
        }

        /// <summary>
        /// Characters that may form an unquoted token: letters, digits, underscore, '.', '-' and
        /// '+'. These cover numbers like -1.5e+3 and the words true, false and null.
        /// </summary>
        public static bool IsConstValueChar(char c)
        {
            return JsonHelper.IsStrictNameChar(c) ||
                   (c == '.') || (c == '-') || (c == '+');
        }
    }

    public interface IJsonObject
    {
        JsonObjectKind Kind { get; }

        string AsJson(int IndentColumns);
    }

    public enum JsonObjectKind
    {
        Value,
        Array,
        Element,
        Structure
    }
}
