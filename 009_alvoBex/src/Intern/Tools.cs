/*
 * Converts between dates, day numbers, numbers and their text forms, and finds program folders.
 * Date text in many shapes goes through parseDateEx, which normalizes it with makeDateStr to a
 * zero-padded "yyyy-MM-dd" or "dd.MM.yyyy" string. DateFromString then slices that ODBC string
 * back into a DateTime. Day numbers count from 1900-01-01 as day 1, using the tick length of one
 * day. Number parsing keeps only digits, signs and separators before an invariant-culture parse,
 * and number formatting writes a comma as the decimal mark with optional dot grouping. Unusable
 * dates fall back to 1900-01-01 and unparsable numbers to 0.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace alvoBex.Intern
{
    internal static class Tools
    {
        #region Date
        /// <summary>
        /// Returns "14.07.2012" by default or "2012-07-14" when bOdbc is set; the time of day is
        /// dropped.
        /// </summary>
        public static string DateToString(DateTime d, bool bOdbc=false)
        {
            if (!bOdbc)
                return d.ToString("dd.MM.yyyy");
            else
                return d.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// parseDateEx is called with odbc set, so it returns a ten-character yyyy-MM-dd string
        /// with the year clamped to four digits, and the fixed substrings below always fit.
        /// Impossible input becomes 1900-01-01. Example: "27.9.2008" becomes "2008-09-27" and then
        /// 27 Sep 2008.
        /// </summary>
        public static DateTime DateFromString(string bs)
        {
            bs = parseDateEx(bs, true); // spezialfall, fürs setzen der labels zb mit 0-0-0 oder 27-9-2008 (ohne 0 vorweg)
            int d = StringToInt(bs.Substring(8, 2));
            int m = StringToInt(bs.Substring(5, 2));
            int y = StringToInt(bs.Substring(0, 4));
            return new DateTime(y, m, d);
        }

        /// <summary>
        /// Reads an eight-character yyyyMMdd string such as "20120714" by inserting dashes. Any
        /// other length, null or empty text goes through the empty-string path and yields
        /// 1900-01-01.
        /// </summary>
        public static DateTime DateFromString102(string bs)
        {
            if (!string.IsNullOrEmpty(bs) && bs.Length == 8)
            {
                string bsParam = bs.Substring(0, 4) + "-" + bs.Substring(4, 2) + 
                   "-" + bs.Substring(6, 2);
                return DateFromString(bsParam);
            }
            return DateFromString("");
        }

        /// <summary>
        /// Recognized shapes, tried in this order: "h" in any case for today; a leading sign for a
        /// day offset; fixed yyyy-MM-dd or yyyy/MM/dd; fixed dd.MM.yyyy; otherwise up to three
        /// parts split at '.' or ','. Every part goes through StringToInt, so stray characters
        /// inside a part are ignored.
        /// </summary>
        private static string parseDateEx(string bs, bool odbc)
        {
            

            int i, v1 = 0, v2 = 0, v3 = 0;
            
            if (bs.ToLowerInvariant() == "h")
                return makeDateStr(DateTime.Today, odbc);
            
            if (bs.Length > 0)  // first char is a sign
            {
                if (bs[0] == '+' || bs[0] == '-')
                {
                    // The whole text is read as a signed day count: "+3" is three days after
                    // today, "-1" is yesterday.
                    i = StringToInt(bs);
			        return makeDateStr(DateTime.Today.AddDays(i), odbc);
                }
            }
            bool goon = false;
            string[] ch = null;
            // The fixed-position checks need at least ten characters, so indexes 2 to 7 and the
            // substrings up to index 10 exist.
            if (bs.Length >= 10)
            {
                if ( (bs[4] == '-' && bs[7] == '-') ||
                    (bs[4] == '/' && bs[7] == '/') )
                {   // sameple 2012-07-14 (odbc/core)
                    v1 = StringToInt(bs.Substring(8, 2));    // day
                    v2 = StringToInt(bs.Substring(5, 2));    // month
                    v3 = StringToInt(bs.Substring(0, 4));    // year
                    goon = true;
                }
                else if (bs[2] == '.' && bs[5] == '.')
                {   // sample 14.07.2012 (web)
                    v1 = StringToInt(bs.Substring(0, 2));    // day
                    v2 = StringToInt(bs.Substring(3, 2));    // month
                    v3 = StringToInt(bs.Substring(6, 4));    // year
                    goon = true;
                }
            }
            // Fallback for short or unrecognized text, read as day, month and year in that order,
            // with extra parts ignored. "27.9.2008" gives 27, 9, 2008, and "15" sets only the day.
            if (!goon)
            {
                char[] cSeparators = { '.', ',' };
                ch = bs.Split(cSeparators);
                i = 0;
                if (ch.Length > i)
                    v1 = StringToInt(ch[i]);

                i++;
                if (ch.Length > i)
                    v2 = StringToInt(ch[i]);

                i++;
                if (ch.Length > i)
                    v3 = StringToInt(ch[i]);
            }
            // only day given? Belive this month and year
            if (v1 != 0 || v2 != 0 || v3 != 0)
            {
                // Missing parts are taken from today only when at least one part is non-zero, so
                // "15" means the 15th of the current month. Empty text or "0.0.0" keeps all zeros
                // and ends at 1900-01-01.
                DateTime h = DateTime.Today;
                if (v1 == 0) v1 = h.Day;
                if (v2 == 0) v2 = h.Month;
                if (v3 == 0) v3 = h.Year;
            }
            if (v1 > 0 && v2 > 0 && v3 > 0)
            {
                // Two-digit years pivot at 40: 39 becomes 2039 and 40 becomes 1940. The clamp to
                // 1900..2200 that follows keeps every year at four digits.
                if (v3 >= 0 && v3 < 100)
                    // 2 = 2000, 78 = 1978
                    v3 = v3 + ((v3 < 40) ? 2000 : 1900);
                if (v3 < 1900) v3 = 1900;
                if (v3 > 2200) v3 = 2200;

                // Only a day that exists in the given month is accepted. Anything else, including
                // a month outside 1..12, which matches no case, falls out of the switch to
                // 1900-01-01.
                switch (v2)
                {
                    case 1:     // Jan
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        if (v1 >= 1 && v1 <= 31)
                            return makeDateStr(v3, v2, v1, odbc);
                        break;
                    case 4:     // April
                    case 6:
                    case 9:
                    case 11:
                        if (v1 >= 1 && v1 <= 30)
                            return makeDateStr(v3, v2, v1, odbc);
                        break;
                    // Examples: 29.2.2024 and 29.2.2000 are accepted, but 29.2.1900 is not,
                    // because 1900 is a century not divisible by 400.
                    case 2:     // February
                        // 28 days pro year
                        if (v1 >= 1 && v1 <= 28)
                            return makeDateStr(v3, v2, v1, odbc);

                        // every 4th year is a leap year, except full centuries not divisible by 400
                        if (v1 == 29 && (v3 % 4) == 0 && ((v3 % 100) != 0 || (v3 % 400) == 0))
                            return makeDateStr(v3, v2, v1, odbc);
                        break;
                }
                // 30.2.1988 = 01.01.1900
            }

            // Common result for every rejected input.
            return makeDateStr(1900, 1, 1, odbc);
        }

        private static string makeDateStr(DateTime dt, bool bODBC)
        {
            return makeDateStr(dt.Year, dt.Month, dt.Day, bODBC);
        }

        /// <summary>
        /// Zero-pads each part, so 2008, 9, 7 gives "2008-09-07" in ODBC form or "07.09.2008"
        /// otherwise.
        /// </summary>
        private static string makeDateStr(int y, int m, int d, bool bODBC)
        {
            if (bODBC)
                return y.ToString().PadLeft(4, '0') + "-" + m.ToString().PadLeft(2, '0') + "-" +
                d.ToString().PadLeft(2, '0');
            else
                return d.ToString().PadLeft(2, '0') + "." + m.ToString().PadLeft(2, '0') + "." +
                y.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Length of one day in ticks, measured on a fixed date: 864,000,000,000.
        /// </summary>
        public static long TicksPerDay()
        {
            DateTime d0 = new DateTime(1900, 1, 1);
            return (d0).AddDays(1).Ticks - (d0).Ticks;
        }

        /// <summary>
        /// Whole days since 1 Jan 0001; the integer division drops the time of day.
        /// </summary>
        public static int DateToAbsolutDayNumber(DateTime d)
        {
            return (int)(d.Ticks / TicksPerDay());
        }

        /// <summary>
        /// Day number with 1900-01-01 as day 1, so 1900-01-02 gives 2. Any date before 1900 gives
        /// 0.
        /// </summary>
        public static int DateToTagzahl(DateTime d)
        {
            DateTime d0 = new DateTime(1900, 1, 1);
            if (d < d0)
                return 0;

            return (1 + (DateToAbsolutDayNumber(d) - DateToAbsolutDayNumber(d0)));
        }

        /// <summary>
        /// Inverse of DateToTagzahl, returning midnight: 1 gives 1900-01-01 and 2 gives 1900-01-02.
        /// Values below 1 also give 1900-01-01.
        /// </summary>
        public static DateTime TagzahlToDate(int Tagzahl)
        {
            DateTime d0 = new DateTime(1900, 1, 1);
            if (Tagzahl < 1)
                return d0;

            return new DateTime((long)(TicksPerDay() * (Tagzahl - 1) + d0.Ticks));
        }

        #endregion Date

        #region Number
        //---------------------------------------------
        // Parse a string to a double, ignore other chars
        // stoDbl("123,45") = 123.45
        // stoDbl("123,36-") = 123.36
        // stoDbl("-123,03") = -123.03
        // stoDbl("abc345.343gb") = 345.343
        // etc.
        //---------------------------------------------
        public static double StringToDouble(string bsParam)
        {
            // Null, empty and whitespace-only input return 0.0 without scanning.
            bsParam = bsParam?.Trim();
            if (string.IsNullOrEmpty(bsParam))
                return 0.0;

            StringBuilder sb = new StringBuilder(30);
            bool gotdigit= false;
            int nComma = 0;
            bool twopoints = false;
            int npoints = 0;

            // Keeps digits, '.' and ','. A '-' is copied only before any digit, so the trailing
            // '-' in "123,36-" is dropped; '+' is never copied. Every other character is skipped.
            foreach (char c in bsParam)
            {
                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                    gotdigit = true;
                }
                else if (c == '-')
                {
                    if (!gotdigit)
                    {
                        sb.Append(c);
                        gotdigit = true;
                    }
                }
                else if (c == '+')
                {
                    if (!gotdigit)
                    {
                        gotdigit = true;
                    }
                }
                else if (c == ',')
                {
                    sb.Append(c); 
                    nComma++;
                    // Records whether a dot came before this comma; in that case the dots are
                    // treated as thousands separators.
                    twopoints = (npoints > 0); 
                }
                else if (c == '.')
                {
                    sb.Append(c);
                    npoints++;
                }
            }

            string s = sb.ToString();
			// Example "1.234,56": the comma follows a dot, so the dots are removed and the comma
			// becomes the decimal point, giving 1234.56. "123,45" only swaps the comma and gives
			// 123.45.
			if (nComma > 0)
			{
				if (twopoints)
					s = s.Replace(".", "");
				s = s.Replace(",", ".");
			}

            if (string.IsNullOrEmpty(s))
                return 0.0;

            // Leftovers such as "1.2.3" or a lone "-" fail the invariant parse and yield 0.0.
            try
            {
                return Double.Parse(s, CultureInfo.InvariantCulture); 
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Truncates toward zero: "12,9" gives 12 and "-12,9" gives -12.
        /// </summary>
        public static int StringToInt(string bsParam)
        {
            return (int)StringToDouble(bsParam);
        }

        /// <summary>
        /// Formats the absolute value with nDec decimals, a comma as decimal mark and, when
        /// bTausender is set, dots between thousand groups, then restores the minus sign. Example:
        /// -1234.5 with nDec 2 and grouping gives "-1.234,50", and nLen 10 pads it to " -1.234,50".
        /// Text longer than nLen becomes nLen asterisks; nLen 0 or less leaves it unpadded.
        /// </summary>
        public static string DoubleToString(double dValParam, int nLen, int nDec, bool bTausender = false)
        {
            double d = (dValParam < 0) ? (-dValParam) : dValParam;
            // Each 'x' is a literal marker between groups of three digits, later replaced by a dot
            // or removed. TrimStart then drops any dots that end up before the first digit.
            string s = "###x###x###x###x##0." + "".PadRight(nDec, '0');
            string sep = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            string v = d.ToString(s).Replace(sep, ",").Replace("x", bTausender ? "." : "").TrimStart(new char[] { '.' });
            if (dValParam < 0)
                v = '-' + v;

            if (nLen > 0)
            {
                if (v.Length > nLen)
                    v = "".PadRight(nLen, '*');
                else
                    v = v.PadLeft(nLen, ' ');
            }
            return v;
        }

        /// <summary>
        /// Double für die Integration ohne Tausenderpunkte und mit festem Komma konvertieren
        /// </summary>
        public static string DoubleToCoreString(double dValParam, string bsDecimalSep = ",")
        {
            // Up to six decimals, no grouping and no trailing zeros: 1234.5 gives "1234,5" and
            // 0.1234567 gives "0,123457" with the default separator.
            string s = "0.######";
            string sep = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            return dValParam.ToString(s).Replace(sep, bsDecimalSep);
        }

        /// <summary>
        /// Wie DoubleToCoreString, verwendet aber Dezimalpunkt statt ,
        /// </summary>
        public static string DoubleToCoreString_EN(double dValParam)
        {
            return DoubleToCoreString(dValParam, ".");
        }


        /// <summary>
        /// Vergleicht zwei Double-Werte, gerundet auf nDec Nachkommastellen
        /// </summary>
        public static int DoubleCompare(double d1, double d2, int nDec)
        {
            // Equal when both round to the same text at nDec places; otherwise the values decide.
            if (StringCompare(DoubleToString(d1, 14, nDec, false), DoubleToString(d2, 14, nDec, false)) == 0) return 0;
            // Example at nDec 2: 1.004 and 1.001 both format to "1,00" and count as equal, while
            // 1.006 formats to "1,01" and compares as 1 against 1.001.
            return (d1 < d2) ? -1 : 1;
        }

        /// <summary>
        /// Compares UTF-16 code units one by one. When one string is a prefix of the other, the
        /// shorter one sorts first, so "12" is less than "123".
        /// </summary>
        public static int StringCompare(string s1, string s2)
        {
            int nLen1 = s1.Length;
            int nLen2 = s2.Length;
            for (int i=0; i < nLen1 && i < nLen2; i++)
            {
                if (s1[i] > s2[i])
                    return 1;
                else if (s1[i] < s2[i])
                    return -1;
            }

            if (nLen1 > nLen2)
                return 1;

            if (nLen1 < nLen2)
                return -1;

            return 0;
        }
        #endregion Number

        /// <summary>
        /// Directory of the process's main executable, always ending in a backslash.
        /// </summary>
        public static string GetMainModulePath()
        {
			string s = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
			if (s.Substring(s.Length-1) != "\\") s += "\\";
			return s;
        }
        
        /// <summary>
        /// Directory of the assembly holding this code, ending in a backslash. This can differ from
        /// GetMainModulePath when another program loads the assembly.
        /// </summary>
        public static string GetModulePath()
        {
            string s = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (s.Substring(s.Length - 1) != "\\") s += "\\";
            return s;
        }
    }
}
