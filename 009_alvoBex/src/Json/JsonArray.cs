/*
 * Holds a JSON array of nested JSON objects and turns it into JSON text. Add wraps bare elements
 * in structures and stores everything else as given. The typed Add overloads route through that
 * same Add. AsJson writes the items inline when they are all plain values. If any item is an array
 * or a structure, it puts each item on its own line, indented one column deeper.
 */
using System;
using System.Text;
using System.Linq;

namespace alvoBex.Json
{
    /// <summary>
    /// An array of json objects
    /// </summary>
    public class JsonArray : System.Collections.Generic.List<IJsonObject>, IJsonObject
    {
        #region API to control array
        /// <summary>
        /// vValue must be non-null because its Kind is read first. An element carries a property
        /// name, so it is stored inside a new one-member structure. That keeps the name when the
        /// array is written.
        /// </summary>
        public new void Add(IJsonObject vValue)
        {
            if (vValue.Kind == JsonObjectKind.Element)
            {
                // Auto-convert each element into a structure
                JsonStructure xJsonStructure = new JsonStructure();
                xJsonStructure.Add((JsonElement)vValue); // Keep the element with its propertyname;
                base.Add(xJsonStructure); // Add the converted structure, to preserve propertyname
            }
            else base.Add(vValue);
        }

        public void Add(string bsValue)
        {
            this.Add(new JsonValue(bsValue));
        }

        public void Add(decimal dValue)
        {
            this.Add(new JsonValue(dValue));
        }

        /// <summary>
        /// The double is cast to decimal, so every numeric value is stored as a decimal JsonValue.
        /// </summary>
        public void Add(double dValue)
        {
            this.Add(new JsonValue((decimal)dValue));
        }

        public void Add(bool bValue)
        {
            this.Add(new JsonValue(bValue));
        }
        #endregion

        #region IJsonObject Members

        public JsonObjectKind Kind
        {
            get { return JsonObjectKind.Array; }
        }

        /// <summary>
        /// The scan stops at the first array or structure. It returns false for an empty array, and
        /// also when every item is a plain value.
        /// </summary>
        private bool ContainsStructuresOrArrays()
        {
            foreach (IJsonObject xJsonObject in this)
            {
                JsonObjectKind kind = xJsonObject.Kind;
                if ((kind == JsonObjectKind.Array) || (kind == JsonObjectKind.Structure) )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The opening bracket is preceded by IndentColumns spaces. A list of plain values stays on
        /// one line, so [1,2] comes out as "[1,2]". When a structure or array is present, each item
        /// starts on a new line at IndentColumns + 1. The closing bracket follows the last item
        /// directly. With no items, the result is "[]".
        /// </summary>
        public string AsJson(int IndentColumns)
        {
            StringBuilder sb = new StringBuilder("".PadRight(IndentColumns) + "[");
            bool v_ContainsStructures = ContainsStructuresOrArrays();
            int n = this.Count;
            for (int i = 0; i < n; i++)
            {
                if (v_ContainsStructures)
                {
                    sb.AppendLine();
                    sb.Append(this.ElementAt(i).AsJson(IndentColumns + 1));
                }
                else sb.Append(this.ElementAt(i).AsJson(0));
                if (i < n - 1) sb.Append(",");
            }
            sb.Append("]");
            return sb.ToString();
        }
        #endregion
    }
}
