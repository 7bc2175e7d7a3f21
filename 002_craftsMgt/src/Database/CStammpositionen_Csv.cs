using System;

namespace craftsMgt.Database
{
	/// <summary>
	/// CStammpositionen_Csv
	/// </summary>
	public class CStammpositionen_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		/// <summary>
		/// Each property below reads and writes one CSV column by zero-based position, so the order
		/// of the names in the header passed to Attach is the contract; inserting, removing or
		/// reordering a name shifts every later index (RecId is 0, Lkz is 1, Resbest is 62) and
		/// silently maps properties to the wrong columns.
		/// </summary>
		public CStammpositionen_Csv() 
		{
            // The header lists 63 names separated by semicolons; it must stay in step with the
            // getFieldValue and setFieldValue indexes used below, and with the column order of the
            // result the row is read from.
            this.Attach("RecId;Lkz;Artnr;Suchen;Bez1;Bez2;Merkmal;Textnr;Kzpos;Kzlager;Einheit;Kglohn;Kgmat;Zeit;Zubehoerdm;Vkl2;Vkm2;Kzzubehoer;Bstnr;Katalogseite;Kzmwst;Wargru;Rabgru;NeAnteil;Pe;Bruttoek;Rabatt1;Rabatt2;Ekmat;Datumpreis;Lkzlager;Artnrlager;Lagerort;Minbest;Bstbest;Lagbest;Invbest;Wekum;Wakum;Datumlager;Durchek;Lagerwert;Kzdrk1;Kzdrk2;Eklohnh;Kzinventur;Gebinde;Lkztextnr;D6;Invdatum;Bildnummer;Menge;Vkladen;Preiskz;Textkz;EANcode;Gruppe;D7;KzVk2JN;KzFremdJN;SollEkJe1;OmdDatum;Resbest");
		}
    /// <summary>
    /// RecId is read back through StringToInt but written with plain ToString, unlike the other int
    /// fields that go through IntToString, so its written form follows the current culture's
    /// integer formatting.
    /// </summary>
    public int RecId { get { return craftsMgtTools.StringToInt( this.getFieldValue(0) ); } set { this.setFieldValue(0,value.ToString()); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Lkz { get { return craftsMgtTools.csvDecode( this.getFieldValue(1) );} set { this.setFieldValue(1,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 2) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lkz { get { return this.getFieldValue(1);} set { this.setFieldValue(1,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Artnr { get { return craftsMgtTools.csvDecode( this.getFieldValue(2) );} set { this.setFieldValue(2,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 18) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Artnr { get { return this.getFieldValue(2);} set { this.setFieldValue(2,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Suchen { get { return craftsMgtTools.csvDecode( this.getFieldValue(3) );} set { this.setFieldValue(3,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 15) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Suchen { get { return this.getFieldValue(3);} set { this.setFieldValue(3,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Bez1 { get { return craftsMgtTools.csvDecode( this.getFieldValue(4) );} set { this.setFieldValue(4,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 42) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bez1 { get { return this.getFieldValue(4);} set { this.setFieldValue(4,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Bez2 { get { return craftsMgtTools.csvDecode( this.getFieldValue(5) );} set { this.setFieldValue(5,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 42) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bez2 { get { return this.getFieldValue(5);} set { this.setFieldValue(5,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Merkmal { get { return craftsMgtTools.csvDecode( this.getFieldValue(6) );} set { this.setFieldValue(6,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 42) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Merkmal { get { return this.getFieldValue(6);} set { this.setFieldValue(6,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Textnr { get { return craftsMgtTools.csvDecode( this.getFieldValue(7) );} set { this.setFieldValue(7,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 18) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Textnr { get { return this.getFieldValue(7);} set { this.setFieldValue(7,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Kzpos { get { return craftsMgtTools.csvDecode( this.getFieldValue(8) );} set { this.setFieldValue(8,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 1) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzpos { get { return this.getFieldValue(8);} set { this.setFieldValue(8,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Kzlager { get { return craftsMgtTools.csvDecode( this.getFieldValue(9) );} set { this.setFieldValue(9,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 1) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzlager { get { return this.getFieldValue(9);} set { this.setFieldValue(9,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Einheit { get { return craftsMgtTools.StringToInt( this.getFieldValue(10));} set { this.setFieldValue(10,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Einheit { get { return this.getFieldValue(10);} set { this.setFieldValue(10,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kglohn { get { return craftsMgtTools.StringToInt( this.getFieldValue(11));} set { this.setFieldValue(11,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kglohn { get { return this.getFieldValue(11);} set { this.setFieldValue(11,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kgmat { get { return craftsMgtTools.StringToInt( this.getFieldValue(12));} set { this.setFieldValue(12,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kgmat { get { return this.getFieldValue(12);} set { this.setFieldValue(12,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Zeit { get { return craftsMgtTools.StringToDouble( this.getFieldValue(13) );} set { this.setFieldValue(13,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Zeit { get { return this.getFieldValue(13);} set { this.setFieldValue(13,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Zubehoerdm { get { return craftsMgtTools.StringToDouble( this.getFieldValue(14) );} set { this.setFieldValue(14,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Zubehoerdm { get { return this.getFieldValue(14);} set { this.setFieldValue(14,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Vkl2 { get { return craftsMgtTools.StringToDouble( this.getFieldValue(15) );} set { this.setFieldValue(15,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Vkl2 { get { return this.getFieldValue(15);} set { this.setFieldValue(15,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Vkm2 { get { return craftsMgtTools.StringToDouble( this.getFieldValue(16) );} set { this.setFieldValue(16,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Vkm2 { get { return this.getFieldValue(16);} set { this.setFieldValue(16,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Kzzubehoer { get { return craftsMgtTools.csvDecode( this.getFieldValue(17) );} set { this.setFieldValue(17,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 1) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzzubehoer { get { return this.getFieldValue(17);} set { this.setFieldValue(17,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Bstnr { get { return craftsMgtTools.csvDecode( this.getFieldValue(18) );} set { this.setFieldValue(18,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 20) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bstnr { get { return this.getFieldValue(18);} set { this.setFieldValue(18,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Katalogseite { get { return craftsMgtTools.csvDecode( this.getFieldValue(19) );} set { this.setFieldValue(19,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 4) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Katalogseite { get { return this.getFieldValue(19);} set { this.setFieldValue(19,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kzmwst { get { return craftsMgtTools.StringToInt( this.getFieldValue(20));} set { this.setFieldValue(20,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzmwst { get { return this.getFieldValue(20);} set { this.setFieldValue(20,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Wargru { get { return craftsMgtTools.csvDecode( this.getFieldValue(21) );} set { this.setFieldValue(21,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 6) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Wargru { get { return this.getFieldValue(21);} set { this.setFieldValue(21,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Rabgru { get { return craftsMgtTools.csvDecode( this.getFieldValue(22) );} set { this.setFieldValue(22,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 6) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Rabgru { get { return this.getFieldValue(22);} set { this.setFieldValue(22,value); } }
		/// <summary>
		/// Bool getter method
		/// </summary>
		public bool m_NeAnteil { get { return craftsMgtTools.StringToBool( this.getFieldValue(23));} set { this.setFieldValue(23,craftsMgtTools.BoolToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_NeAnteil { get { return this.getFieldValue(23);} set { this.setFieldValue(23,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Pe { get { return craftsMgtTools.StringToInt( this.getFieldValue(24));} set { this.setFieldValue(24,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Pe { get { return this.getFieldValue(24);} set { this.setFieldValue(24,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Bruttoek { get { return craftsMgtTools.StringToDouble( this.getFieldValue(25) );} set { this.setFieldValue(25,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bruttoek { get { return this.getFieldValue(25);} set { this.setFieldValue(25,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Rabatt1 { get { return craftsMgtTools.StringToDouble( this.getFieldValue(26) );} set { this.setFieldValue(26,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Rabatt1 { get { return this.getFieldValue(26);} set { this.setFieldValue(26,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Rabatt2 { get { return craftsMgtTools.StringToDouble( this.getFieldValue(27) );} set { this.setFieldValue(27,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Rabatt2 { get { return this.getFieldValue(27);} set { this.setFieldValue(27,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Ekmat { get { return craftsMgtTools.StringToDouble( this.getFieldValue(28) );} set { this.setFieldValue(28,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Ekmat { get { return this.getFieldValue(28);} set { this.setFieldValue(28,value); } }
		/// <summary>
		/// Date getter method
		/// </summary>
		public string m_Datumpreis { get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(29));} set { this.setFieldValue(29,craftsMgtTools.DateStr_ODBC( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Datumpreis { get { return this.getFieldValue(29);} set { this.setFieldValue(29,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Lkzlager { get { return craftsMgtTools.csvDecode( this.getFieldValue(30) );} set { this.setFieldValue(30,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 2) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lkzlager { get { return this.getFieldValue(30);} set { this.setFieldValue(30,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Artnrlager { get { return craftsMgtTools.csvDecode( this.getFieldValue(31) );} set { this.setFieldValue(31,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 18) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Artnrlager { get { return this.getFieldValue(31);} set { this.setFieldValue(31,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Lagerort { get { return craftsMgtTools.csvDecode( this.getFieldValue(32) );} set { this.setFieldValue(32,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 15) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lagerort { get { return this.getFieldValue(32);} set { this.setFieldValue(32,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Minbest { get { return craftsMgtTools.StringToDouble( this.getFieldValue(33) );} set { this.setFieldValue(33,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Minbest { get { return this.getFieldValue(33);} set { this.setFieldValue(33,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Bstbest { get { return craftsMgtTools.StringToDouble( this.getFieldValue(34) );} set { this.setFieldValue(34,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bstbest { get { return this.getFieldValue(34);} set { this.setFieldValue(34,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Lagbest { get { return craftsMgtTools.StringToDouble( this.getFieldValue(35) );} set { this.setFieldValue(35,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lagbest { get { return this.getFieldValue(35);} set { this.setFieldValue(35,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Invbest { get { return craftsMgtTools.StringToDouble( this.getFieldValue(36) );} set { this.setFieldValue(36,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Invbest { get { return this.getFieldValue(36);} set { this.setFieldValue(36,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Wekum { get { return craftsMgtTools.StringToDouble( this.getFieldValue(37) );} set { this.setFieldValue(37,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Wekum { get { return this.getFieldValue(37);} set { this.setFieldValue(37,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Wakum { get { return craftsMgtTools.StringToDouble( this.getFieldValue(38) );} set { this.setFieldValue(38,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Wakum { get { return this.getFieldValue(38);} set { this.setFieldValue(38,value); } }
		/// <summary>
		/// Date getter method
		/// </summary>
		public string m_Datumlager { get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(39));} set { this.setFieldValue(39,craftsMgtTools.DateStr_ODBC( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Datumlager { get { return this.getFieldValue(39);} set { this.setFieldValue(39,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Durchek { get { return craftsMgtTools.StringToDouble( this.getFieldValue(40) );} set { this.setFieldValue(40,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Durchek { get { return this.getFieldValue(40);} set { this.setFieldValue(40,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Lagerwert { get { return craftsMgtTools.StringToDouble( this.getFieldValue(41) );} set { this.setFieldValue(41,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lagerwert { get { return this.getFieldValue(41);} set { this.setFieldValue(41,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kzdrk1 { get { return craftsMgtTools.StringToInt( this.getFieldValue(42));} set { this.setFieldValue(42,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzdrk1 { get { return this.getFieldValue(42);} set { this.setFieldValue(42,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kzdrk2 { get { return craftsMgtTools.StringToInt( this.getFieldValue(43));} set { this.setFieldValue(43,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzdrk2 { get { return this.getFieldValue(43);} set { this.setFieldValue(43,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Eklohnh { get { return craftsMgtTools.StringToDouble( this.getFieldValue(44) );} set { this.setFieldValue(44,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Eklohnh { get { return this.getFieldValue(44);} set { this.setFieldValue(44,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Kzinventur { get { return craftsMgtTools.StringToInt( this.getFieldValue(45));} set { this.setFieldValue(45,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Kzinventur { get { return this.getFieldValue(45);} set { this.setFieldValue(45,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Gebinde { get { return craftsMgtTools.StringToDouble( this.getFieldValue(46) );} set { this.setFieldValue(46,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Gebinde { get { return this.getFieldValue(46);} set { this.setFieldValue(46,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Lkztextnr { get { return craftsMgtTools.csvDecode( this.getFieldValue(47) );} set { this.setFieldValue(47,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 2) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Lkztextnr { get { return this.getFieldValue(47);} set { this.setFieldValue(47,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_D6 { get { return craftsMgtTools.csvDecode( this.getFieldValue(48) );} set { this.setFieldValue(48,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 5) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_D6 { get { return this.getFieldValue(48);} set { this.setFieldValue(48,value); } }
		/// <summary>
		/// Date getter method
		/// </summary>
		public string m_Invdatum { get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(49));} set { this.setFieldValue(49,craftsMgtTools.DateStr_ODBC( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Invdatum { get { return this.getFieldValue(49);} set { this.setFieldValue(49,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Bildnummer { get { return craftsMgtTools.csvDecode( this.getFieldValue(50) );} set { this.setFieldValue(50,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 8) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Bildnummer { get { return this.getFieldValue(50);} set { this.setFieldValue(50,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Menge { get { return craftsMgtTools.StringToDouble( this.getFieldValue(51) );} set { this.setFieldValue(51,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Menge { get { return this.getFieldValue(51);} set { this.setFieldValue(51,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Vkladen { get { return craftsMgtTools.StringToDouble( this.getFieldValue(52) );} set { this.setFieldValue(52,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Vkladen { get { return this.getFieldValue(52);} set { this.setFieldValue(52,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Preiskz { get { return craftsMgtTools.StringToInt( this.getFieldValue(53));} set { this.setFieldValue(53,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Preiskz { get { return this.getFieldValue(53);} set { this.setFieldValue(53,value); } }
		/// <summary>
		/// Int getter method
		/// </summary>
		public int m_Textkz { get { return craftsMgtTools.StringToInt( this.getFieldValue(54));} set { this.setFieldValue(54,craftsMgtTools.IntToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Textkz { get { return this.getFieldValue(54);} set { this.setFieldValue(54,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_EANcode { get { return craftsMgtTools.csvDecode( this.getFieldValue(55) );} set { this.setFieldValue(55,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 14) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_EANcode { get { return this.getFieldValue(55);} set { this.setFieldValue(55,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_Gruppe { get { return craftsMgtTools.csvDecode( this.getFieldValue(56) );} set { this.setFieldValue(56,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 6) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Gruppe { get { return this.getFieldValue(56);} set { this.setFieldValue(56,value); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string m_D7 { get { return craftsMgtTools.csvDecode( this.getFieldValue(57) );} set { this.setFieldValue(57,craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value , 28) )  ); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_D7 { get { return this.getFieldValue(57);} set { this.setFieldValue(57,value); } }
		/// <summary>
		/// Bool getter method
		/// </summary>
		public bool m_KzVk2JN { get { return craftsMgtTools.StringToBool( this.getFieldValue(58));} set { this.setFieldValue(58,craftsMgtTools.BoolToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_KzVk2JN { get { return this.getFieldValue(58);} set { this.setFieldValue(58,value); } }
		/// <summary>
		/// Bool getter method
		/// </summary>
		public bool m_KzFremdJN { get { return craftsMgtTools.StringToBool( this.getFieldValue(59));} set { this.setFieldValue(59,craftsMgtTools.BoolToString( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_KzFremdJN { get { return this.getFieldValue(59);} set { this.setFieldValue(59,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_SollEkJe1 { get { return craftsMgtTools.StringToDouble( this.getFieldValue(60) );} set { this.setFieldValue(60,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_SollEkJe1 { get { return this.getFieldValue(60);} set { this.setFieldValue(60,value); } }
		/// <summary>
		/// Date getter method
		/// </summary>
		public string m_OmdDatum { get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(61));} set { this.setFieldValue(61,craftsMgtTools.DateStr_ODBC( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_OmdDatum { get { return this.getFieldValue(61);} set { this.setFieldValue(61,value); } }
		/// <summary>
		/// Number getter method
		/// </summary>
		public double m_Resbest { get { return craftsMgtTools.StringToDouble( this.getFieldValue(62) );} set { this.setFieldValue(62,craftsMgtTools.DoubleToCoreString_EN( value )); } }
		/// <summary>
		/// String getter method
		/// </summary>
		public string core_Resbest { get { return this.getFieldValue(62);} set { this.setFieldValue(62,value); } }
	}
}
