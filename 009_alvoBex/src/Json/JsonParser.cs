/*
 * Builds a JsonStructure tree from JSON text by recursive descent over one string with a cursor.
 * Each Parse method reads its own opening character, so a caller that has only looked at it pushes
 * it back with UngetChar first. GetChar returns '\0' at the end of input, which ends every loop. A
 * failure returns null, and the nulls pass upward until Parse itself returns null. Every step and
 * error adds a line with the upcoming input to a log, which GetLogText returns after Parse; each
 * Parse call resets all state.
 */
using System.Globalization;
using System.Linq;
using System.Text;

namespace alvoBex.Json
{
    public class JsonParser
    {
        #region Private Variables
        private string m_Source;
        private int m_Len = 0;
        private int m_Cursor = 0;
        private StringBuilder m_sbLog;
        #endregion Private Variables

        /// <summary>
        /// Skips leading whitespace and requires '{' as the first other character; an array, a bare
        /// value or empty input gives null. Text after the closing brace is not read, and
        /// GetStringFromCursor returns it.
        /// </summary>
        public JsonStructure Parse(string bsJson)
        {
            this.m_Source = bsJson;
            this.m_Len = this.m_Source.Length;
            this.m_Cursor = 0;
            this.m_sbLog = new StringBuilder();
            
            char c = this.GetChar();
            while (c != '\0')
            {
                if (!JsonHelper.IsDelimiter(c))
                {
                    if (c == '{')
                    {
                        this.UngetChar();
                        return ParseStructure();
                    }

                    break;
                }

                c = this.GetChar();
            }
           return null;
        }

        /// <summary>
        /// Remaining input from the cursor on; Parse must have set the source first.
        /// </summary>
        public string GetStringFromCursor()
        {
            return this.m_Source.Substring(this.m_Cursor);
        }

        public string GetLogText()
        {
            return this.m_sbLog.ToString();
        }

        /// <summary>
        /// Reads members until '}'. Whitespace and commas are skipped wherever they appear, and a
        /// member must start with a quote; any other character is an error. Reaching the end of
        /// input before '}' is also an error.
        /// </summary>
        private JsonStructure ParseStructure()
        {
            this.WriteLog("ParseStructure");

            char c = this.GetChar();
            if (c != '{')
            {
                this.WriteError();
                return null;
            }

            JsonStructure vResult = new JsonStructure();
            c = this.GetChar();
            while (c != '\0')
            {
                if (JsonHelper.IsDelimiter(c))
                {
                }
                else if (c == ',')
                {
                }
                else if (c == '"')
                {
                    this.UngetChar();
                    // JsonStructure.Add returns false for null, which is how a failed member turns
                    // into an error here.
                    if (vResult.Add(this.ParseElement()))
                    {
                    }
                    else
                    {
                        this.WriteError();
                        return null;
                    }
                }
                else if (c == '}')
                {
                    return vResult;
                }
                else
                {
                    this.WriteError();
                    return null;
                }


                c = this.GetChar();
            }

           this.WriteError();
           return null;
        }

        /// <summary>
        /// Parses items with ParseValue until ']', skipping whitespace and commas as structures do.
        /// A single failed item makes the whole array null.
        /// </summary>
        private JsonArray ParseArray()
        {
            this.WriteLog("ParseArray");

            char c = this.GetChar();
            if (c != '[')
            {
                this.WriteError();
                return null;
            }

            JsonArray vResult = new JsonArray();
            c = this.GetChar();
            while (c != '\0')
            {
                if (JsonHelper.IsDelimiter(c))
                {
                }
                else if (c == ',')
                {
                }
                else if (c == ']')
                {
                    return vResult;
                }
                else
                {
                    this.UngetChar();
                    IJsonObject item = ParseValue();
                    if (item == null)
                    {
                        this.WriteError();
                        return null;
                    }
                    vResult.Add(item);
                }

                c = this.GetChar();
            }

            this.WriteError();
            return null;
        }

        /// <summary>
        /// Reads a quoted name, then ':' after optional whitespace, then a value; any missing piece
        /// returns null. Example: "a" : 1 becomes element a holding decimal 1.
        /// </summary>
        private JsonElement ParseElement()
        {
            this.WriteLog("ParseElement");

            string bsName = this.ParseString();
            if (bsName == null)
                return null;

            if (!this.ParseDelimiter(':'))
                return null;

            IJsonObject vValue = this.ParseValue();
            if (vValue == null)
                return null;
            
            return new JsonElement(bsName, vValue);
        }

        /// <summary>
        /// Dispatches on the first non-whitespace character: a quote goes to ParseString, '{' to a
        /// structure, '[' to an array, anything else to an unquoted constant. Numbers become
        /// decimal values and true or false bool values. null becomes an empty string value, so
        /// null and "" look the same afterwards.
        /// </summary>
        private IJsonObject ParseValue()
        {
            this.WriteLog("ParseValue");

            char c = this.GetChar();
            while (c != '\0')
            {
                if (JsonHelper.IsDelimiter(c))
                {
                }
                else if (c == '"')
                {
                    this.UngetChar();
                    string bsContent = this.ParseString();
                    if (bsContent == null)
                        return null;
                    return new JsonValue(bsContent);
                }
                else if (c == '{')
                {
                    this.UngetChar();
                    return ParseStructure();
                }
                else if (c == '[')
                {
                    this.UngetChar();
                    return ParseArray();
                }
                else
                {
                    this.UngetChar();
                    object vAny = this.ParseConst();
                    if (vAny != null)
                    {
                        if (vAny is decimal)
                            return new JsonValue((decimal)vAny);
                        else if (vAny is bool)
                            return new JsonValue((bool)vAny);
                        else if (vAny is string)
                            return new JsonValue((string)vAny);
                    }
                    return null;
                }

                c = this.GetChar();
            }

            return null;
        }

        /// <summary>
        /// Returns the unescaped text between quotes, or null if the first character is not a quote
        /// or the closing quote is missing. \r, \n, \t, \b and \f map to control characters; any
        /// other escaped character stands for itself, so \" gives a quote and \\ a backslash.
        /// </summary>
        private string ParseString()
        {
            this.WriteLog("ParseString");

            char c = this.GetChar();
            if (c != '"')
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();
            c = this.GetChar();
            while (c != '\0')
            {
                if (c == '"')
                {
                    return sb.ToString();
                }
                else if (c == '\\')
                {
                    c = this.GetChar();
                    switch(c)
                    {
                        case 'r': sb.Append("\r"); break;
                        case 'n': sb.Append("\n"); break;
                        case 't': sb.Append("\t"); break;
                        case 'b': sb.Append("\b"); break;
                        case 'f': sb.Append("\f"); break;
                        case 'u':
                            // four hex digits give the UTF-16 code unit
                            int nCode;
                            if (this.m_Cursor + 4 <= this.m_Len &&
                                int.TryParse(this.m_Source.Substring(this.m_Cursor, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out nCode))
                            {
                                sb.Append((char)nCode);
                                this.m_Cursor += 4;
                            }
                            else sb.Append(c);
                            break;
                        default: sb.Append(c); break;
                    }
                }
                else
                    sb.Append(c);

                c = this.GetChar();
            }

            return null;
        }

        /// <summary>
        /// Collects a run of constant characters and pushes back the character that ended it. The
        /// text is tried as an invariant decimal first, then as true, false or null. An empty run
        /// or any other word gives null.
        /// </summary>
        private object ParseConst()
        {
            this.WriteLog("ParseConst");
            StringBuilder sb = new StringBuilder();
            char c = this.GetChar();
            while (JsonHelper.IsConstValueChar(c))
            {
                sb.Append(c);
                c = this.GetChar();
            }
            this.UngetChar();
            string v = sb.ToString();
            decimal dValue;
            // NumberStyles.Any also accepts exponents, so 1e3 becomes 1000.
            if (decimal.TryParse(v, NumberStyles.Any,
                CultureInfo.InvariantCulture, 
                out dValue))
                return dValue;
            if (v == "true")
                return true;
            if (v == "false")
                return false;
            if (v == "null")
                return "";
            return null;
        }

        /// <summary>
        /// Skips whitespace, consumes the next character and reports whether it is the expected
        /// one; end of input gives false.
        /// </summary>
        private bool ParseDelimiter(char cToSearch)
        {
            char c = this.GetChar();
            while (c != '\0')
            {
                if (!JsonHelper.IsDelimiter(c))
                {
                    return (c == cToSearch);
                }

                c = this.GetChar();
            }

            return false;
        }

        /// <summary>
        /// Logs the step name with the following input, up to 50 characters or the first line
        /// break.
        /// </summary>
        private void WriteLog(string bsName)
        {
            string src = this.GetStringFromCursor();
            int p;
            for (p = 0; p < src.Length && p < 50; p++)
            {
                if (src[p] == '\r' || src[p] == '\n')
                    break;
            }
            this.m_sbLog.AppendLine(bsName + ": " + src.Substring(0, p));
        }

        private void WriteError()
        {
            this.WriteLog("Error");
        }

        /// <summary>
        /// Signals end of input with '\0' without moving the cursor.
        /// </summary>
        private char GetChar()
        {
            if (this.m_Cursor >= this.m_Len)
                return '\0';
            return this.m_Source[this.m_Cursor++];
        }

        /// <summary>
        /// Never moves before the start of the input.
        /// </summary>
        private void UngetChar()
        {
            if (this.m_Cursor > 0)
                this.m_Cursor--;
        }

    }
}
