/*
 * Maps one semicolon-separated row with 17 named columns onto typed properties, in the same way as
 * CBuchungszeilen_Csv. Attach fixes each column's index from its position in the name list. m_
 * properties convert between stored text and a string, double, int or bool, and core_ properties
 * read and write the stored text unchanged. Gruppe through Einheit use indexes 1 to 16, the same
 * indexes CStammPakete uses for its fields of the same names, while RecId at 0 has no counterpart
 * there.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  // ------------------------------------------------------------------
  public class CStammPakete_Csv : SqlCsvResult
  {
    // ------------------------------------------------------------------
    public CStammPakete_Csv()
    {
      // Position in this list is the index: Gruppe is 1, PktNr is 2 and Einheit is 16. Changing
      // the order means renumbering every accessor below, and also CStammPakete's indexes if the
      // two are to keep matching.
      Attach("RecId;Gruppe;PktNr;LfdNr;Suchen;Txt1;Txt2;Txt3;ArtLkz;ArtNr;TxtLkz;TxtNr;KzJumbo;Aufwand;KzDrk1;KzAktiv;Einheit");
    }


    /// <summary>
    /// RecId writes with value.ToString(), reads with StringToInt, and has no core_ accessor.
    /// </summary>
    public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    /// <summary>
    /// String columns are normalized with a per-column number (2 for Gruppe, 17 for PktNr, 42 for
    /// each Txt column), then passed through csvEncode before storing, and decoded with
    /// csvDecode(..., false) on read. core_Gruppe and the other core_ setters store their input
    /// unencoded.
    /// </summary>
    public string m_Gruppe { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_Gruppe { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
    public string m_PktNr { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 17))); } }
    public string core_PktNr { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
    public string m_LfdNr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); } }
    public string core_LfdNr { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
    public string m_Suchen { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
    public string core_Suchen { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
    public string m_Txt1 { get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
    public string core_Txt1 { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
    public string m_Txt2 { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
    public string core_Txt2 { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
    public string m_Txt3 { get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
    public string core_Txt3 { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
    public string m_ArtLkz { get { return craftsMgtTools.csvDecode(getFieldValue(8), false); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_ArtLkz { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
    public string m_ArtNr { get { return craftsMgtTools.csvDecode(getFieldValue(9), false); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
    public string core_ArtNr { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
    public string m_TxtLkz { get { return craftsMgtTools.csvDecode(getFieldValue(10), false); } set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
    public string core_TxtLkz { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
    public string m_TxtNr { get { return craftsMgtTools.csvDecode(getFieldValue(11), false); } set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
    public string core_TxtNr { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
    /// <summary>
    /// KzJumbo and KzAktiv use BoolToString and StringToBool. Aufwand uses DoubleToCoreString_EN
    /// and StringToDouble, and KzDrk1 and Einheit use IntToString and StringToInt. These match the
    /// bool, double and int types that CStammPakete casts the same fields to.
    /// </summary>
    public bool m_KzJumbo { get { return craftsMgtTools.StringToBool(getFieldValue(12)); } set { setFieldValue(12, craftsMgtTools.BoolToString(value)); } }
    public string core_KzJumbo { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
    public double m_Aufwand { get { return craftsMgtTools.StringToDouble(getFieldValue(13)); } set { setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value)); } }
    public string core_Aufwand { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
    public int m_KzDrk1 { get { return craftsMgtTools.StringToInt(getFieldValue(14)); } set { setFieldValue(14, craftsMgtTools.IntToString(value)); } }
    public string core_KzDrk1 { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
    public bool m_KzAktiv { get { return craftsMgtTools.StringToBool(getFieldValue(15)); } set { setFieldValue(15, craftsMgtTools.BoolToString(value)); } }
    public string core_KzAktiv { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
    public int m_Einheit { get { return craftsMgtTools.StringToInt(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.IntToString(value)); } }
    public string core_Einheit { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
  }
}
