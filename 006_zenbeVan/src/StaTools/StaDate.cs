/*
 * Converts dates to and from text. DateToString writes either year-month-day or day.month.year.
 * DateFromString first looks for fixed-position forms. Otherwise it splits the input on '.' or ','
 * into day, month and year, and parses each piece with StaNumeric.StringToInt. Parts left at zero
 * are taken from today, two-digit years are widened, and the day is checked against the month's
 * length before a DateTime is built.
 */
using System;

namespace StaTools
{
    /// <summary>
    ///	Date functions
    ///	DateToString: dd.MM.yyyy oder yyyy-MM-dd
    ///	DateFromString: dd.MM.yyyy oder yyyy-MM-dd oder 30-22-01 oder 30.01.2012
    /// </summary>
    public class StaDate
    {
        public static string DateToString(DateTime d, bool bOdbc = false)
        {
            // bOdbc picks the year-month-day form, for example 2012-01-30; otherwise the result
            // looks like 30.01.2012.
            if (bOdbc)
                return d.ToString("yyyy-MM-dd");
            else
                return d.ToString("dd.MM.yyyy");
        }

        public static DateTime DateFromString(string bs)
        {
            int nDay = 0;
            int nMonth = 0;
            int nYear = 0;
            bool nFound = false;

            // The fixed-position checks read characters up to index 9, so they run only on strings
            // of at least ten characters; shorter input goes straight to the splitting parse.
            if (bs.Length >= 10)
            {
                if ((bs[4] == '-' && bs[7] == '-') || (bs[4] == '/' && bs[7] == '/'))
                {
                    nDay = StaNumeric.StringToInt(bs.Substring(8, 2));
                    nMonth = StaNumeric.StringToInt(bs.Substring(5, 2));
                    nYear = StaNumeric.StringToInt(bs.Substring(0, 4));
                    nFound = true;
                }
                else if (bs[2] == '.' && bs[5] == '-')
                {
                    nDay = StaNumeric.StringToInt(bs.Substring(0, 2));
                    nMonth = StaNumeric.StringToInt(bs.Substring(3, 2));
                    nYear = StaNumeric.StringToInt(bs.Substring(6, 4));
                    nFound = true;
                }
            }
            if (!nFound)
            {
                // 30-21-01 oder 30.01.2002
                string BS = "";
                int n = 0;
                // Each of the three loops collects characters up to the next '.' or ',' and skips
                // that separator, so "5.3.12" yields the pieces 5, 3 and 12; an empty piece leaves
                // its part at zero.
                while (n < bs.Length) { if (bs[n] == '.' || bs[n] == ',') { n++; break; } else BS += bs.Substring(n++, 1); }
                if (BS != "") nDay = StaNumeric.StringToInt(BS); BS = "";
                while (n < bs.Length) { if (bs[n] == '.' || bs[n] == ',') { n++; break; } else BS += bs.Substring(n++, 1); }
                if (BS != "") nMonth = StaNumeric.StringToInt(BS); BS = "";
                while (n < bs.Length) { if (bs[n] == '.' || bs[n] == ',') { n++; break; } else BS += bs.Substring(n++, 1); }
                if (BS != "") { nYear = StaNumeric.StringToInt(BS); BS = ""; }
            }
            if (nDay != 0 || nMonth != 0 || nYear != 0)
            {
                // A zero part counts as missing and is filled from the current date, so "1.2"
                // becomes 1 February of this year; if all three parts are zero, the code falls
                // through to the minimum DateTime.
                if (nDay == 0) if (nMonth != 0 || nYear != 0) nDay = DateTime.Now.Day;
                if (nMonth == 0) if (nDay != 0 || nYear != 0) nMonth = DateTime.Now.Month;
                if (nYear == 0) if (nDay != 0 || nMonth != 0) nYear = DateTime.Now.Year;
                // Years 0-39 map to 2000-2039 and years 40-99 map to 1940-1999, so 12 gives 2012
                // and 85 gives 1985; the result is then clamped to 1800..2200.
                if (nYear >= 0 && nYear < 100) nYear += nYear < 40 ? 2000 : 1900;	// Y2K
                if (nYear < 1800) nYear = 1800;
                if (nYear > 2200) nYear = 2200;
                // Days are checked per month before construction, so an invalid date such as 31.4.
                // returns the default value instead of making the DateTime constructor throw; 29
                // February is accepted only in leap years.
                switch (nMonth)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        if (nDay >= 1 && nDay <= 31) return new DateTime(nYear, nMonth, nDay);
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        if (nDay >= 1 && nDay <= 30) return new DateTime(nYear, nMonth, nDay);
                        break;
                    case 2:
                        if (nDay >= 1 && nDay <= 28) return new DateTime(nYear, nMonth, nDay);
                        if (nDay == 29 && DateTime.IsLeapYear(nYear)) return new DateTime(nYear, nMonth, nDay);
                        break;
                }
            }
            return new DateTime();	// Mindestzeit
        }
    }
}
