/*
 * Maps one row of a 33-column, semicolon-separated CSV result onto typed properties and keeps no
 * state of its own beyond the field slots held by the SqlCsvResult base. The constructor registers
 * the column names with Attach. After that, each column has a pair of properties that address the
 * same slot by its zero-based index. The m_ property converts between the stored text and a
 * string, Int32, double or Boolean through craftsMgtTools. The core_ property reads and writes the
 * stored text unchanged. RecId is the only column with a single accessor.
 */
using System;

namespace craftsMgt.Database
{
  #region CBestellungen_Csv
  // csv-support

  public class CBestellungen_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CBestellungen_Csv()
    {
      // The properties use indices 0 through 32, matching these 33 names in order. A name's
      // position here, not its spelling, decides which property reads it, so inserting a column
      // shifts every later index.
      Attach("RecId;PRJNR;NRHW;NRGH;STATUS;KDNRHW;KDNRGH;LKZ;BETREFF;TERMIN;WAEHR;BEARB;INFO1;INFO2;INFO3;INFO4;LADRNR;KzGaeb;AnfrArt;ABNr;VersArt;PrBindDatum;AbgabeDatum;OZMaske;nTitel;ReplArtNr;ReplKtxt1;ReplKtxt2;ReplVk1M;Datum;WiederVorl;NettoSumme;AlsZubehoer");

    }

    /// <summary>
    /// RecId writes with value.ToString() instead of craftsMgtTools.IntToString, which the other
    /// Int32 columns use. Its stored text therefore follows plain Int32 formatting.
    /// </summary>
    public Int32 RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    /// <summary>
    /// Text columns are encoded on write as NormalizeString followed by csvEncode, and decoded on
    /// read with csvDecode(..., false). The number passed to NormalizeString differs per column: 8
    /// here, 15 for NRHW, NRGH, LADRNR and ABNr, 2 for STATUS and LKZ, and 50 for BETREFF.
    /// </summary>
    public string m_PRJNR { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
    /// <summary>
    /// Setting a core_ property stores the text exactly as given, skipping the NormalizeString and
    /// csvEncode steps of the m_ setter. Reading it returns the stored text without csvDecode.
    /// </summary>
    public string core_PRJNR { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
    public string m_NRHW { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_NRHW { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
    public string m_NRGH { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_NRGH { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
    public string m_STATUS { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_STATUS { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
    public string m_KDNRHW { get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
    public string core_KDNRHW { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
    public string m_KDNRGH { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
    public string core_KDNRGH { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
    public string m_LKZ { get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_LKZ { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
    public string m_BETREFF { get { return craftsMgtTools.csvDecode(getFieldValue(8), false); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
    public string core_BETREFF { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
    /// <summary>
    /// TERMIN is stored and read as an ordinary encoded text column. It does not go through
    /// DateStr_ODBC like the date columns at indices 21, 22, 29 and 30.
    /// </summary>
    public string m_TERMIN { get { return craftsMgtTools.csvDecode(getFieldValue(9), false); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
    public string core_TERMIN { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
    public string m_WAEHR { get { return craftsMgtTools.csvDecode(getFieldValue(10), false); } set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
    public string core_WAEHR { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
    /// <summary>
    /// BEARB and INFO1 through INFO4 all pass 40 to NormalizeString. VersArt passes 30, WAEHR 6,
    /// and OZMaske 9.
    /// </summary>
    public string m_BEARB { get { return craftsMgtTools.csvDecode(getFieldValue(11), false); } set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
    public string core_BEARB { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
    public string m_INFO1 { get { return craftsMgtTools.csvDecode(getFieldValue(12), false); } set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
    public string core_INFO1 { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
    public string m_INFO2 { get { return craftsMgtTools.csvDecode(getFieldValue(13), false); } set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
    public string core_INFO2 { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
    public string m_INFO3 { get { return craftsMgtTools.csvDecode(getFieldValue(14), false); } set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
    public string core_INFO3 { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
    public string m_INFO4 { get { return craftsMgtTools.csvDecode(getFieldValue(15), false); } set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
    public string core_INFO4 { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
    public string m_LADRNR { get { return craftsMgtTools.csvDecode(getFieldValue(16), false); } set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_LADRNR { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
    /// <summary>
    /// Int32 columns parse on read with StringToInt and format on write with IntToString. KzGaeb
    /// and nTitel are the two such columns besides RecId.
    /// </summary>
    public Int32 m_KzGaeb { get { return craftsMgtTools.StringToInt(getFieldValue(17)); } set { setFieldValue(17, craftsMgtTools.IntToString(value)); } }
    public string core_KzGaeb { get { return getFieldValue(17); } set { setFieldValue(17, value); } }
    /// <summary>
    /// AnfrArt passes 1 to NormalizeString, the smallest number among the text columns in this row.
    /// </summary>
    public string m_AnfrArt { get { return craftsMgtTools.csvDecode(getFieldValue(18), false); } set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
    public string core_AnfrArt { get { return getFieldValue(18); } set { setFieldValue(18, value); } }
    public string m_ABNr { get { return craftsMgtTools.csvDecode(getFieldValue(19), false); } set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_ABNr { get { return getFieldValue(19); } set { setFieldValue(19, value); } }
    public string m_VersArt { get { return craftsMgtTools.csvDecode(getFieldValue(20), false); } set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
    public string core_VersArt { get { return getFieldValue(20); } set { setFieldValue(20, value); } }
    /// <summary>
    /// Date columns run DateStr_ODBC in both directions, so setter input and getter output pass
    /// through the same conversion. There is no csvEncode or csvDecode step for these columns.
    /// </summary>
    public string m_PrBindDatum { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(21)); } set { setFieldValue(21, craftsMgtTools.DateStr_ODBC(value)); } }
    public string core_PrBindDatum { get { return getFieldValue(21); } set { setFieldValue(21, value); } }
    public string m_AbgabeDatum { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(22)); } set { setFieldValue(22, craftsMgtTools.DateStr_ODBC(value)); } }
    public string core_AbgabeDatum { get { return getFieldValue(22); } set { setFieldValue(22, value); } }
    public string m_OZMaske { get { return craftsMgtTools.csvDecode(getFieldValue(23), false); } set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 9))); } }
    public string core_OZMaske { get { return getFieldValue(23); } set { setFieldValue(23, value); } }
    public Int32 m_nTitel { get { return craftsMgtTools.StringToInt(getFieldValue(24)); } set { setFieldValue(24, craftsMgtTools.IntToString(value)); } }
    public string core_nTitel { get { return getFieldValue(24); } set { setFieldValue(24, value); } }
    /// <summary>
    /// Boolean columns convert with StringToBool on read and BoolToString on write. The columns at
    /// indices 25 to 28 and 32 use this pair.
    /// </summary>
    public Boolean m_ReplArtNr { get { return craftsMgtTools.StringToBool(getFieldValue(25)); } set { setFieldValue(25, craftsMgtTools.BoolToString(value)); } }
    public string core_ReplArtNr { get { return getFieldValue(25); } set { setFieldValue(25, value); } }
    public Boolean m_ReplKtxt1 { get { return craftsMgtTools.StringToBool(getFieldValue(26)); } set { setFieldValue(26, craftsMgtTools.BoolToString(value)); } }
    public string core_ReplKtxt1 { get { return getFieldValue(26); } set { setFieldValue(26, value); } }
    public Boolean m_ReplKtxt2 { get { return craftsMgtTools.StringToBool(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.BoolToString(value)); } }
    public string core_ReplKtxt2 { get { return getFieldValue(27); } set { setFieldValue(27, value); } }
    public Boolean m_ReplVk1M { get { return craftsMgtTools.StringToBool(getFieldValue(28)); } set { setFieldValue(28, craftsMgtTools.BoolToString(value)); } }
    public string core_ReplVk1M { get { return getFieldValue(28); } set { setFieldValue(28, value); } }
    public string m_Datum { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.DateStr_ODBC(value)); } }
    public string core_Datum { get { return getFieldValue(29); } set { setFieldValue(29, value); } }
    public string m_WiederVorl { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(30)); } set { setFieldValue(30, craftsMgtTools.DateStr_ODBC(value)); } }
    public string core_WiederVorl { get { return getFieldValue(30); } set { setFieldValue(30, value); } }
    /// <summary>
    /// NettoSumme, like MENGE in CBestellAbrufMengen_Csv, writes through DoubleToCoreString_EN and
    /// reads back with StringToDouble. core_NettoSumme exposes that formatted text directly.
    /// </summary>
    public double m_NettoSumme { get { return craftsMgtTools.StringToDouble(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.DoubleToCoreString_EN(value)); } }
    public string core_NettoSumme { get { return getFieldValue(31); } set { setFieldValue(31, value); } }
    /// <summary>
    /// AlsZubehoer at index 32 is the last column. A column added after it would take index 33 and
    /// needs a matching name appended to the Attach header.
    /// </summary>
    public Boolean m_AlsZubehoer { get { return craftsMgtTools.StringToBool(getFieldValue(32)); } set { setFieldValue(32, craftsMgtTools.BoolToString(value)); } }
    public string core_AlsZubehoer { get { return getFieldValue(32); } set { setFieldValue(32, value); } }

  }
  #endregion CBestellungen_Csv
}
