/*
 * Maps a five-column delimited row onto typed properties by position: RecId at 0, and Nr, PrtNr,
 * Name and Suchen at 1 to 4 in the order given to Attach. The m_ accessors decode on read and
 * normalize then encode on write, passing 4 for Nr and PrtNr and 6 for Name and Suchen; the core_
 * accessors move the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  public class CMengeneinheiten_Csv : SqlCsvResult
  {
    public CMengeneinheiten_Csv() : base()
    {
      Attach("RecId;Nr;PrtNr;Name;Suchen");
    }

    /* Felder */

    public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
    public string m_Nr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1)); }
            // No left-padding is applied here as in CMengeneinheiten.m_IntNr; the string goes
            // through NormalizeString as given.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }
    public string core_Nr
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }
    public string m_PrtNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }
    public string core_PrtNr
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }
    public string m_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
    public string core_Name
    {
      get { return getFieldValue(3); }
      set { setFieldValue(3, value); }
    }
    public string m_Suchen
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
    public string core_Suchen
    {
      get { return getFieldValue(4); }
      set { setFieldValue(4, value); }
    }
  }
}
