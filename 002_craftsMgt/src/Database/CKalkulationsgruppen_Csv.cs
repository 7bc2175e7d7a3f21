/*
 * Maps a delimited result row with ten columns onto typed properties, using SqlCsvResult's
 * getFieldValue and setFieldValue by column position. The m_ accessors convert between stored text
 * and values. They decode strings with csvDecode, normalize and then encode strings on write, and
 * parse or format doubles. The core_ accessors read and write the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  public class CKalkulationsgruppen_Csv : SqlCsvResult
  {
    public CKalkulationsgruppen_Csv() : base()
    {
      // The column order given here fixes each property's index: RecId is 0, and Nr through
      // LohnAnt2 are 1 to 9, the same indices CKalkulationsgruppen uses for these fields.
      Attach("RecId;Nr;VhMat;VhLohn;VhFremd;VhNe;VhSonst;Name;LohnAnt1;LohnAnt2");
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
            // Text is passed through NormalizeString with 2 and then through csvEncode. Reading
            // applies only csvDecode, so any change NormalizeString made on write remains in the
            // value read back.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
    /// <summary>
    /// Raw access to column 1 with no encoding; text assigned here has to be in encoded form
    /// already if m_Nr is to decode it correctly.
    /// </summary>
    public string core_Nr
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }
    public double m_VhMat
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(2)); }
            // Doubles are written with DoubleToCoreString_EN and read with StringToDouble, so
            // m_VhMat and core_VhMat see the parsed number and the formatted text of the same
            // stored string.
            set { setFieldValue(2, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_VhMat
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }
    public double m_VhLohn
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_VhLohn
    {
      get { return getFieldValue(3); }
      set { setFieldValue(3, value); }
    }
    public double m_VhFremd
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_VhFremd
    {
      get { return getFieldValue(4); }
      set { setFieldValue(4, value); }
    }
    public double m_VhNe
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_VhNe
    {
      get { return getFieldValue(5); }
      set { setFieldValue(5, value); }
    }
    public double m_VhSonst
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_VhSonst
    {
      get { return getFieldValue(6); }
      set { setFieldValue(6, value); }
    }
    public string m_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7)); }
            // Same normalize-then-encode path as m_Nr, but with 20 passed to NormalizeString.
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
    public string core_Name
    {
      get { return getFieldValue(7); }
      set { setFieldValue(7, value); }
    }
    public double m_LohnAnt1
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(8)); }
            set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_LohnAnt1
    {
      get { return getFieldValue(8); }
      set { setFieldValue(8, value); }
    }
    public double m_LohnAnt2
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
    public string core_LohnAnt2
    {
      get { return getFieldValue(9); }
      set { setFieldValue(9, value); }
    }
  }
}
