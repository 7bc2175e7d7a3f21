/*
 * Holds one scalar JSON value as a string, a decimal or a bool; the parameterless form holds an
 * empty string.
 */
using alvoBex.Intern;

namespace alvoBex.Json

{
    public class JsonValue : IJsonObject
    {


        public object data { get; }

        public JsonValue()
        {
            this.data = "";
        }

        public JsonValue(string bsValue)
        {
            this.data = bsValue;
        }

        public JsonValue(decimal dValue)
        {
            this.data = dValue;
        }

        public JsonValue(bool bValue)
        {
            this.data = bValue;
        }

        /// <summary>
        /// Decimals use the invariant culture, so 1.5 is always "1.5".
        /// </summary>
        public string AsString()
        {
            if (this.data is decimal) 
                return ((decimal)this.data).ToString(System.Globalization.CultureInfo.InvariantCulture);

            if (this.data is bool)
                return (bool)this.data ? "true" : "false";

            return this.data.ToString();
        }

        public JsonObjectKind Kind
        {
            get { return JsonObjectKind.Value; }
        }

        /// <summary>
        /// Only strings are quoted and escaped; decimals and bools are written raw, such as 1.5 and
        /// true.
        /// </summary>
        public string AsJson(int IndentColumns)
        {
            return JsonHelper.FormatString(this.AsString(), (this.data is string));
        }


        }
}
