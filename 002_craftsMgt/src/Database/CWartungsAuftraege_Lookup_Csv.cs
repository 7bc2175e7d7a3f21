/*
 * Maps one CSV result row of twelve semicolon-separated columns onto typed properties, with each
 * field index matching the position of the name in the header passed to Attach. Each column has
 * two accessors. The m_ form converts values: StringToInt/IntToString for numbers, csvDecode on
 * read, and NormalizeString plus csvEncode on write for text. The core_ form reads and writes the
 * stored string unchanged. Callers use m_ for application values and core_ when the text is
 * already in its stored, encoded form.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  public class CWartungsAuftraege_Lookup_Csv : SqlCsvResult
  {
    public CWartungsAuftraege_Lookup_Csv()
    {
      // The column order here fixes every index below. Inserting or reordering a name shifts all
      // getFieldValue/setFieldValue positions, so RecId stays at 0 and WM_Bearb at 11 only while
      // this list is unchanged.
      Attach("RecId;Ident;MT_Name1;KD_Nr;KD_Name1;SO_Strasse;SO_Plz;SO_Ort;AN_Nr;AN_Bez1;AN_Bez2;WM_Bearb");
    }
    /// <summary>
    /// Unlike the other numeric columns, this setter formats with int.ToString rather than
    /// IntToString, so its stored text follows default .NET formatting.
    /// </summary>
    public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
    
    public int m_Ident { get { return craftsMgtTools.StringToInt(getFieldValue(1)); } set {setFieldValue( 1, craftsMgtTools.IntToString(value)); } }
    public string core_Ident { get { return getFieldValue(1); } set { setFieldValue(1, value); }  }
    /// <summary>
    /// Writing applies NormalizeString with the column's length argument before csvEncode: 40 here,
    /// 15 for KD_Nr, 8 for SO_Plz, 20 for AN_Nr and 10 for WM_Bearb. Reading reverses only the
    /// encoding, so reading after a write returns the normalized text, not necessarily what was
    /// assigned.
    /// </summary>
    public string m_MT_Name1 { get { return craftsMgtTools.csvDecode(getFieldValue(2)); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_MT_Name1 { get { return getFieldValue(2); } set { setFieldValue(2, value); }  }
    public string m_KD_Nr { get { return craftsMgtTools.csvDecode(getFieldValue(3)); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,15) )); } }
    public string core_KD_Nr { get { return getFieldValue(3); } set { setFieldValue(3, value); }  }
    public string m_KD_Name1 { get { return craftsMgtTools.csvDecode(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_KD_Name1 { get { return getFieldValue(4); } set { setFieldValue(4, value); }  }
    public string m_SO_Strasse { get { return craftsMgtTools.csvDecode(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_SO_Strasse { get { return getFieldValue(5); } set { setFieldValue(5, value); }  }
    public string m_SO_Plz { get { return craftsMgtTools.csvDecode(getFieldValue(6)); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,8) )); } }
    public string core_SO_Plz { get { return getFieldValue(6); } set { setFieldValue(6, value); }  }
    public string m_SO_Ort { get { return craftsMgtTools.csvDecode(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_SO_Ort { get { return getFieldValue(7); } set { setFieldValue(7, value); }  }
    public string m_AN_Nr { get { return craftsMgtTools.csvDecode(getFieldValue(8)); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,20) )); } }
    public string core_AN_Nr { get { return getFieldValue(8); } set { setFieldValue(8, value); }  }
    public string m_AN_Bez1 { get { return craftsMgtTools.csvDecode(getFieldValue(9)); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_AN_Bez1 { get { return getFieldValue(9); } set { setFieldValue(9, value); }  }
    public string m_AN_Bez2 { get { return craftsMgtTools.csvDecode(getFieldValue(10)); } set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,40) )); } }
    public string core_AN_Bez2 { get { return getFieldValue(10); } set { setFieldValue(10, value); }  }
    public string m_WM_Bearb { get { return craftsMgtTools.csvDecode(getFieldValue(11)); } set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString( value ,10) )); } }
    public string core_WM_Bearb { get { return getFieldValue(11); } set { setFieldValue(11, value); }  }
  }
}
