/*
 * Static helpers for a Windows Forms application: locale-tolerant number, boolean and date
 * conversion to and from strings, tokenizing of "key=value;" lists, escaping for a semicolon-based
 * text format, modal dialogs, directory and log-file creation, file hashing, and creating COM
 * objects by class id. Parsing funnels through StringToDouble, and the date helpers all pass
 * through parseDateEx, which always yields a valid date string. Every dialog helper first checks
 * the shared GUI_enabled flag and returns a neutral value ("" or the given default) when it is
 * false. craftsMgtToolsExtensions exposes some of the conversions as extension methods.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace craftsMgt {
 public static class craftsMgtTools {
  /// <summary>
  /// Class id string for CreateCOMObject, which parses it with new Guid.
  /// </summary>
  public const string Guid_OutlookApplication = "0006F03A-0000-0000-C000-000000000046";

  /// <summary>
  /// Returns the raw HRESULT as uint; CreateCOMObject treats any nonzero value as failure.
  /// </summary>
  [DllImport("ole32.Dll",EntryPoint="CoCreateInstance")]
  public static extern uint CoCreateInstance(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)]  object inner, 
                                                      uint context, ref Guid uuid, [MarshalAs(UnmanagedType.IUnknown)] out object rReturnedComObject);

  /// <summary>
  /// Doubles go through DoubleToCoreString, so they use ',' as the decimal separator; booleans
  /// become "1"/"0". These match what StringToDouble and StringToBool read back.
  /// </summary>
  public static string ObjectToString( object o) {
   if (o is double) return DoubleToCoreString( (double) o);
   if (o is Boolean) return (Boolean) o ? "1" : "0";
   return o.ToString();
  }
  /// <summary>
  /// A non-boolean goes through its string form and StringToInt, which truncates: "2,7" gives 2 and
  /// so true, "0,4" gives 0 and so false.
  /// </summary>
  public static bool ObjectToBool(object o) {
   if (o is Boolean) return (bool)o;
   return StringToInt(ObjectToString(o))!=0;
  }

  /// <summary>
  /// Walks the InnerException chain recursively; each level adds source, message and a blank line,
  /// and the null at the end of the chain adds "".
  /// </summary>
  public static string GetMessageFromException(Exception e) {
   if (null == e) return "";
   return e.Source + ":\r\n" + e.Message + "\r\n\r\n" + GetMessageFromException(e.InnerException);
  }

  public static string IntToString(int i) { return i.ToString(); }

  public static string BoolToString(bool b) { return b ? "1" : "0"; }

  /// <summary>
  /// Formats the absolute value and adds '-' afterwards, so the sign lands in front of the number
  /// once leading separators have been trimmed. Example: 1234.5 with nDec 2 and bTausender gives
  /// "1.234,50"; with nLen 10 it becomes "  1.234,50"; a result longer than nLen turns into nLen
  /// asterisks.
  /// </summary>
  public static string DoubleToString(double dValParam, int nLen, int nDec, bool bTausender = false) {
   double dVal = dValParam<0.0 ? -dValParam : dValParam;
   string bsFormat = "###x###x###x###x##0.";
   // One '0' per decimal place, so nDec 0 leaves a format ending in "0." and no digits after it.
   bsFormat += "".PadRight(nDec,'0');
   string bsTrenn = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
   // The 'x' markers in the format stand for group separators: they become '.' when bTausender is
   // set and are removed otherwise, and TrimStart drops the dots left over from unused groups.
   string s = dVal.ToString( bsFormat).Replace(bsTrenn, ",").Replace("x", bTausender ? "." : "" ).TrimStart(new char[] { '.' });
   if (dValParam<0.0) { s = "-" + s; }
   if (nLen>0) { 
    if (s.Length>nLen) { s = "".PadRight(nLen,'*'); } else { s = s.PadLeft(nLen,' '); } 
   }
   return s;
  }

  /// <summary>
  /// At most six decimals, no grouping: 1234.5 gives "1234,5", or "1234.5" through
  /// DoubleToCoreString_EN.
  /// </summary>
  public static string DoubleToCoreString( double dValParam, string bsDecimalSep = ",") {
   string s = dValParam.ToString("0.######");
   return s.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator, bsDecimalSep);     
  }
  public static string DoubleToCoreString_EN( double dValParam) { return DoubleToCoreString(dValParam, "."); }

  /// <summary>
  /// The cast truncates toward zero: "3,9" gives 3 and "-3,9" gives -3.
  /// </summary>
  public static int StringToInt( string bsParam) { return (int) StringToDouble( bsParam); }
  public static bool StringToBool( string bsParam) { return StringToInt(bsParam) != 0; }
  public static long StringToLong( string bsParam) { return (long) StringToDouble( bsParam); }

  /// <summary>
  /// Keeps only digits, signs and separators, so "EUR 12,50" reads as 12.5. Any text that fails to
  /// parse, or is empty after filtering, gives 0.0.
  /// </summary>
  public static double StringToDouble( string bsParam) {
   bsParam=bsParam.Trim();
   if (string.IsNullOrEmpty(bsParam)) { return 0.0; }
   
   StringBuilder sb=new StringBuilder(30);
   bool bSignSet = false;
   int nCommaCnt = 0;
   bool bLastInGroup=false;
   int nLastPointPos=0;
   string s;
   foreach (char ch in bsParam) {
    // A digit also counts as the sign position, so a later '-' is dropped: "5-" reads as 5.
    if (ch>='0' && ch<='9') { sb.Append(ch);  bSignSet=true; continue; }
    if (ch=='-') { if (bSignSet) continue; sb.Append(ch); bSignSet=true;  continue; }
    // '+' is consumed without output; "+-3" reads as 3, because the '-' comes after the sign was
    // already taken.
    if (ch=='+') { if (bSignSet) continue; bSignSet=true; continue; }
    // A comma after any '.' marks the dots as group separators: "1.234,56" becomes "1234,56" and
    // then "1234.56".
    if (ch==',') { sb.Append(ch); nCommaCnt++; bLastInGroup = (nLastPointPos>0);  continue; }
    if (ch=='.') { sb.Append(ch); nLastPointPos++; continue; }
   }
   s=sb.ToString();
   // With a comma present, it becomes the decimal point for the invariant parse: "12,5" gives
   // 12.5. Without any comma, '.' stays the decimal point.
   if (nCommaCnt>0) { if (bLastInGroup) { s=s.Replace(".",""); } s=s.Replace(",","."); }
   if (string.IsNullOrEmpty(s)) { return 0.0; }
      
   try {
    return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
   }
   catch(Exception) { 
    return 0.0; 
   }
  }

  /// <summary>
  /// Two values are equal when they print the same at nDec decimals: 1.004 and 1.001 with nDec 2
  /// both give "1,00" and compare as 0. Otherwise the raw values decide the order.
  /// </summary>
  public static int DoubleCompare( double d1, double d2, int nDec) {
   if (StringCompare( DoubleToString( d1, 14, nDec), DoubleToString( d2, 14, nDec)) == 0) { return 0; }
   return (d1 < d2) ? -1 : 1;
  }

  public static string DateToString( DateTime d, bool bOdbc=false) {
   if (bOdbc)  return d.ToString("yyyy-MM-dd");
   return d.ToString("dd.MM.yyyy");
  }
  /// <summary>
  /// parseDateEx returns "yyyy-MM-dd", so the fixed substring offsets always hit year, month and
  /// day.
  /// </summary>
  public static DateTime DateFromString( string bs) {
   bs = parseDateEx(bs, true);
   int tag = StringToInt( bs.Substring(8,2));
   int monat = StringToInt( bs.Substring(5,2));
   int jahr = StringToInt( bs.Substring(0,4));
   return new DateTime( jahr, monat, tag);
  }

  /// <summary>
  /// Accepts "h" or "s" (any case) for today, "+n"/"-n" for days relative to today, "yyyy-mm-dd",
  /// "yyyy/mm/dd", "dd.mm.yyyy", or free input split at '.' or ','. Whatever cannot be read as a
  /// valid day ends up as 1900-01-01 in the requested format.
  /// </summary>
  private static string parseDateEx( string bs, bool odbc) {
   int d=0, m=0, y=0;
   bool bDone = false;
   string s = bs.ToLowerInvariant();
   
   if ((s == "h")||(s == "s")) { 
    return makeDateStr( DateTime.Today, odbc);
   }
   // relative Zeit
   if  (bs.Length>0) { if ((bs[0]=='+') || (bs[0]=='-')) {   // relativ
    return makeDateStr( DateTime.Today.AddDays(StringToInt(bs)),  odbc);
   } }
   
   // ODBC
   bDone = false;
   // The fixed layouts are only checked for inputs of ten or more characters, so "5.3.2024" takes
   // the free-input path instead.
   if (bs.Length>=10) {
    if ((bs[4]=='-') && ( bs[7]=='-')) { // ODBC Storage 
     d = StringToInt( bs.Substring( 8, 2));
     m = StringToInt( bs.Substring( 5, 2));
     y = StringToInt( bs.Substring( 0, 4));
     bDone = true;
    } else if ((bs[4]=='/') && ( bs[7]=='/')) { // ODBC Storage 
     d = StringToInt( bs.Substring( 8, 2));
     m = StringToInt( bs.Substring( 5, 2));
     y = StringToInt( bs.Substring( 0, 4));
     bDone = true;  

    } else if ((bs[2]=='.') && (bs[5]=='.')) {
     d = StringToInt( bs.Substring( 0, 2));
     m = StringToInt( bs.Substring( 3, 2));
     y = StringToInt( bs.Substring( 6, 4));
     bDone = true;
    }
   }
   
   // Freieingabe
   if (!bDone) { 
    string[] aTokens = bs.Split(new char[] {'.', ',' });
    if (aTokens.Length>0) { d = StringToInt( aTokens[0] ); }
    if (aTokens.Length>1) { m = StringToInt( aTokens[1] ); }
    if (aTokens.Length>2) { y = StringToInt( aTokens[2] ); }
   } 

   // Parts left out take today's values: "5" is day 5 of the current month and year, and "5.3" is
   // day 5 of month 3 in the current year. Input with no number at all ("", "0") skips this and
   // falls through to 1900-01-01.
   if ((d!=0) || (m!=0) || (y!=0)) {   // es gab (vorher) irgendeine Eingabe
    DateTime now = DateTime.Today;
    if (d==0) { d = now.Day; }
    if (m==0) { m = now.Month; }
    if (y==0) { y = now.Year; }
   }

   // auf Gueltigkeit pruefen:
   if ((d>0) && (m>0) && (y>0)) {    
    // A two-digit year pivots at 40: 39 becomes 2039 and 40 becomes 1940. The result is then
    // clamped to 1900..2200.
    if ((y>=0) && (y<100)) {  y += (y<40) ? 2000 : 1900; }
    if (y<1900) { y = 1900; }
    if (y>2200) { y = 2200; }

    // Checks the day against the month length, allowing 29 February only in leap years. An invalid
    // day or month falls through to the 1900-01-01 fallback below.
    switch (m) { 
     case 1: case 3: case 5: case 7: case 8: case 10: case 12:
      if ((d>=1) && (d<=31)) return makeDateStr( y, m, d, odbc);
      break;
     case 4: case 6: case 9: case 11: 
      if ((d>=1) && (d<=30)) return makeDateStr( y, m, d, odbc);
      break;
     case 2: 
      if ((d>=1) && (d<=28)) return makeDateStr( y, m, d, odbc);
      if ((d==29) && DateTime.IsLeapYear(y)) return makeDateStr( y, m, d, odbc);
      break;
    }
   }

   return makeDateStr( 1900, 1, 1, odbc);
  }

  private static string makeDateStr( DateTime dt, bool bODBC) { return makeDateStr( dt.Year, dt.Month, dt.Day, bODBC); }
  private static string makeDateStr( int y, int m, int d, bool bODBC) {
   if (bODBC) {
    return y.ToString().PadLeft(4,'0') + "-" + m.ToString().PadLeft(2,'0') + "-" + d.ToString().PadLeft(2,'0');
   } 
   return d.ToString().PadLeft(2,'0') + "." + m.ToString().PadLeft(2,'0') + "." + y.ToString().PadLeft(4,'0');
  }

  /// <summary>
  /// Converts the tick difference into fractional minutes, so starts 90 minutes apart give 90.0. An
  /// end that is not after the start gives 0.
  /// </summary>
  public static double DurationMinutes( DateTime dtStart, DateTime dtEnd) {
   double dDuration = 0.0;
   if (dtEnd > dtStart) {
    double dDelta = dtEnd.Ticks - dtStart.Ticks;
    DateTime d = DateTime.MinValue;
    d=d.AddDays(1.0);
    double dTicksPerDay = d.Ticks;
    dDuration = dDelta / dTicksPerDay * 1440.0;
   }
   return dDuration;
  }
  public static string TimeToString( DateTime d, bool bWithSeconds=false, bool bWithMilliseconds=false) {
   string s = d.Hour.ToString().PadLeft(2,'0') + ':' + d.Minute.ToString().PadLeft(2,'0');
   if (bWithSeconds) { s += ':' + d.Second.ToString().PadLeft(2,'0'); }
   // Milliseconds are also joined with ':', giving for example "08:05:03:007".
   if (bWithMilliseconds) { s += ':' + d.Millisecond.ToString().PadLeft(3,'0'); }
   return s;
  }
  public static long TicksPerDay() {
   DateTime d = new DateTime( 1900, 1, 1);
   return d.AddDays(1).Ticks - d.Ticks; 
  }  
  /// <summary>
  /// Whole days since the start of the DateTime range; only differences between two such numbers
  /// are used.
  /// </summary>
  public static int DateToAbsolutDayNumber( DateTime d) {
   return (int)(d.Ticks / TicksPerDay()); 
  }  
  /// <summary>
  /// Day number where 1900-01-01 is 1 and the next day is 2; dates before 1900 give 0.
  /// </summary>
  public static int DateToTagzahl( DateTime d) {
   DateTime minimalDate = new DateTime( 1900,1,1);
   if (d<minimalDate) { return 0; }
   return 1 + (DateToAbsolutDayNumber(d) - DateToAbsolutDayNumber(minimalDate));
  }  
  /// <summary>
  /// Inverse of DateToTagzahl; any value below 1 maps to 1900-01-01.
  /// </summary>
  public static DateTime TagzahlToDate(int Tagzahl) {   // 1=01.01.1900
   DateTime d = new DateTime( 1900, 1, 1);
   if (Tagzahl < 1) { return d; }
   return new DateTime(TicksPerDay()*(Tagzahl-1) + d.Ticks);
  }
  public static int TagzahlToWochentag(int Tagzahl) {
   // Tagzahl 1 gives 0 and the result advances by one per day modulo 7; TagzahlToKalenderwoche
   // treats 0 as Monday.
   return (6 + Tagzahl) % 7;   // wegen 1.1.1900
  }
  /// <summary>
  /// Counts weeks from Monday. If 1 January is a Monday, week 1 starts on it. If 1 January falls on
  /// index 4 or later, the days before the first Monday count as week 53 and that Monday starts
  /// week 1. Otherwise those days are week 1 and the first Monday starts week 2. Example with 1
  /// January on index 2: the first Monday is on the 6th, the 3rd gives 1, the 6th gives 2 and the
  /// 13th gives 3.
  /// </summary>
  public static int TagzahlToKalenderwoche(int Tagzahl) {
   int nDay1Kw1 = DateToTagzahl(new DateTime( TagzahlToDate(Tagzahl).Year, 1, 1));   
   int nDay1Wd  = TagzahlToWochentag(nDay1Kw1);
   if (nDay1Wd==0) { return 1 + (Tagzahl - nDay1Kw1) / 7; }
   nDay1Kw1 = nDay1Kw1 + (7 - nDay1Wd);         // nun Montag
   if (nDay1Wd >= 4) {    // Montag, Dienstag, Mittwoch, Donnerstag in der Woche des 1. Januar 
    if (nDay1Kw1 > Tagzahl) {  // Montag 4.1.2021, Heute: Sonntag, 3.1.2021
     return 53; }
    return 1 + (Tagzahl - nDay1Kw1) / 7;
   }
   
   if (nDay1Kw1 > Tagzahl) { // Freitag 1.1.2021, Heute: Sonntag 3.1.2021
    return 1;
   }
   return 2 + (Tagzahl - nDay1Kw1) / 7;
  }

  /// <summary>
  /// Normalizes any input accepted by parseDateEx to "yyyy-MM-dd".
  /// </summary>
  public static string DateStr_ODBC( string bs) { return craftsMgtTools.DateToString( craftsMgtTools.DateFromString( bs), true); }

  public static string checkedString(string s) { return (null == s) ? "" : s; }

  /// <summary>
  /// Ordinal comparison by char code; when one string is a prefix of the other, the shorter one
  /// sorts first. Returns only -1, 0 or 1.
  /// </summary>
  public static int StringCompare(string s1, string s2) {
   int i = s1.Length;
   int j = s2.Length;

   for (int k = 0; (k < i) && (k < j); k++) {
    if (s1[k] > s2[k]) {
     return 1;
    }
    if (s1[k] < s2[k]) {
     return -1;
    }
   }
   if( i > j ) { return 1; }
   if( i < j ) { return -1; }
   return 0;
  }


  /// <summary>
  /// Returns the zero-based nTokenNo-th field; only the low byte of nDelimiterCode is used as the
  /// delimiter char. Token("a;b",1,59) gives "b". Empty fields, fields past the end and empty
  /// sources all give "".
  /// </summary>
  public static string Token( string bsSource, int nTokenNo, int nDelimiterCode) {     // Zero-Based
   if (string.IsNullOrEmpty(bsSource)) { return ""; }
   int nLen = bsSource.Length;
   int i=0;
   while (nTokenNo>0  && i<nLen) { if (bsSource[i]==(char)(0xFF&nDelimiterCode)) { i++; nTokenNo--; continue; } i++; }
   if ((nTokenNo==0) && (i<nLen)) {
    bsSource = bsSource.Substring(i);
    nLen = bsSource.Length;
    i=0;
    while (i<nLen) { if (bsSource[i]==(char)(0xFF&nDelimiterCode)) { return (i>0) ? bsSource.Substring(0, i) : ""; }  i++;  }
    return bsSource;
   }
   return "";
  }

  /// <summary>
  /// Splits at ';' and then at '='. The loop stops at the first empty field, so anything after ";;"
  /// is not read. For a duplicate key the first value is kept, and a value ends at a second '='
  /// ("PWD=a=b" gives "a").
  /// </summary>
  public static craftsMgtTokenDictionary ListTokens( string bsSource) {
   craftsMgtTokenDictionary cmtd = new craftsMgtTokenDictionary();
   string s;
   int i=0;
   while ((s=Token(bsSource, i, 59))!="") { // Strichpunkt-getrennte Elemente
    string key = Token(s,0,61);   // = - getrennt in Schl?ssel=Wert
    if (!cmtd.ContainsKey(key)) {
     cmtd.Add(key, Token(s,1,61));
    }
    i++;
   }
   return cmtd;
  }

  /// <summary>
  /// Rebuilds the list as "key=value;" pairs, replacing the value of a key equal to PWD (in any
  /// case) with the same number of asterisks.
  /// </summary>
  public static string GetDisplayConnectString( string bsConnectString) {
   craftsMgtTokenDictionary cmList = ListTokens( bsConnectString);
   StringBuilder sb = new StringBuilder();
   foreach( var kv in cmList) {
    string key = kv.Key;
    string value = ((key.ToUpper()=="PWD") ? "".PadRight(kv.Value.Length,'*') : kv.Value);      
    sb.AppendFormat("{0}={1};",key,value);
   }
   return sb.ToString();
  }

  public static string GetFirstLineFromText( string bsText) {
   if (string.IsNullOrEmpty(bsText)) { return ""; }
   return bsText.Split(new char[] { '\n' })[0].TrimEnd('\r');
  }

  #region LibreOffice-Basic
  public static int Len( string bs) { return bs is null ? 0 : bs.Length; }
  /// <summary>
  /// Positions are 1-based as in Basic, so SubStr("abc",2,1) gives "b".
  /// </summary>
  public static string SubStr( string s, int from, int nLen) { return s.Substring( from-1, nLen); } 
  public static string SubStr( string s, int from) { return s.Substring( from-1); } 

  /// <summary>
  /// Returns a 1-based position or 0. With fRev the loop keeps scanning and returns the last match:
  /// "bc" in "abcabc" gives 2 forward and 5 reversed. A null source gives 0.
  /// </summary>
  public static int InStrEx( string bsOrg, string bsFind, bool fRev) {
   int nOrgLen = Len(bsOrg);
   int nFindLen = Len(bsFind);
   int nRetVal = 0;
   for (int i=1; i<=nOrgLen; i++) {
    if ((i+nFindLen <= nOrgLen+1) && (SubStr(bsOrg, i, nFindLen)==bsFind)) {
     nRetVal=i;
     if (!fRev) { return nRetVal; }
    }
   }
   return nRetVal;
  }
  public static int InStr( string bsOrg, string bsFind) { return InStrEx(bsOrg, bsFind, false); } 
  public static int InStrRev( string bsOrg, string bsFind) { return InStrEx(bsOrg, bsFind, true); } 
  #endregion

  /// <summary>
  /// Pads or cuts to exactly nLen chars and uppercases: "ab" with 4 gives "AB  ".
  /// </summary>
  public static string KeyStr( string bsOrg, int nLen) { return bsOrg.PadRight( nLen).Substring( 0, nLen).ToUpperInvariant(); }

  /// <summary>
  /// Escapes line breaks, tab, ';', '"', '=' and '\' with a backslash sequence, so the result holds
  /// no field or list separators; csvDecode reverses it.
  /// </summary>
  public static string csvEncode( string s) { 
   StringBuilder sb = new StringBuilder();
   foreach( char ch in s) {
    switch (ch) {
     case '\r': sb.Append(@"\r"); break;
     case '\n': sb.Append(@"\n"); break;
     case '\t': sb.Append(@"\t"); break;
     case ';': sb.Append(@"\s"); break;
     case '"': sb.Append(@"\q"); break;
     case '=': sb.Append(@"\="); break;
     case '\\': sb.Append(@"\\"); break;
     default: sb.Append(ch); break;
    }
   }   
   return sb.ToString();
  }

  /// <summary>
  /// After a backslash, "r", "n", "t", "s" and "q" map back to their chars and any other char is
  /// taken literally, which restores "\=" and "\\". A trailing lone backslash is dropped. With
  /// bForSql, unescaped single quotes are doubled for use inside an SQL string literal.
  /// </summary>
  public static string csvDecode( string s, bool bForSql=false) { 
   StringBuilder sb = new StringBuilder();
   bool bBackslash = false;
   foreach( char ch in s) {
    if (bBackslash) {
     switch (ch) {
      case 'r': sb.Append('\r'); break;     
      case 'n': sb.Append('\n'); break;     
      case 't': sb.Append('\t'); break;     
      case 's': sb.Append(';'); break;     
      case 'q': sb.Append('"'); break;     
     default: sb.Append(ch); break;
     }
     bBackslash = false;
    } else if (bForSql && ch=='\'') {
     sb.Append("''");
    } else {
     if (ch=='\\') { bBackslash=true; } else { sb.Append(ch); }
    }
   }   
   return sb.ToString();
  }

  /// <summary>
  /// Trims the end first and then cuts: "abc  " with 2 gives "ab".
  /// </summary>
  public static string NormalizeString(string s, int maxLen) {  // String normalisieren
   s = s.TrimEnd();      // Trailing-Blanks & Tabs weg, wobei die eigentlichen Stringl?ngen erhalten bleiben
   return s.Length <= maxLen ? s : s.Substring(0, maxLen);   // String bei Bedarf verkuerzen
  }

  /// <summary>
  /// Without GUI, returns the default unchanged. Otherwise the result is read from the form after
  /// its modal dialog closes, before the form is disposed.
  /// </summary>
  public static string TextInput( string bsPrompt, string bsDefault, int nMaxLen) {
   if (GUI_enabled) {
    craftsMgtTextInputForm tip = new craftsMgtTextInputForm(bsPrompt, bsDefault, nMaxLen);
    tip.ShowDialog();
    string bsRetVal=tip.ResultText;
    tip.Dispose();
    return bsRetVal;
   }
   return bsDefault;
  }

  public static string Confirm( string bsChoice, string bsMessage) {
   return Confirm2(bsChoice, bsMessage, null);
  }

  /// <summary>
  /// bsChoice "" shows an OK box, and OK maps to "Yes". Any unrecognized choice first shows an
  /// error box and then falls back to Yes/No/Cancel. Returns "" when there is no GUI or for any
  /// other dialog result.
  /// </summary>
  public static string Confirm2( string bsChoice, string bsMessage, string bsInfo) {
   if (!GUI_enabled) { return ""; }

   if (bsInfo!=null && bsInfo!="") { bsMessage += "\r\n\r\n>>>>>>>>\r\n\r\n" + bsInfo; }
   MessageBoxButtons mbb=MessageBoxButtons.YesNoCancel;
   MessageBoxIcon mbi=MessageBoxIcon.Question;
   string bsTitle="Rückfrage";

   switch(bsChoice) {
    case "":  mbb = MessageBoxButtons.OK;           mbi = MessageBoxIcon.Asterisk;  bsTitle="Meldung"; break; 
    case "YesNo": case "NoYes": case "NoNoYes": mbb = MessageBoxButtons.YesNo;        break; 
    case "YesNoCancel":       mbb = MessageBoxButtons.YesNoCancel; break; 
    default: 
     Confirm("", "Unbekannter Confirmtype: " + bsChoice);
     mbb = MessageBoxButtons.YesNoCancel; 
     break;
   }
   switch (MessageBox.Show( bsMessage, bsTitle, mbb,mbi)) {
    case DialogResult.OK: case DialogResult.Yes: return "Yes";
    case DialogResult.No:   return "No";     // bei No-Yes No-No-Yes
    case DialogResult.Cancel: case DialogResult.Abort:      return "Cancel";  // nur YesNoCancel
    case DialogResult.Retry:  return "Retry"; // nur YesNoCancel
   }
   return "";
  }

  /// <summary>
  /// bsExtension is given without a dot: "txt" builds the filter "txt-Dateien (*.txt)|*.txt|alle
  /// Dateien (*.*)|*.*". The dialog starts in the directory of the given name only if that
  /// directory exists. Returns "" on cancel.
  /// </summary>
  public static string AskOpenFileName( string bsFileNameParam, string bsExtension) {
   if (!GUI_enabled) { return ""; }
   string bsFileName = Path.GetFileName(bsFileNameParam);
   string bsPathName = GetExistingPathFromName(bsFileNameParam);

   OpenFileDialog ofd = new OpenFileDialog();
   ofd.Filter = bsExtension + "-Dateien (*." + bsExtension + ")|*." + bsExtension + "|alle Dateien (*.*)|*.*";
   ofd.Title = "Datei öffnen...";
   ofd.CheckFileExists = true;   
   ofd.DereferenceLinks = true;
   ofd.Multiselect = false;
   ofd.FileName = bsFileName;
   if (!string.IsNullOrEmpty(bsPathName)) { ofd.InitialDirectory = bsPathName; }
   
   if (DialogResult.OK != ofd.ShowDialog()) { return ""; }
   
   return ofd.FileName;   
  }

  /// <summary>
  /// Same filter and start folder rules as AskOpenFileName; the dialog asks before overwriting an
  /// existing file.
  /// </summary>
  public static string AskSaveFileName( string bsFileNameParam, string bsExtension) {
   if (!GUI_enabled) { return ""; }
   string bsFileName = Path.GetFileName(bsFileNameParam);
   string bsPathName = GetExistingPathFromName(bsFileNameParam);

   SaveFileDialog sfd = new SaveFileDialog();
   sfd.Filter = bsExtension + "-Dateien (*." + bsExtension + ")|*." + bsExtension + "|alle Dateien (*.*)|*.*";
   sfd.Title = "Datei speichern...";
   sfd.CreatePrompt = false;
   sfd.OverwritePrompt = true;   
   sfd.FileName = bsFileName;
   if (!string.IsNullOrEmpty(bsPathName)) { sfd.InitialDirectory = bsPathName; }
   
   if (DialogResult.OK != sfd.ShowDialog()) { return ""; }
   
   return sfd.FileName;   
  }

  /// <summary>
  /// A chosen folder always comes back ending in '\'; a cancelled dialog gives "".
  /// </summary>
  public static string AskPathName( string bsSelectedPath, string bsDescription) {
   if (!GUI_enabled) { return ""; }
   FolderBrowserDialog fd = new FolderBrowserDialog();
   fd.ShowNewFolderButton = true;
   if (!string.IsNullOrEmpty(bsDescription)) fd.Description = bsDescription;
   if (!string.IsNullOrEmpty(bsSelectedPath)) fd.SelectedPath = bsSelectedPath;
   if (DialogResult.OK != fd.ShowDialog()) {  return ""; }   
   string s=fd.SelectedPath;
   if (s.Substring(s.Length-1)!="\\") s+="\\";
   return s;   
  }

  /// <summary>
  /// Does nothing without GUI. nSleep -1 skips sleeping, while 0 still yields the thread.
  /// </summary>
  public static void MsgYield(bool bDoEvents=true, int nSleep=-1) {
   if (GUI_enabled) { 
    if (bDoEvents) { Application.DoEvents(); }
    if (nSleep>=0) { System.Threading.Thread.Sleep(nSleep); }
   }
  }

  /// <summary>
  /// Any exception becomes false, so callers only learn success or failure.
  /// </summary>
  public static bool DeleteFile(string bsFileName) {
   try {
    File.Delete(bsFileName);
    return true;
   }
   catch( Exception) { 
    return false; 
   }
  }

  /// <summary>
  /// Temp folder plus prefix plus a new GUID plus the extension, appended as given, so the
  /// extension must carry its own dot. No file is created.
  /// </summary>
  public static string CreateTempFileName(string bsPrefix, string bsExtension) {
   string bsTmpFileName = Path.GetTempPath();
   if (!string.IsNullOrEmpty(bsPrefix)) { bsTmpFileName += bsPrefix; }
   bsTmpFileName += Guid.NewGuid().ToString();
   if (!string.IsNullOrEmpty(bsExtension)) { bsTmpFileName += bsExtension; }
   return bsTmpFileName;
  }

  public static string GetMainModulePath() {   // mit '\'
   string bs = Path.GetDirectoryName( System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
   if (bs.Substring(bs.Length-1)!="\\") { bs+="\\"; }
   return bs;
  }

  /// <summary>
  /// Returns the full path of the containing directory only if it exists. A bare file name, a
  /// missing directory or an invalid path gives "".
  /// </summary>
  public static string GetExistingPathFromName( string bsNameWithPath) { 
   try {
    string bsDirName = string.IsNullOrEmpty(bsNameWithPath) ? "" : Path.GetDirectoryName(bsNameWithPath);
    string bsDirPath = string.IsNullOrEmpty(bsDirName) ? "" : Path.GetFullPath(bsDirName);
    return Directory.Exists(bsDirPath) ? bsDirPath : "";
   }
   catch( Exception) { 
    return "";
   }
  }

  public static string GetFullPathName(string bsPath) {
   try {
    return Path.GetFullPath(bsPath);
   }
   catch( Exception) { 
    return bsPath; 
   }
  }

  /// <summary>
  /// sidList is a ';'-separated list of SID strings; entries that fail to parse are skipped, so an
  /// all-invalid list creates the directory with no added rules.
  /// </summary>
  public static bool CreateDir( string lpName, string sidList=null) {
   if (string.IsNullOrEmpty(sidList)) { return CreateDirWithAccess( lpName, null); }

   var sidArray = new System.Collections.Generic.List<System.Security.Principal.SecurityIdentifier>();
   foreach( string sid in sidList.Split(new char[] { ';' })) {
    try {
     var sidObject = new System.Security.Principal.SecurityIdentifier(sid);
    sidArray.Add(sidObject);
    }
    catch(Exception) { }
   }
   return CreateDirWithAccess( lpName, sidArray.ToArray());
  }

  /// <summary>
  /// Creates missing parents first by recursion, so each newly created level also gets the rules. A
  /// directory that already exists returns true without its access rules being touched.
  /// </summary>
  public static bool CreateDirWithAccess( string lpName, System.Security.Principal.SecurityIdentifier[] GrantAccess) {
   // Removing a trailing separator lets "C:\" reduce to "C:", which the next line accepts as the
   // root that ends the recursion.
   if (lpName.Length>2 && (lpName[lpName.Length-1]=='\\' || lpName[lpName.Length-1]=='/')) { lpName = lpName.Substring(0, lpName.Length-1);  }
   if (lpName.Length==2 && (lpName=="\\\\" || lpName.Substring(1)==":")) { return true; }    // Laufwerk oder Share

   if (Directory.Exists(lpName)) { return true; } 

   int i=lpName.Length;
   // Stops just after the last separator: for "C:\a\b" the parent is "C:\a\", which is created
   // first.
   while (i>2 && ((lpName[i-1]!='\\')&&(lpName[i-1]!='/'))) { i--; }  // rueckwaerts bis zum letzten Backslash

   if (lpName.Substring(0,i).IndexOf('\\') >= 0 && !CreateDirWithAccess( lpName.Substring(0,i), GrantAccess)) { return false; } // Verzeichnisbaum rekursiv anlegen

   try {
    Directory.CreateDirectory(lpName);  // Das Verzeichnis anlegen.
   }
   catch( Exception) { return false; }

   if (GrantAccess!=null && GrantAccess.Length>0) {
    var dirSecurity = new System.Security.AccessControl.DirectorySecurity();
    // Rules collect in one DirectorySecurity that is applied again after each SID is added. Each
    // rule grants full control inherited by subfolders and files, and a failing SID is skipped.
    foreach( var sid in GrantAccess) {
     try {
      var dAcc = new System.Security.AccessControl.FileSystemAccessRule( sid,
                                                                                      System.Security.AccessControl.FileSystemRights.FullControl,
                                                                                      System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                                                      System.Security.AccessControl.PropagationFlags.None,
                                                                                      System.Security.AccessControl.AccessControlType.Allow);

      dirSecurity.AddAccessRule(dAcc);

      Directory.SetAccessControl(lpName, dirSecurity);
     }
     catch( Exception) { }
    }
   }
   return true; // auch wenn's schief ging...?
  }

  public static bool CreateDirEx( string lpName, bool bAcces4Everyone=false) {
   return CreateDir( lpName, bAcces4Everyone ? "S-1-1-0" : null);   // "S-1-1-0" ist "Jeder"
  }

  /// <summary>
  /// Logs go to a fixed folder under the local application data directory, created with access for
  /// everyone. WithDate prefixes the current day in "yyyy-MM-dd" form and a hyphen, giving one file
  /// per day.
  /// </summary>
  public static string GetLogFileName( string bsLogName, bool WithDate) {
   string bsLogPath = Path.Combine(Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData), "telvovia", "log") + Path.DirectorySeparatorChar;
   CreateDirEx( bsLogPath, true);
   if (WithDate) { bsLogName = DateToString( DateTime.Now, true) + "-" + bsLogName; }
   return bsLogPath + bsLogName;
  }

  /// <summary>
  /// Each entry is a line break with the timestamp, followed by the text. If the file cannot be
  /// opened, an error line goes to default.log; the name check keeps a failure on default.log
  /// itself from recursing.
  /// </summary>
  public static void WriteToLog(string bsLogName, string TextToLog, bool WithDate=true) {
   IcraftsMgtTextFile tf = new craftsMgtTextFile();
   if (string.IsNullOrEmpty(bsLogName)) { bsLogName = "default.log"; }
   tf.FileName = GetLogFileName(bsLogName, WithDate);
   tf.UTF8 = true;
   if (tf.Open4Append()) { 
    tf.NextLine="\r\n" + DateTime.Now.ToString();
    tf.NextLine=TextToLog;
    tf.Close();
   } else {
    if (bsLogName.ToLowerInvariant() != "default.log") { WriteToLog( null, "error: WriteToLog('" + bsLogName + "')"); }
   }
  }

  /// <summary>
  /// Returns 32 uppercase hex digits, or "" when the file cannot be read.
  /// </summary>
  public static string getMD5FromFile(string bsFileName, bool bBECraftsMode=true) {
   try {
    string hash = "";
    using (var md5 = System.Security.Cryptography.MD5.Create()) {
     using (var stream = File.OpenRead(bsFileName)) {
      var h = md5.ComputeHash(stream);
      // Each of the four 4-byte groups is written in reverse byte order.
      if (bBECraftsMode) { // hier werden die ersten beiden Gruppen und die beiden letzten Gruppen per Endian gewechselt.
       byte[] h2 = new byte[h.Length];
       h2[  0] = h[  3];
       h2[  1] = h[  2];
       h2[  2] = h[  1];
       h2[  3] = h[  0];
       h2[  4] = h[  7];
       h2[  5] = h[  6];
       h2[  6] = h[  5];
       h2[  7] = h[  4];
       h2[  8] = h[ 11];
       h2[  9] = h[ 10];
       h2[ 10] = h[  9];
       h2[ 11] = h[  8];
       h2[ 12] = h[ 15];
       h2[ 13] = h[ 14];
       h2[ 14] = h[ 13];
       h2[ 15] = h[ 12];
       hash = BitConverter.ToString(h2).Replace("-", "");
      }
      else {
       hash = BitConverter.ToString(h).Replace("-", "");
      }
     }
    }
    return hash;
   }
   catch( Exception) { 
    return ""; 
   }
  }
   
  /// <summary>
  /// Replaces each char that is unusable in file names, plus ';', the apostrophe and the space,
  /// with '_', so the length stays the same.
  /// </summary>
  public static string GetCompatibleFileName( string bsName) {
   StringBuilder sb = new StringBuilder();
   foreach( char c in bsName) { 
    if ("\\/:*?\"<>;|' ".IndexOf(c) < 0) sb.Append(c); else sb.Append('_'); 
   }
   return sb.ToString();
  }

  public static string MyComputer() { return Environment.MachineName; } 

  public static int DialogBaseUnitsCX() { return 8; }
  public static int DialogBaseUnitsCY() { return 16; }

  /// <summary>
  /// When false, every dialog helper returns "" or its default, and MsgYield does nothing, so the
  /// code can run without user interaction.
  /// </summary>
  public static bool GUI_enabled { get; set; } = true;   // ob und wie eine grafische Oberflaeche angeboten wird

  /// <summary>
  /// Requests the object from an in-process or local server; any failing HRESULT gives null instead
  /// of an exception.
  /// </summary>
  public static object CreateCOMObject( string bsGuid) {
   uint CLSCTX_LOCAL_SERVER = 0x00000004;
   uint CLSCTX_INPROC_SERVER = 0x00000001;

   Guid clsid = new Guid(bsGuid);
   Guid uuid = new Guid( "00000000-0000-0000-C000-000000000046");
   object ReturnedComObject = null;

   if (0 != CoCreateInstance( ref clsid, null, CLSCTX_INPROC_SERVER | CLSCTX_LOCAL_SERVER, ref uuid, out ReturnedComObject)) {
    return null;
   }
   return ReturnedComObject;
  }

  /// <summary>
  /// The first frame is GetStackInfo itself and is skipped. A header with module name and assembly
  /// version is written each time the module changes, then one tab-indented "Type.Method" line per
  /// frame; frames without a reflected type are left out.
  /// </summary>
  public static string GetStackInfo() {
   StringBuilder sbStackInfo = new StringBuilder();
   string bsLastModuleName = "";
   System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
   var stArray = st.GetFrames();
   bool skipFirst=true;
   foreach (var f in stArray) {
    if (skipFirst) { skipFirst=false; continue; } // aktuelle Funktion ueberspringen
    var m = f.GetMethod();
    var module = m.Module;
    var moduleName = module.Name;    
    if (moduleName != bsLastModuleName)  {
     bsLastModuleName = moduleName;
     sbStackInfo.AppendFormat("{0} {1}{2}", bsLastModuleName, module.Assembly.GetName().Version, "\r\n");
    }
    if (m.ReflectedType != null)  sbStackInfo.AppendFormat("\t{0}.{1}\r\n", m.ReflectedType.Name, m.Name);
   }
   return sbStackInfo.ToString();
  }


 } // static class craftsMgtTools
 /// <summary>
 /// craftsMgtTools' conversions as extension methods, for the row classes that call them so
 /// (value.NormalizeString(15).csvEncode()).
 /// </summary>
 public static class craftsMgtToolsExtensions {
  /// <summary>
  /// Each member only forwards to the same-named craftsMgtTools method, so the parsing and
  /// formatting rules live there.
  /// </summary>
  public static string IntToString(this int i) { return craftsMgtTools.IntToString(i); }
  public static string BoolToString(this bool b) { return craftsMgtTools.BoolToString(b); }
  public static string DoubleToCoreString_EN(this double d) { return craftsMgtTools.DoubleToCoreString_EN(d); }
  public static int StringToInt(this string s) { return craftsMgtTools.StringToInt(s); }
  public static bool StringToBool(this string s) { return craftsMgtTools.StringToBool(s); }
  public static double StringToDouble(this string s) { return craftsMgtTools.StringToDouble(s); }
  public static string DateStr_ODBC(this string s) { return craftsMgtTools.DateStr_ODBC(s); }
  public static string csvEncode(this string s) { return craftsMgtTools.csvEncode(s); }
  public static string csvDecode(this string s, bool bForSql=false) { return craftsMgtTools.csvDecode(s, bForSql); }
  public static string NormalizeString(this string s, int maxLen) { return craftsMgtTools.NormalizeString(s, maxLen); }
 }
} // namespace
