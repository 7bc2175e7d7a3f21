/*
 * Gives typed access to one row of a six-column CSV result: the constructor registers the column
 * names with Attach, and each property reads or writes a column by its position in that list, with
 * the m_ forms converting values and the core_ forms moving the stored string unchanged.
 */
using System.Windows.Forms;

namespace craftsMgt.Database
{
	// ========================================================================================================================
	// class CtempValueList_Csv
	//	wrapper für 'tempValueList' => sql
	//		'sqlResults' wird für csv-downloads und csv-Ausgabe genutzt.
	// ========================================================================================================================
	public class CtempValueList_Csv : CsvObjects.SqlCsvResult
	{
		// ====================================================================================================
		// Constructor
		// ====================================================================================================
		public CtempValueList_Csv()
		{
			// The order of names here fixes the indices used below: RecId is 0, Key 1, LfdNr 2,
			// Descr 3, Value1 4 and Value2 5. Reordering this string without changing those
			// indices would bind properties to the wrong columns.
			this.Attach( "RecId;Key;LfdNr;Descr;Value1;Value2" ) ;
		}
		/// <summary>
		/// Writes with value.ToString(), while m_LfdNr writes with IntToString; both read back
		/// through StringToInt.
		/// </summary>
		public int		RecId		{ get { return craftsMgtTools.StringToInt(this.getFieldValue(0));}set{this.setFieldValue(0,value.ToString());}}
		/// <summary>
		/// Writes pass the value through NormalizeString with limit 50 and then csvEncode, and
		/// reads undo the encoding with csvDecode. core_Key bypasses both steps, so text assigned
		/// there must already be in the stored form.
		/// </summary>
		public string	m_Key { get { return craftsMgtTools.csvDecode(this.getFieldValue(1), false); } set { this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string	core_Key	{ get { return this.getFieldValue(1);}set{this.setFieldValue(1,value);}}
		public int		m_LfdNr		{ get { return craftsMgtTools.StringToInt(this.getFieldValue(2));}set{this.setFieldValue(2,craftsMgtTools.IntToString(value));}}
		public string	core_LfdNr	{ get { return this.getFieldValue(2);}set{this.setFieldValue(2,value);}}
		public string	m_Descr { get { return craftsMgtTools.csvDecode(this.getFieldValue(3), false); } set { this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string	core_Descr	{ get { return this.getFieldValue(3);}set{this.setFieldValue(3,value);}}
		/// <summary>
		/// Value1 and Value2 use a limit of 250, where Key and Descr use 50.
		/// </summary>
		public string	m_Value1 { get { return craftsMgtTools.csvDecode(this.getFieldValue(4), false); } set { this.setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250))); } }
		public string	core_Value1	{ get { return this.getFieldValue(4);}set{this.setFieldValue(4,value);}}
		public string	m_Value2 { get { return craftsMgtTools.csvDecode(this.getFieldValue(5), false); } set { this.setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250))); } }
		public string	core_Value2	{ get { return this.getFieldValue(5);}set{this.setFieldValue(5,value);}}
	}
}
