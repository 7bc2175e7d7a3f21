/*
 * An ordered list of named elements that serves as a JSON object, with typed Add overloads,
 * lookups by name and indented serialization.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using alvoBex.Intern;

namespace alvoBex.Json
{
    public class JsonStructure : List<JsonElement>, IJsonObject
    {

        /// <summary>
        /// Hides List.Add for elements: null is refused with false instead of being stored, which
        /// the parser uses to detect failed members.
        /// </summary>
        public bool Add(JsonElement newValue) 
        {
            if (newValue == null)
                return false;
            base.Add(newValue);
            return true;
        }

        public void Add(string  bsName, string  bsValue )
        {
			this.Add(new JsonElement( bsName, bsValue ));
        }

        public void Add(string bsName, decimal dValue)
        {
            this.Add(new JsonElement(bsName, dValue));
        }

        /// <summary>
        /// Stored as decimal; the cast throws OverflowException for NaN, infinity or values beyond
        /// the decimal range.
        /// </summary>
        public void Add(string bsName, double dValue)
        {
            this.Add(new JsonElement(bsName, (decimal)dValue));
        }

        public void Add(string bsName, bool bValue)
        {
            this.Add(new JsonElement(bsName, bValue));
        }

        /// <summary>
        /// Linear search with an exact, case-sensitive name match. The first of duplicate names
        /// wins, and -1 means not found.
        /// </summary>
        public int GetIndexByName(string bsName)
        {
            int nCount = this.Count;
            for (int i = 0; i < nCount; i++ )
            {
                if (this.ElementAt(i).name == bsName )
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Same search, returning the element itself or null.
        /// </summary>
        public JsonElement GetElementByName(string bsName)
        {
            int nCount = this.Count;
            for (int i = 0; i < nCount; i++)
            {
                if (this.ElementAt(i).name == bsName)
                    return this.ElementAt(i);
            }
            return null;
        }

        /// <summary>
        /// Empty string when the name is missing; a nested structure or array yields its kind name.
        /// </summary>
        public string GetString(string bsName)
        {
            JsonElement e = this.GetElementByName(bsName);
            if (e != null)
                return e.AsString();
            else
                return "";
        }

        public JsonObjectKind Kind
        {
            get { return JsonObjectKind.Structure; }
        }

        /// <summary>
        /// Writes the opening brace at the given indent, one member per line one column further in,
        /// commas between members and CRLF line ends. An empty structure gives "{" and "}" on two
        /// lines.
        /// </summary>
        public string AsJson(int IndentColumns)
        {
            StringBuilder sb = new StringBuilder("".PadRight(IndentColumns) + "{\r\n");
            int nCount = this.Count;
            for (int i = 0; i < nCount; i++)
            {
                sb.Append(this.ElementAt(i).AsJson(IndentColumns + 1));
                sb.Append(i < nCount - 1 ? ",\r\n" : "\r\n");
            }
            sb.Append("".PadRight(IndentColumns) + "}");
            return sb.ToString();
        }

    }
}
