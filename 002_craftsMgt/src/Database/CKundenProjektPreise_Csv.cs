/*
 * Holds one customer-project pricing row as string field values inside a SqlCsvResult, with the
 * column layout fixed by the constructor's Attach call. Each column has a typed m_ property that
 * converts between the stored text and an int, bool, double, date or string through craftsMgtTools
 * helpers, and a core_ property that reads and writes the stored text unchanged. Position 0 holds
 * RecId and positions 1 to 25 follow the Attach list, so each property's index must equal the
 * position of its column name in that list.
 */
using System.Data.SqlClient;
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
  //*****************************************************
  // Autogenerierter Quelltext 
  // Klasse: CKundenProjektPreise_Csv
  //*****************************************************
  public class CKundenProjektPreise_Csv : SqlCsvResult
{
    //-----------------ATTRIBUTE--------------------
       public int RecId
	{
		// Position 0, the first name in the Attach list; the getter uses StringToInt, but the
		// setter formats with int.ToString rather than a craftsMgtTools helper.
		get { return craftsMgtTools.StringToInt( getFieldValue(0)); }
		set { setFieldValue( 0, value.ToString()); }
	}
      /// <summary>
      /// m_Table and core_Table share position 1, so a write through either is seen by the other;
      /// core_Table bypasses the int conversion in both directions.
      /// </summary>
      public int m_Table
	{
		get { return craftsMgtTools.StringToInt( getFieldValue(1)); }
		set { setFieldValue(1, craftsMgtTools.IntToString( value)); }
	}
      public string core_Table
	{
		get { return getFieldValue(1); }
		set { setFieldValue( 1, value); }
	}
      public string m_Key
	{
		// Read with csvDecode (second argument false); written by first passing the value through
		// NormalizeString with 20 and then through csvEncode.
		get { return craftsMgtTools.csvDecode( getFieldValue(2),false); }
		set { setFieldValue(2, craftsMgtTools.csvEncode( 
                craftsMgtTools.NormalizeString ( value, 20 )  )); }
	}
      public string core_Key
	{
		// Returns the encoded text exactly as stored, without csvDecode, and stores whatever text
		// it is given without encoding.
		get { return getFieldValue(2); }
		set { setFieldValue( 2, value); }
	}
      public string m_LkzNr
	{
		get { return craftsMgtTools.csvDecode( getFieldValue(3),false); }
		set { setFieldValue(3, craftsMgtTools.csvEncode( 
                craftsMgtTools.NormalizeString ( value, 20 )  )); }
	}
      public string core_LkzNr
	{
		get { return getFieldValue(3); }
		set { setFieldValue( 3, value); }
	}
      public string m_AblDatum
	{
		// DateStr_ODBC is applied in both directions, so the getter returns that helper's form of
		// the stored text, not the raw text that core_AblDatum returns.
		get { return craftsMgtTools.DateStr_ODBC( getFieldValue(4)); }
		set { setFieldValue(4, craftsMgtTools.DateStr_ODBC( value)  ); }
	}
      public string core_AblDatum
	{
		get { return getFieldValue(4); }
		set { setFieldValue( 4, value); }
	}
      public bool m_AbwEKM
	{
		// Booleans are read with StringToBool and written with BoolToString; core_AbwEKM exposes
		// the stored text.
		get { return craftsMgtTools.StringToBool( getFieldValue(5)); }
		set { setFieldValue(5, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwEKM
	{
		get { return getFieldValue(5); }
		set { setFieldValue( 5, value); }
	}
      public double m_PreisJe
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(6)); }
		// Writes through m_PreisJe store the form produced by DoubleToCoreString_EN, while
		// core_PreisJe stores any text as given, which StringToDouble must then read back.
		set { setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_PreisJe
	{
		get { return getFieldValue(6); }
		set { setFieldValue( 6, value); }
	}
      public double m_Bruttoek
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(7)); }
		set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Bruttoek
	{
		get { return getFieldValue(7); }
		set { setFieldValue( 7, value); }
	}
      public double m_Rabatt1
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(8)); }
		set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Rabatt1
	{
		get { return getFieldValue(8); }
		set { setFieldValue( 8, value); }
	}
      public double m_Rabatt2
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(9)); }
		set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Rabatt2
	{
		get { return getFieldValue(9); }
		set { setFieldValue( 9, value); }
	}
      public bool m_KeinNE
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(10)); }
		set { setFieldValue(10, craftsMgtTools.BoolToString( value)); }
	}
      public string core_KeinNE
	{
		get { return getFieldValue(10); }
		set { setFieldValue( 10, value); }
	}
      public bool m_KeinZubeh
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(11)); }
		set { setFieldValue(11, craftsMgtTools.BoolToString( value)); }
	}
      public string core_KeinZubeh
	{
		get { return getFieldValue(11); }
		set { setFieldValue( 11, value); }
	}
      public bool m_AbwAufMat
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(12)); }
		set { setFieldValue(12, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwAufMat
	{
		get { return getFieldValue(12); }
		set { setFieldValue( 12, value); }
	}
      public double m_AufMat
	{
		// AufMat at position 13 sits between the flags AbwAufMat (12) and AbwVkm2 (14); the
		// pairing is purely by index, so swapping names in Attach would swap the values too.
		get { return craftsMgtTools.StringToDouble( getFieldValue(13)); }
		set { setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_AufMat
	{
		get { return getFieldValue(13); }
		set { setFieldValue( 13, value); }
	}
      public bool m_AbwVkm2
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(14)); }
		set { setFieldValue(14, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwVkm2
	{
		get { return getFieldValue(14); }
		set { setFieldValue( 14, value); }
	}
      public double m_Vkm2
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(15)); }
		set { setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Vkm2
	{
		get { return getFieldValue(15); }
		set { setFieldValue( 15, value); }
	}
      public bool m_MatJN
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(16)); }
		set { setFieldValue(16, craftsMgtTools.BoolToString( value)); }
	}
      public string core_MatJN
	{
		get { return getFieldValue(16); }
		set { setFieldValue( 16, value); }
	}
      public bool m_AbwEKL
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(17)); }
		set { setFieldValue(17, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwEKL
	{
		get { return getFieldValue(17); }
		set { setFieldValue( 17, value); }
	}
      public double m_Zeit
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(18)); }
		set { setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Zeit
	{
		get { return getFieldValue(18); }
		set { setFieldValue( 18, value); }
	}
      public double m_MLohnH
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(19)); }
		set { setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_MLohnH
	{
		get { return getFieldValue(19); }
		set { setFieldValue( 19, value); }
	}
      public bool m_AbwAufLohn
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(20)); }
		set { setFieldValue(20, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwAufLohn
	{
		get { return getFieldValue(20); }
		set { setFieldValue( 20, value); }
	}
      public double m_AufLohn
	{
		// Same double handling as m_PreisJe, at position 21.
		get { return craftsMgtTools.StringToDouble( getFieldValue(21)); }
		set { setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_AufLohn
	{
		get { return getFieldValue(21); }
		set { setFieldValue( 21, value); }
	}
      public bool m_AbwVkl2
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(22)); }
		set { setFieldValue(22, craftsMgtTools.BoolToString( value)); }
	}
      public string core_AbwVkl2
	{
		get { return getFieldValue(22); }
		set { setFieldValue( 22, value); }
	}
      public double m_Vkl2
	{
		get { return craftsMgtTools.StringToDouble( getFieldValue(23)); }
		set { setFieldValue(23, craftsMgtTools.DoubleToCoreString_EN( value)); }
	}
      public string core_Vkl2
	{
		get { return getFieldValue(23); }
		set { setFieldValue( 23, value); }
	}
      public bool m_LohnJN
	{
		get { return craftsMgtTools.StringToBool( getFieldValue(24)); }
		set { setFieldValue(24, craftsMgtTools.BoolToString( value)); }
	}
      public string core_LohnJN
	{
		get { return getFieldValue(24); }
		set { setFieldValue( 24, value); }
	}
      public bool m_Vk2JN
	{
		// Vk2JN at position 25 is the last name in the Attach list and the highest index any
		// property uses.
		get { return craftsMgtTools.StringToBool( getFieldValue(25)); }
		set { setFieldValue(25, craftsMgtTools.BoolToString( value)); }
	}
      public string core_Vk2JN
	{
		get { return getFieldValue(25); }
		set { setFieldValue( 25, value); }
	}

//***************Konstruktoren**********************

public CKundenProjektPreise_Csv()
      {
    // Attach receives the column names as one semicolon-separated string, and their order defines
    // every index used above: "RecId" is position 0, so "Key", the third name, is position 2.
    // Adding or reordering a name shifts all later positions, and the hard-coded indices in the
    // properties would then point at other columns.
    Attach("RecId;" +
    "Table;" +
    "Key;" +
    "LkzNr;" +
    "AblDatum;" +
    "AbwEKM;" +
    "PreisJe;" +
    "Bruttoek;" +
    "Rabatt1;" +
    "Rabatt2;" +
    "KeinNE;" +
    "KeinZubeh;" +
    "AbwAufMat;" +
    "AufMat;" +
    "AbwVkm2;" +
    "Vkm2;" +
    "MatJN;" +
    "AbwEKL;" +
    "Zeit;" +
    "MLohnH;" +
    "AbwAufLohn;" +
    "AufLohn;" +
    "AbwVkl2;" +
    "Vkl2;" +
    "LohnJN;" +
    "Vk2JN" );
  }
}
}
