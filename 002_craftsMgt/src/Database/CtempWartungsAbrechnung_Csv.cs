/*
 * Gives typed access to one row of a 35-column CSV result holding the same field names as the
 * record wrapper CtempWartungsAbrechnung, with RecId added in front at index 0. The constructor
 * registers the column names, and each property addresses its column by its position in that list.
 * Each field after RecId has an m_ property that converts between the stored text and a typed
 * value, and a core_ property that reads or writes the stored text unchanged. The conversion
 * depends on the kind of field: integers, doubles, the bool, dates and text each use their own
 * pair of craftsMgtTools helpers.
 */
using System.Windows.Forms;

namespace craftsMgt.Database
{
	// ========================================================================================================================
	// class CtempWartungsAbrechnung_Csv
	//	wrapper für 'tempWartungsAbrechnung' => sql
	//		'sqlResults' wird für csv-downloads und csv-Ausgabe genutzt.
	// ========================================================================================================================
	public class CtempWartungsAbrechnung_Csv : CsvObjects.SqlCsvResult
	{
		// ====================================================================================================
		// Constructor
		// ====================================================================================================
		public CtempWartungsAbrechnung_Csv()
		{
			// The column order here fixes the indices below, from RecId at 0 and Ident at 1 up to
			// GesamtBetr at 34. Inserting a name shifts every later column, so the index in each
			// later property would have to move with it.
			this.Attach( "RecId;Ident;Nr;Beginn;Ende;KdNr;RechnAn;VertrArt;Artnr;AbgerBis;Perioden;PrPeriode;Periode;VonDatum;BisDatum;Menge;Einheit;Ktxt;Gebinde;VkMat;VkLohn;EP;RabattVH;VerlPeriod;VerlAm;VerlUm;VerlUnit;NewVerlAm;NewEnde;Done;GP;RabattBetr;Betrag;GesamtGP;GesamtBetr" ) ;
		}
		/// <summary>
		/// Writes with value.ToString(), unlike the other integer fields, which write with
		/// IntToString.
		/// </summary>
		public int		RecId		{ get { return craftsMgtTools.StringToInt(this.getFieldValue(0));}set{this.setFieldValue(0,value.ToString());}}
		/// <summary>
		/// Integer fields read with StringToInt and write with IntToString. For example, m_Perioden
		/// = 12 stores IntToString(12) at index 10; core_Perioden then returns that text, and
		/// m_Perioden parses it back.
		/// </summary>
		public int		m_Ident		{ get { return craftsMgtTools.StringToInt(this.getFieldValue(1));}set{this.setFieldValue(1,craftsMgtTools.IntToString(value));}}
		public string	core_Ident	{ get { return this.getFieldValue(1);}set{this.setFieldValue(1,value);}}
		/// <summary>
		/// Text fields pass through NormalizeString with their own limit and then csvEncode, and
		/// reads apply csvDecode with false. The limits are 20 here and for Artnr, 15 for KdNr and
		/// RechnAn, 1 for VertrArt, Periode and VerlUnit, 6 for Einheit and 250 for Ktxt.
		/// </summary>
		public string	m_Nr		{ get { return craftsMgtTools.csvDecode(this.getFieldValue(2), false);}set{this.setFieldValue(2,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));}}
		/// <summary>
		/// The core_ forms skip every conversion, so anything assigned through them must already be
		/// in the stored form that the m_ getter expects.
		/// </summary>
		public string	core_Nr	{ get { return this.getFieldValue(2);}set{this.setFieldValue(2,value);}}
		/// <summary>
		/// Dates go through DateStr_ODBC on both read and write, so the same helper is applied to
		/// the stored text and to the caller's value.
		/// </summary>
		public string	m_Beginn	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(3));}set{this.setFieldValue(3,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_Beginn	{ get { return this.getFieldValue(3);}set{this.setFieldValue(3,value);}}
		public string	m_Ende		{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(4));}set{this.setFieldValue(4,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_Ende	{ get { return this.getFieldValue(4);}set{this.setFieldValue(4,value);}}
		/// <summary>
		/// KdNr and RechnAn share the limit 15.
		/// </summary>
		public string	m_KdNr		{ get { return craftsMgtTools.csvDecode(this.getFieldValue(5), false);}set{this.setFieldValue(5,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15)));}}
		public string	core_KdNr	{ get { return this.getFieldValue(5);}set{this.setFieldValue(5,value);}}
		public string	m_RechnAn	{ get { return craftsMgtTools.csvDecode(this.getFieldValue(6), false);}set{this.setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15)));}}
		public string	core_RechnAn	{ get { return this.getFieldValue(6);}set{this.setFieldValue(6,value);}}
		/// <summary>
		/// Uses the smallest limit, 1, which Periode and VerlUnit share.
		/// </summary>
		public string	m_VertrArt	{ get { return craftsMgtTools.csvDecode(this.getFieldValue(7), false);}set{this.setFieldValue(7,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));}}
		public string	core_VertrArt	{ get { return this.getFieldValue(7);}set{this.setFieldValue(7,value);}}
		public string	m_Artnr		{ get { return craftsMgtTools.csvDecode(this.getFieldValue(8), false);}set{this.setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));}}
		public string	core_Artnr	{ get { return this.getFieldValue(8);}set{this.setFieldValue(8,value);}}
		public string	m_AbgerBis	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(9));}set{this.setFieldValue(9,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_AbgerBis	{ get { return this.getFieldValue(9);}set{this.setFieldValue(9,value);}}
		public int		m_Perioden	{ get { return craftsMgtTools.StringToInt(this.getFieldValue(10));}set{this.setFieldValue(10,craftsMgtTools.IntToString(value));}}
		public string	core_Perioden	{ get { return this.getFieldValue(10);}set{this.setFieldValue(10,value);}}
		public int		m_PrPeriode	{ get { return craftsMgtTools.StringToInt(this.getFieldValue(11));}set{this.setFieldValue(11,craftsMgtTools.IntToString(value));}}
		public string	core_PrPeriode	{ get { return this.getFieldValue(11);}set{this.setFieldValue(11,value);}}
		public string	m_Periode	{ get { return craftsMgtTools.csvDecode(this.getFieldValue(12), false);}set{this.setFieldValue(12,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));}}
		public string	core_Periode	{ get { return this.getFieldValue(12);}set{this.setFieldValue(12,value);}}
		public string	m_VonDatum	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(13));}set{this.setFieldValue(13,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_VonDatum	{ get { return this.getFieldValue(13);}set{this.setFieldValue(13,value);}}
		public string	m_BisDatum	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(14));}set{this.setFieldValue(14,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_BisDatum	{ get { return this.getFieldValue(14);}set{this.setFieldValue(14,value);}}
		/// <summary>
		/// Doubles are stored with DoubleToCoreString_EN and read back with StringToDouble;
		/// assigning through core_Menge skips both.
		/// </summary>
		public double	m_Menge		{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(15));}set{this.setFieldValue(15,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_Menge	{ get { return this.getFieldValue(15);}set{this.setFieldValue(15,value);}}
		public string	m_Einheit	{ get { return craftsMgtTools.csvDecode(this.getFieldValue(16), false);}set{this.setFieldValue(16,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,6)));}}
		public string	core_Einheit	{ get { return this.getFieldValue(16);}set{this.setFieldValue(16,value);}}
		public string	m_Ktxt		{ get { return craftsMgtTools.csvDecode(this.getFieldValue(17), false);}set{this.setFieldValue(17,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,250)));}}
		public string	core_Ktxt	{ get { return this.getFieldValue(17);}set{this.setFieldValue(17,value);}}
		public double	m_Gebinde	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(18));}set{this.setFieldValue(18,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_Gebinde	{ get { return this.getFieldValue(18);}set{this.setFieldValue(18,value);}}
		public double	m_VkMat		{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(19));}set{this.setFieldValue(19,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_VkMat	{ get { return this.getFieldValue(19);}set{this.setFieldValue(19,value);}}
		public double	m_VkLohn	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(20));}set{this.setFieldValue(20,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_VkLohn	{ get { return this.getFieldValue(20);}set{this.setFieldValue(20,value);}}
		public double	m_EP		{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(21));}set{this.setFieldValue(21,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_EP	{ get { return this.getFieldValue(21);}set{this.setFieldValue(21,value);}}
		public double	m_RabattVH	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(22));}set{this.setFieldValue(22,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_RabattVH	{ get { return this.getFieldValue(22);}set{this.setFieldValue(22,value);}}
		/// <summary>
		/// VerlPeriod and VerlUm follow the same integer round trip as Perioden.
		/// </summary>
		public int		m_VerlPeriod	{ get { return craftsMgtTools.StringToInt(this.getFieldValue(23));}set{this.setFieldValue(23,craftsMgtTools.IntToString(value));}}
		public string	core_VerlPeriod	{ get { return this.getFieldValue(23);}set{this.setFieldValue(23,value);}}
		public string	m_VerlAm	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(24));}set{this.setFieldValue(24,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_VerlAm	{ get { return this.getFieldValue(24);}set{this.setFieldValue(24,value);}}
		public int		m_VerlUm	{ get { return craftsMgtTools.StringToInt(this.getFieldValue(25));}set{this.setFieldValue(25,craftsMgtTools.IntToString(value));}}
		public string	core_VerlUm	{ get { return this.getFieldValue(25);}set{this.setFieldValue(25,value);}}
		public string	m_VerlUnit	{ get { return craftsMgtTools.csvDecode(this.getFieldValue(26), false);}set{this.setFieldValue(26,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));}}
		public string	core_VerlUnit	{ get { return this.getFieldValue(26);}set{this.setFieldValue(26,value);}}
		/// <summary>
		/// NewVerlAm and NewEnde use the same DateStr_ODBC round trip as VerlAm and Ende.
		/// </summary>
		public string	m_NewVerlAm	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(27));}set{this.setFieldValue(27,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_NewVerlAm	{ get { return this.getFieldValue(27);}set{this.setFieldValue(27,value);}}
		public string	m_NewEnde	{ get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(28));}set{this.setFieldValue(28,craftsMgtTools.DateStr_ODBC(value));}}
		public string	core_NewEnde	{ get { return this.getFieldValue(28);}set{this.setFieldValue(28,value);}}
		/// <summary>
		/// Done is stored with BoolToString and read back with StringToBool.
		/// </summary>
		public bool		m_Done		{ get { return craftsMgtTools.StringToBool(this.getFieldValue(29));}set{this.setFieldValue(29,craftsMgtTools.BoolToString(value));}}
		public string	core_Done	{ get { return this.getFieldValue(29);}set{this.setFieldValue(29,value);}}
		public double	m_GP		{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(30));}set{this.setFieldValue(30,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_GP	{ get { return this.getFieldValue(30);}set{this.setFieldValue(30,value);}}
		public double	m_RabattBetr	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(31));}set{this.setFieldValue(31,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_RabattBetr	{ get { return this.getFieldValue(31);}set{this.setFieldValue(31,value);}}
		public double	m_Betrag	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(32));}set{this.setFieldValue(32,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_Betrag	{ get { return this.getFieldValue(32);}set{this.setFieldValue(32,value);}}
		public double	m_GesamtGP	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(33));}set{this.setFieldValue(33,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_GesamtGP	{ get { return this.getFieldValue(33);}set{this.setFieldValue(33,value);}}
		/// <summary>
		/// GesamtBetr is the last column, at index 34, which matches the 35 names in the Attach
		/// string.
		/// </summary>
		public double	m_GesamtBetr	{ get { return craftsMgtTools.StringToDouble(this.getFieldValue(34));}set{this.setFieldValue(34,craftsMgtTools.DoubleToCoreString_EN(value));}}
		public string	core_GesamtBetr	{ get { return this.getFieldValue(34);}set{this.setFieldValue(34,value);}}
	}
}
