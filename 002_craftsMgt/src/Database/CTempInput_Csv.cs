/*
 * Holds one row of temporary input data in the SqlCsvResult form, with columns named by the header
 * the constructor passes to Attach. Each column has a typed m_ accessor and a core_ accessor. The
 * m_ accessor converts between the stored text and an int or string. The core_ accessor reads or
 * writes the stored text unchanged.
 */
using System;

namespace craftsMgt.Database
{
	public class CTempInput_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
    public CTempInput_Csv()
    {
      // The header fixes the column positions used below: RecId is 0, Scope is 1, and so on up to
      // Value at 8. These are the same numbers the record wrapper uses for these fields.
      Attach( "RecId;Scope;LfdNr;Prompt;ValueName;ValueType;ValueLen;ValueDec;Value" );
    }

    public int RecId
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
      }
      set
      {
        // Uses ToString directly, whereas the other int columns go through IntToString.
        setFieldValue( 0, value.ToString() );
      }
    }

    public int m_Scope
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 1 ) );
      }
      set
      {
        setFieldValue( 1, craftsMgtTools.IntToString( value ) );
      }
    }
    public string core_Scope
    {
      get
      {
        return getFieldValue( 1 );
      }
      set
      {
        setFieldValue( 1, value );
      }
    }

    public int m_LfdNr
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 2 ) );
      }
      set
      {
        setFieldValue( 2, craftsMgtTools.IntToString( value ) );
      }
    }
    public string core_LfdNr
    {
      get
      {
        return getFieldValue( 2 );
      }
      set
      {
        setFieldValue( 2, value );
      }
    }

    /// <summary>
    /// On write, the text goes through NormalizeString with length argument 50 and then csvEncode.
    /// On read, only csvDecode is applied, so the getter returns the stored text after normalizing.
    /// The other text columns differ only in that number: 30, 1 and 250.
    /// </summary>
    public string m_Prompt
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 3 ), false );
      }
      set
      {
        setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) );
      }
    }
    /// <summary>
    /// Bypasses encoding and decoding. Text written here must already be in stored form, and text
    /// read here is still encoded.
    /// </summary>
    public string core_Prompt
    {
      get
      {
        return getFieldValue( 3 );
      }
      set
      {
        setFieldValue( 3, value );
      }
    }

    public string m_ValueName
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 4 ), false );
      }
      set
      {
        setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 30 ) ) );
      }
    }
    public string core_ValueName
    {
      get
      {
        return getFieldValue( 4 );
      }
      set
      {
        setFieldValue( 4, value );
      }
    }

    public string m_ValueType
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 5 ), false );
      }
      set
      {
        setFieldValue( 5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 1 ) ) );
      }
    }
    public string core_ValueType
    {
      get
      {
        return getFieldValue( 5 );
      }
      set
      {
        setFieldValue( 5, value );
      }
    }

    public int m_ValueLen
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 6 ) );
      }
      set
      {
        setFieldValue( 6, craftsMgtTools.IntToString( value ) );
      }
    }
    public string core_ValueLen
    {
      get
      {
        return getFieldValue( 6 );
      }
      set
      {
        setFieldValue( 6, value );
      }
    }

    public int m_ValueDec
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 7 ) );
      }
      set
      {
        setFieldValue( 7, craftsMgtTools.IntToString( value ) );
      }
    }
    public string core_ValueDec
    {
      get
      {
        return getFieldValue( 7 );
      }
      set
      {
        setFieldValue( 7, value );
      }
    }

    public string m_Value
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 8 ), false );
      }
      set
      {
        setFieldValue( 8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 250 ) ) );
      }
    }
    public string core_Value
    {
      get
      {
        return getFieldValue( 8 );
      }
      set
      {
        setFieldValue( 8, value );
      }
    }
	}
}
