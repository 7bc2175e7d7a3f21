/*
 * Wraps one row of a five-column CSV result. Each column is reached by its position in two ways:
 * as a converted m_ property, and as a raw core_ property that reads and writes the same text slot
 * held by the SqlCsvResult base.
 */
using System;

namespace craftsMgt.Database
{
  #region CBestellAbrufMengen_Csv
  // csv-support

  public class CBestellAbrufMengen_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CBestellAbrufMengen_Csv()
    {
      // Attach fixes the column order, and every index used below is a position in this list.
      // Reordering the names here silently remaps the properties.
      Attach("RecId;NRHW;LfdNr;POSNRHW;MENGE");

    }

    public Int32 RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    /// <summary>
    /// On write, the value goes through NormalizeString with a per-column number (15 here, 10 for
    /// POSNRHW) and then csvEncode. On read, it only gets csvDecode with false.
    /// </summary>
    public string m_NRHW { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_NRHW { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
    public Int32 m_LfdNr { get { return craftsMgtTools.StringToInt(getFieldValue(2)); } set { setFieldValue(2, craftsMgtTools.IntToString(value)); } }
    public string core_LfdNr { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
    public string m_POSNRHW { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
    public string core_POSNRHW { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
    public double m_MENGE { get { return craftsMgtTools.StringToDouble(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); } }
    public string core_MENGE { get { return getFieldValue(4); } set { setFieldValue(4, value); } }

  }
  #endregion CBestellAbrufMengen_Csv
}
