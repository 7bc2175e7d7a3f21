/*
 * Maps a six-column CSV result row (RecId, AnlagenId, PosNr, LfdNr, Bez, Wert) onto typed
 * properties whose indices follow the Attach header order. The m_ accessors convert numbers with
 * StringToInt/IntToString and text with csvDecode or NormalizeString plus csvEncode, while core_
 * accessors pass the stored string through unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  public class CWartungsDimensionen_Csv : SqlCsvResult
  {
    public CWartungsDimensionen_Csv()
    {
      Attach("RecId;AnlagenId;PosNr;LfdNr;Bez;Wert");
    }
    public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    
    public int m_AnlagenId { get { return craftsMgtTools.StringToInt(getFieldValue(1)); } set {setFieldValue( 1, craftsMgtTools.IntToString(value)); } }
    public string core_AnlagenId { get { return getFieldValue(1); } set { setFieldValue(1, value); }  }
    public int m_PosNr { get { return craftsMgtTools.StringToInt(getFieldValue(2)); } set {setFieldValue( 2, craftsMgtTools.IntToString(value)); } }
    public string core_PosNr { get { return getFieldValue(2); } set { setFieldValue(2, value); }  }
    public int m_LfdNr { get { return craftsMgtTools.StringToInt(getFieldValue(3)); } set {setFieldValue( 3, craftsMgtTools.IntToString(value)); } }
    public string core_LfdNr { get { return getFieldValue(3); } set { setFieldValue(3, value); }  }
    /// <summary>
    /// Both text columns pass 40 to NormalizeString before encoding. Reading only decodes, so a
    /// value read back is the normalized form.
    /// </summary>
    public string m_Bez { get { return craftsMgtTools.csvDecode(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_Bez { get { return getFieldValue(4); } set { setFieldValue(4, value); }  }
    public string m_Wert { get { return craftsMgtTools.csvDecode(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_Wert { get { return getFieldValue(5); } set { setFieldValue(5, value); }  }
  }
}
