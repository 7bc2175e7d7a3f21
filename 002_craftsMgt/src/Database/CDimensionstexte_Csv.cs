/*
 * Holds Dimensionstexte rows as csv fields on top of SqlCsvResult, with a fixed header: RecId
 * followed by eight table columns. Each m_ property decodes the field when read, and normalizes
 * and csv-encodes it when set. The matching core_ property reads and writes the stored text
 * unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  /// <summary>
  /// CSV row of the dimension text lines (Dimensionstexte); the lengths are the table's.
  /// </summary>
  public class CDimensionstexte_Csv : SqlCsvResult
  {
    public CDimensionstexte_Csv()
    {
      // A text that holds only the header leaves no rows, so Attach gives a current row of 9 empty
      // fields. The properties then work at once, but FlushCurrentRowTo needs a row that appendRow
      // has added.
      Attach("RecId;LKZ;ARTNR;LFDNR;KENNUNG;LKZTEXTNR;TEXTNR;TEXTZEILE;ABSCHLUSS");
    }

    /// <summary>
    /// Read through StringToInt on the raw field and written as the plain int text.
    /// </summary>
    public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    public string m_LKZ { get { return craftsMgtTools.csvDecode(getFieldValue(1)); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    /// <summary>
    /// core_ skips both csvEncode and NormalizeString, so whatever is set here must already be in
    /// stored form.
    /// </summary>
    public string core_LKZ { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
    public string m_ARTNR { get { return craftsMgtTools.csvDecode(getFieldValue(2)); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
    public string core_ARTNR { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
    public string m_LFDNR { get { return craftsMgtTools.csvDecode(getFieldValue(3)); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }
    public string core_LFDNR { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
    public string m_KENNUNG { get { return craftsMgtTools.csvDecode(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
    public string core_KENNUNG { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
    public string m_LKZTEXTNR { get { return craftsMgtTools.csvDecode(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_LKZTEXTNR { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
    public string m_TEXTNR { get { return craftsMgtTools.csvDecode(getFieldValue(6)); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
    public string core_TEXTNR { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
    /// <summary>
    /// The lines are limited to 80 characters, while both numbers allow 18.
    /// </summary>
    public string m_TEXTZEILE { get { return craftsMgtTools.csvDecode(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
    public string core_TEXTZEILE { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
    /// <summary>
    /// Stored through BoolToString and read back through StringToBool, not as csv-encoded text.
    /// </summary>
    public bool m_ABSCHLUSS { get { return craftsMgtTools.StringToBool(getFieldValue(8)); } set { setFieldValue(8, craftsMgtTools.BoolToString(value)); } }
    /// <summary>
    /// Gives the raw flag text without StringToBool.
    /// </summary>
    public string core_ABSCHLUSS { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
  }
}
