/*
 * Formats numbers as text with ',' as the decimal mark, and parses text that may use either ',' or
 * '.' as the decimal mark. DoubleToString adds optional '.' thousands groups and right-aligns the
 * result in a fixed width. StringToDouble scans the leading numeric characters, chooses the
 * decimal mark by whether a comma appeared, and parses with the current culture. StringToInt and
 * StringToLong truncate the result of StringToDouble.
 */
using System.Text;

namespace StaTools
{
    /// <summary>
    /// Klasse _StaNumeric
    /// Converts sting to number and back
    ///
    /// DoubleToString -- nLen: < 0 = left/aligned (#500)
    /// DoubleToCoreString: C++ -pendant
    /// StringToInt
    /// StringToDouble: *#-+.0123456789(,b)*   color-string
    /// </summary>
    public class StaNumeric
    {
        public static string DoubleToString
            (double dValParam,				// Value to convert
             int nLen,						// result legth, fixed; negative: left/aligned
             int nDec,						// decimal digits after '.' ..'9'
             bool bTausender = false		// tausender separator ',' oder '.'
            )
        {
            double dVal = dValParam < 0 ? (-dValParam) : (dValParam);
            string bsFormat = "###x###x###x###x##0." + "".PadRight(nDec, '0');
            string bsDec = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            // The culture's decimal separator is turned into ',' before the 'x' group markers
            // become '.', so group dots are never mistaken for the decimal point; markers left
            // ahead of the first digit are trimmed.
            string bs = dVal.ToString(bsFormat).Replace(bsDec, ",").Replace("x", bTausender ? "." : "").TrimStart(new char[] { '.' });
            // The value was formatted without its sign, so the '-' is added in front and counts
            // toward the width: -1234.5 with nLen 10, nDec 2 and grouping gives " -1.234,50".
            if (dValParam < 0) bs = "-" + bs;
            if (nLen > 0)
            {   // result legth, fixed
                if (bs.Length > nLen)
                {
                    // The text is too long for the field. For example, 1234.5 with nLen 6 and nDec
                    // 2 formats as "1234,50", which is 7 characters, so the result becomes
                    // "******".
                    bs = "".PadRight(nLen, '*');
                }
                else bs = bs.PadLeft(nLen);
            }
            return bs;
        }
        /// <summary>
        /// DoubleToCoreString: wie DoubleToString, mit '0' für leer, ',' als dez.Sep.
        /// </summary>
        public static string DoubleToCoreString(double dValParam, string bsDecimalSep = ",")
        {
            return dValParam.ToString("0.######").Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator, bsDecimalSep);
        }
        /// <summary>
        /// StringToInt: ignoriert * Blank Komma !! bR will leere Felder als 0 haben
        /// </summary>
        public static int StringToInt(string bsParam, bool bIgnoreStuff = false)
        {
            // The cast truncates toward zero, so "3,7" gives 3 and "-3,7" gives -3.
            return (int)StringToDouble(bsParam, bIgnoreStuff);
        }
        public static long StringToLong(string bsParam, bool bIgnoreStuff = false)
        {
            return (long)StringToDouble(bsParam, bIgnoreStuff);
        }
        /// <summary>
        /// *#-+.0123456789(,b)*   color-string
        /// </summary>
        public static double StringToDouble(string bsParam, bool bIgnoreStuff = false)
        {
            double dVal;
            StringBuilder bs = new StringBuilder();
            string bsDec = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            string bsTmp = bsParam.TrimStart(new char[] { ' ', '\t' });
            int mxLen = bsTmp.Length;
            bool nTmode = false, nStarted = false;
            int iLen = 0; while (iLen < mxLen)
            {
                switch (bsTmp[iLen])
                {
                    case '-':
                        // A sign is accepted only before any digit or separator; a later sign ends
                        // the scan, unless bIgnoreStuff is set, in which case it is skipped.
                        if (!nStarted)
                        {
                            nStarted = true; bs.Append(bsTmp[iLen]);
                        }
                        else if (!bIgnoreStuff) iLen = mxLen;
                        break;
                    case '+':
                        if (!nStarted)
                        {
                            nStarted = true;
                        }
                        else if (!bIgnoreStuff) iLen = mxLen;
                        break;
                    case '.':
                        if (nTmode)
                        {
                            iLen = mxLen;
                        }
                        else
                        {
                            nStarted = true; bs.Append(bsTmp[iLen]);
                        }
                        break;
                    case ',':
                        if (nTmode)
                        {
                            iLen = mxLen;
                        }
                        else
                        {
                            // The first comma switches to comma mode: the comma becomes the
                            // decimal mark and any earlier dots are treated as thousands
                            // separators. Any further '.' or ',' then ends the scan.
                            nStarted = true; nTmode = true; bs.Append(bsTmp[iLen]);
                        }
                        break;
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        nStarted = true; bs.Append(bsTmp[iLen]);
                        break;
                    default:
                        // Any other character ends the number, so "-12,5abc" reads as -12,5; with
                        // bIgnoreStuff the character is skipped instead, so "*1.234,50*" reads as
                        // 1.234,50.
                        if (!bIgnoreStuff) iLen = mxLen; break;
                }
                iLen++;
            }
            if (nTmode)
            {
                // In comma mode the dots are dropped and the comma becomes the culture's
                // separator, so "1.234,50" parses as 1234.5.
                bs.Replace(".", "");
                bs.Replace(",", bsDec);
                try { dVal = System.Double.Parse(bs.ToString()); }
                catch (System.Exception) { dVal = 0.0; }
            }
            else
            {
                // Without a comma, a dot is the decimal mark, so "12.5" parses as 12.5; empty or
                // unparsable text gives 0.
                bs.Replace(".", bsDec);
                try { dVal = System.Double.Parse(bs.ToString()); }
                catch (System.Exception) { dVal = 0.0; }
            }
            return dVal;
        }
    }
}
