/*
 * Represents one tempRebLines row as a SqlCsvResult whose columns are fixed by the header string
 * given to Attach. Each column after RecId has an m_ accessor and a core_ accessor. The m_
 * accessor converts to and from the stored text: csv-encoded strings, or bools via BoolToString
 * and StringToBool. The core_ accessor exposes that text unconverted.
 */
namespace craftsMgt.Database
{
	public class CtempRebLines_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
    public CtempRebLines_Csv()
    {
      // Twelve columns, numbered 0 to 11 in header order. RecId takes 0, so PrjNr through LineData
      // sit at 1 to 11, the same indexes CtempRebLines uses for its record fields.
      Attach( "RecId;PrjNr;BelArt;BelNr;REBLine;AmRefKey;PosRefNr;PosRefKey;REBLineRef;Exported;IsComment;LineData" );
    }

    public int RecId
    {
      get
      {
        return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
      }
      set
      {
        // RecId is written with plain ToString, not IntToString.
        setFieldValue( 0, value.ToString() );
      }
    }

    /// <summary>
    /// Setting normalizes the text with length argument 8 and csv-encodes it. Getting csv-decodes
    /// it with false as the second argument. The other text columns use 2 for BelArt, 8 for BelNr,
    /// 6 for the five reference columns and 80 for LineData.
    /// </summary>
    public string m_PrjNr
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 1 ), false );
      }
      set
      {
        setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) );
      }
    }
    /// <summary>
    /// Raw access: the text is stored and returned exactly as given, without normalizing or
    /// encoding. A value written here is read back by m_PrjNr through csvDecode.
    /// </summary>
    public string core_PrjNr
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

    public string m_BelArt
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 2 ), false );
      }
      set
      {
        setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) );
      }
    }
    public string core_BelArt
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

    public string m_BelNr
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 3 ), false );
      }
      set
      {
        setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) );
      }
    }
    public string core_BelNr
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

    public string m_REBLine
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 4 ), false );
      }
      set
      {
        setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6 ) ) );
      }
    }
    public string core_REBLine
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

    public string m_AmRefKey
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 5 ), false );
      }
      set
      {
        setFieldValue( 5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6 ) ) );
      }
    }
    public string core_AmRefKey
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

    public string m_PosRefNr
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 6 ), false );
      }
      set
      {
        setFieldValue( 6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6 ) ) );
      }
    }
    public string core_PosRefNr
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

    public string m_PosRefKey
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 7 ), false );
      }
      set
      {
        setFieldValue( 7, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6 ) ) );
      }
    }
    public string core_PosRefKey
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

    public string m_REBLineRef
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 8 ), false );
      }
      set
      {
        setFieldValue( 8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6 ) ) );
      }
    }
    public string core_REBLineRef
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

    /// <summary>
    /// Stored as text produced by BoolToString and read back through StringToBool.
    /// </summary>
    public bool m_Exported
    {
      get
      {
        return craftsMgtTools.StringToBool( getFieldValue( 9 ) );
      }
      set
      {
        setFieldValue( 9, craftsMgtTools.BoolToString( value ) );
      }
    }
    /// <summary>
    /// Exposes the stored text directly. Whatever is written here is later interpreted by
    /// StringToBool when m_Exported is read.
    /// </summary>
    public string core_Exported
    {
      get
      {
        return getFieldValue( 9 );
      }
      set
      {
        setFieldValue( 9, value );
      }
    }

    public bool m_IsComment
    {
      get
      {
        return craftsMgtTools.StringToBool( getFieldValue( 10 ) );
      }
      set
      {
        setFieldValue( 10, craftsMgtTools.BoolToString( value ) );
      }
    }
    public string core_IsComment
    {
      get
      {
        return getFieldValue( 10 );
      }
      set
      {
        setFieldValue( 10, value );
      }
    }

    public string m_LineData
    {
      get
      {
        return craftsMgtTools.csvDecode( getFieldValue( 11 ), false );
      }
      set
      {
        setFieldValue( 11, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 80 ) ) );
      }
    }
    public string core_LineData
    {
      get
      {
        return getFieldValue( 11 );
      }
      set
      {
        setFieldValue( 11, value );
      }
    }
	}
}
