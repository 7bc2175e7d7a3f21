/*
 * Maps one row of a semicolon-separated result with 37 named columns onto typed properties of a
 * SqlCsvResult subclass. The constructor registers the column names with Attach. Every property
 * then reads or writes its column by the zero-based position of that name in the list, through the
 * base class's getFieldValue and setFieldValue. Each column except RecId has two accessors: an m_
 * property that converts between the stored text and a string, double, int or bool, and a core_
 * property that passes the stored text through unchanged. Both members of a pair address the same
 * slot, so a write through one is what the other reads next.
 */
#region attribute definitions

using saRecordLib;
using craftsMgt;
using craftsMgt.CsvObjects;


#region using CSV-Class
using craftsMgt;
#endregion

namespace craftsMgt.Database
{
  #region [CBuchungszeilen_Csv] : SqlResult derived class definition
  
  /// <summary>
  /// Declares no fields of its own; every value lives in the base class's field storage, addressed
  /// by the indexes that the constructor's name list fixes.
  /// </summary>
  public class CBuchungszeilen_Csv : SqlCsvResult
  {
    public CBuchungszeilen_Csv()
    {
      // The order of names defines every index used below: RecId is position 0, Typ is 1, and
      // BelArt, the 37th name, is 36. Inserting or reordering a name shifts every later column, so
      // the property indexes must change with it.
      Attach("RecId;Typ;Konto;Jahr;Monat;Tag;TransNo;Soll;Haben;SaldoAlt;SaldoNeu;BtrOrg;BtrWae;Saldiert;Abgeholt;Text;SaldoUms;Kst;Ktr;PrjNr;BelNr;FJahr;FMonat;FTag;AusglTRN;AusglBtr;SkoSatz;SkoFrist;BelNrExt;BelDatum;Vorgang;Status1;Status2;StatusDate;JnlLine;RefTRN;BelArt");
    }

    /// <summary>
    /// RecId is the only column without an m_/core_ pair. It writes with value.ToString() rather
    /// than IntToString, which the other int columns use, and reads back through StringToInt.
    /// </summary>
    public int RecId
    { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }

    /// <summary>
    /// All string columns share one pattern. The setter runs NormalizeString with a per-column
    /// number (1 here, 8 for Konto, 50 for Text) and then csvEncode before storing, and the getter
    /// applies csvDecode(..., false). So m_Typ never hands back the raw stored text; core_Typ does.
    /// </summary>
    public string m_Typ
    { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }

    /// <summary>
    /// core_ accessors skip all conversion. A value set here is stored exactly as given, so it must
    /// already be in the encoded form that the matching m_ getter will decode.
    /// </summary>
    public string core_Typ
    { get { return getFieldValue(1); } set { setFieldValue(1, value); } }

    public string m_Konto
    { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_Konto
    { get { return getFieldValue(2); } set { setFieldValue(2, value); } }

    public string m_Jahr
    { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }

    public string core_Jahr
    { get { return getFieldValue(3); } set { setFieldValue(3, value); } }

    public string m_Monat
    { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }

    public string core_Monat
    { get { return getFieldValue(4); } set { setFieldValue(4, value); } }

    public string m_Tag
    { get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }

    public string core_Tag
    { get { return getFieldValue(5); } set { setFieldValue(5, value); } }

    public string m_TransNo
    { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_TransNo
    { get { return getFieldValue(6); } set { setFieldValue(6, value); } }

    /// <summary>
    /// Amount columns store text produced by DoubleToCoreString_EN and parse it back with
    /// StringToDouble. Haben, SaldoAlt, SaldoNeu, BtrOrg, SaldoUms, AusglBtr and SkoSatz use the
    /// same pair.
    /// </summary>
    public double m_Soll
    { get { return craftsMgtTools.StringToDouble(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_Soll
    { get { return getFieldValue(7); } set { setFieldValue(7, value); } }

    public double m_Haben
    { get { return craftsMgtTools.StringToDouble(getFieldValue(8)); } set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_Haben
    { get { return getFieldValue(8); } set { setFieldValue(8, value); } }

    public double m_SaldoAlt
    { get { return craftsMgtTools.StringToDouble(getFieldValue(9)); } set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_SaldoAlt
    { get { return getFieldValue(9); } set { setFieldValue(9, value); } }

    public double m_SaldoNeu
    { get { return craftsMgtTools.StringToDouble(getFieldValue(10)); } set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_SaldoNeu
    { get { return getFieldValue(10); } set { setFieldValue(10, value); } }

    public double m_BtrOrg
    { get { return craftsMgtTools.StringToDouble(getFieldValue(11)); } set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_BtrOrg
    { get { return getFieldValue(11); } set { setFieldValue(11, value); } }

    /// <summary>
    /// BtrWae sits between numeric columns but is a string column, normalized with 6 before
    /// encoding.
    /// </summary>
    public string m_BtrWae
    { get { return craftsMgtTools.csvDecode(getFieldValue(12), false); } set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }

    public string core_BtrWae
    { get { return getFieldValue(12); } set { setFieldValue(12, value); } }

    /// <summary>
    /// Flag columns go through BoolToString on write and StringToBool on read; Abgeholt at index 14
    /// follows the same pattern.
    /// </summary>
    public bool m_Saldiert
    { get { return craftsMgtTools.StringToBool(getFieldValue(13)); } set { setFieldValue(13, craftsMgtTools.BoolToString(value)); } }

    public string core_Saldiert
    { get { return getFieldValue(13); } set { setFieldValue(13, value); } }

    public bool m_Abgeholt
    { get { return craftsMgtTools.StringToBool(getFieldValue(14)); } set { setFieldValue(14, craftsMgtTools.BoolToString(value)); } }

    public string core_Abgeholt
    { get { return getFieldValue(14); } set { setFieldValue(14, value); } }

    public string m_Text
    { get { return craftsMgtTools.csvDecode(getFieldValue(15), false); } set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }

    public string core_Text
    { get { return getFieldValue(15); } set { setFieldValue(15, value); } }

    public double m_SaldoUms
    { get { return craftsMgtTools.StringToDouble(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_SaldoUms
    { get { return getFieldValue(16); } set { setFieldValue(16, value); } }

    public string m_Kst
    { get { return craftsMgtTools.csvDecode(getFieldValue(17), false); } set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }

    public string core_Kst
    { get { return getFieldValue(17); } set { setFieldValue(17, value); } }

    public string m_Ktr
    { get { return craftsMgtTools.csvDecode(getFieldValue(18), false); } set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }

    public string core_Ktr
    { get { return getFieldValue(18); } set { setFieldValue(18, value); } }

    public string m_PrjNr
    { get { return craftsMgtTools.csvDecode(getFieldValue(19), false); } set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_PrjNr
    { get { return getFieldValue(19); } set { setFieldValue(19, value); } }

    public string m_BelNr
    { get { return craftsMgtTools.csvDecode(getFieldValue(20), false); } set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_BelNr
    { get { return getFieldValue(20); } set { setFieldValue(20, value); } }

    /// <summary>
    /// FJahr, FMonat and FTag (indexes 21 to 23) use the same normalization numbers, 4, 2 and 2, as
    /// Jahr, Monat and Tag at indexes 3 to 5.
    /// </summary>
    public string m_FJahr
    { get { return craftsMgtTools.csvDecode(getFieldValue(21), false); } set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }

    public string core_FJahr
    { get { return getFieldValue(21); } set { setFieldValue(21, value); } }

    public string m_FMonat
    { get { return craftsMgtTools.csvDecode(getFieldValue(22), false); } set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }

    public string core_FMonat
    { get { return getFieldValue(22); } set { setFieldValue(22, value); } }

    public string m_FTag
    { get { return craftsMgtTools.csvDecode(getFieldValue(23), false); } set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }

    public string core_FTag
    { get { return getFieldValue(23); } set { setFieldValue(23, value); } }

    public string m_AusglTRN
    { get { return craftsMgtTools.csvDecode(getFieldValue(24), false); } set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_AusglTRN
    { get { return getFieldValue(24); } set { setFieldValue(24, value); } }

    public double m_AusglBtr
    { get { return craftsMgtTools.StringToDouble(getFieldValue(25)); } set { setFieldValue(25, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_AusglBtr
    { get { return getFieldValue(25); } set { setFieldValue(25, value); } }

    public double m_SkoSatz
    { get { return craftsMgtTools.StringToDouble(getFieldValue(26)); } set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); } }

    public string core_SkoSatz
    { get { return getFieldValue(26); } set { setFieldValue(26, value); } }

    /// <summary>
    /// SkoFrist, Status1, Status2 and JnlLine are int columns, written with IntToString and read
    /// with StringToInt.
    /// </summary>
    public int m_SkoFrist
    { get { return craftsMgtTools.StringToInt(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.IntToString(value)); } }

    public string core_SkoFrist
    { get { return getFieldValue(27); } set { setFieldValue(27, value); } }

    public string m_BelNrExt
    { get { return craftsMgtTools.csvDecode(getFieldValue(28), false); } set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }

    public string core_BelNrExt
    { get { return getFieldValue(28); } set { setFieldValue(28, value); } }

    /// <summary>
    /// Date columns apply DateStr_ODBC in both directions, to the value being stored and to the
    /// stored text being read, with no csvEncode or csvDecode step. StatusDate at index 33 does the
    /// same.
    /// </summary>
    public string m_BelDatum
    { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.DateStr_ODBC(value)); } }

    public string core_BelDatum
    { get { return getFieldValue(29); } set { setFieldValue(29, value); } }

    public string m_Vorgang
    { get { return craftsMgtTools.csvDecode(getFieldValue(30), false); } set { setFieldValue(30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }

    public string core_Vorgang
    { get { return getFieldValue(30); } set { setFieldValue(30, value); } }

    public int m_Status1
    { get { return craftsMgtTools.StringToInt(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.IntToString(value)); } }

    public string core_Status1
    { get { return getFieldValue(31); } set { setFieldValue(31, value); } }

    public int m_Status2
    { get { return craftsMgtTools.StringToInt(getFieldValue(32)); } set { setFieldValue(32, craftsMgtTools.IntToString(value)); } }

    public string core_Status2
    { get { return getFieldValue(32); } set { setFieldValue(32, value); } }

    public string m_StatusDate
    { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(33)); } set { setFieldValue(33, craftsMgtTools.DateStr_ODBC(value)); } }

    public string core_StatusDate
    { get { return getFieldValue(33); } set { setFieldValue(33, value); } }

    public int m_JnlLine
    { get { return craftsMgtTools.StringToInt(getFieldValue(34)); } set { setFieldValue(34, craftsMgtTools.IntToString(value)); } }

    public string core_JnlLine
    { get { return getFieldValue(34); } set { setFieldValue(34, value); } }

    public string m_RefTRN
    { get { return craftsMgtTools.csvDecode(getFieldValue(35), false); } set { setFieldValue(35, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }

    public string core_RefTRN
    { get { return getFieldValue(35); } set { setFieldValue(35, value); } }

    /// <summary>
    /// BelArt is the last name in the Attach list, so 36 is the highest index any accessor here
    /// uses.
    /// </summary>
    public string m_BelArt
    { get { return craftsMgtTools.csvDecode(getFieldValue(36), false); } set { setFieldValue(36, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }

    public string core_BelArt
    { get { return getFieldValue(36); } set { setFieldValue(36, value); } }
  }
  #endregion
}
#endregion attribute definitions
