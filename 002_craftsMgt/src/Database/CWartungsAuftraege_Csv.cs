/*
 * Holds one row of maintenance-order data as delimited text columns and offers each column as a
 * property that converts on every access. The constructor attaches a header of 23 column names,
 * and each property addresses its column by position in that list: RecId is 0, ObjektId is 1, and
 * so on up to Locked at 22. This matches the positions CWartungsAuftraege uses for 1 to 22. The m_
 * properties convert through craftsMgtTools on both read and write, while the core_ properties
 * read and write the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Klasse CWartungsAuftraege_Csv
    /// </summary>
    public class CWartungsAuftraege_Csv : SqlCsvResult
    {

		// Konstruktor
		public CWartungsAuftraege_Csv(): base()
		{
			// The order of names here fixes every index used below. Inserting, removing or
			// reordering a name shifts the columns the properties read and write.
			Attach("RecId;ObjektId;AnlagenId;Nr;PrjNr;Datum;BelNr;BelArt;Status;Termin;Uhrzeit;Monteur;Art;Ident;KdNr;Betreff;MfrStatus;MfrUpload;MfrDownload;MfrDone;MfrClosed;MfrIdent;Locked");
		}




		//Properties
		
		public int RecId
		{
			// RecId has no core_ form. It is written with int.ToString rather than IntToString,
			// which the other int columns use.
			get { return craftsMgtTools.StringToInt(this.getFieldValue(0)); }
			set { this.setFieldValue(0, value.ToString()); }
		}
		
		public int m_ObjektId
		{
			// Int columns parse with StringToInt on read and format with IntToString on write, so
			// the column itself always holds text.
			get { return craftsMgtTools.StringToInt(this.getFieldValue(1)); }
			set { this.setFieldValue(1, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_ObjektId
		{
			get { return this.getFieldValue(1); }
			set { this.setFieldValue(1, value); }
		}
		
		public int m_AnlagenId
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(2)); }
			set { this.setFieldValue(2, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_AnlagenId
		{
			get { return this.getFieldValue(2); }
			set { this.setFieldValue(2, value); }
		}
		
		public string m_Nr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(3), false); }
			// The setter normalizes first and encodes second, so the width 20 given to
			// NormalizeString applies to the plain text before csvEncode runs. The getter undoes
			// only the encoding, with csvDecode, not the normalization.
			set { this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		
		public string core_Nr
		{
			// core_ accessors skip csvDecode and csvEncode. Text written here must already be in
			// the encoded form that the m_ getter expects.
			get { return this.getFieldValue(3); }
			set { this.setFieldValue(3, value); }
		}
		
		public string m_PrjNr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(4), false); }
			set { this.setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		
		public string core_PrjNr
		{
			get { return this.getFieldValue(4); }
			set { this.setFieldValue(4, value); }
		}
		
		public string m_Datum
		{
			// Date columns pass through DateStr_ODBC in both directions, so reading and writing
			// apply the same conversion. The stored text is whatever that function returns.
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(5)); }
			set { this.setFieldValue(5, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_Datum
		{
			get { return this.getFieldValue(5); }
			set { this.setFieldValue(5, value); }
		}
		
		public string m_BelNr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(6), false); }
			set { this.setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		
		public string core_BelNr
		{
			get { return this.getFieldValue(6); }
			set { this.setFieldValue(6, value); }
		}
		
		public string m_BelArt
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(7), false); }
			set { this.setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
		}
		
		public string core_BelArt
		{
			get { return this.getFieldValue(7); }
			set { this.setFieldValue(7, value); }
		}
		
		public int m_Status
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(8)); }
			set { this.setFieldValue(8, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_Status
		{
			get { return this.getFieldValue(8); }
			set { this.setFieldValue(8, value); }
		}
		
		public string m_Termin
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(9)); }
			set { this.setFieldValue(9, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_Termin
		{
			get { return this.getFieldValue(9); }
			set { this.setFieldValue(9, value); }
		}
		
		public string m_Uhrzeit
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(10), false); }
			set { this.setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		
		public string core_Uhrzeit
		{
			get { return this.getFieldValue(10); }
			set { this.setFieldValue(10, value); }
		}
		
		public string m_Monteur
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(11), false); }
			// Follows the same normalize-then-encode path as m_Nr with a width of 4. Each text
			// column has its own width: PrjNr and BelNr 8, BelArt 2, Uhrzeit 20, KdNr 15, Betreff
			// 80 and MfrIdent 30.
			set { this.setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
		}
		
		public string core_Monteur
		{
			get { return this.getFieldValue(11); }
			set { this.setFieldValue(11, value); }
		}
		
		public int m_Art
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(12)); }
			set { this.setFieldValue(12, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_Art
		{
			get { return this.getFieldValue(12); }
			set { this.setFieldValue(12, value); }
		}
		
		public int m_Ident
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(13)); }
			set { this.setFieldValue(13, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_Ident
		{
			get { return this.getFieldValue(13); }
			set { this.setFieldValue(13, value); }
		}
		
		public string m_KdNr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(14), false); }
			set { this.setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}
		
		public string core_KdNr
		{
			get { return this.getFieldValue(14); }
			set { this.setFieldValue(14, value); }
		}
		
		public string m_Betreff
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(15), false); }
			set { this.setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); }
		}
		
		public string core_Betreff
		{
			get { return this.getFieldValue(15); }
			set { this.setFieldValue(15, value); }
		}
		
		public int m_MfrStatus
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(16)); }
			set { this.setFieldValue(16, craftsMgtTools.IntToString(value)); }
		}
		
		public string core_MfrStatus
		{
			get { return this.getFieldValue(16); }
			set { this.setFieldValue(16, value); }
		}
		
		public string m_MfrUpload
		{
			// MfrUpload, MfrDownload, MfrDone and MfrClosed are handled as dates here, through the
			// same DateStr_ODBC path as Datum and Termin, while CWartungsAuftraege reads them as
			// plain strings.
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(17)); }
			set { this.setFieldValue(17, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_MfrUpload
		{
			get { return this.getFieldValue(17); }
			set { this.setFieldValue(17, value); }
		}
		
		public string m_MfrDownload
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(18)); }
			set { this.setFieldValue(18, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_MfrDownload
		{
			get { return this.getFieldValue(18); }
			set { this.setFieldValue(18, value); }
		}
		
		public string m_MfrDone
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(19)); }
			set { this.setFieldValue(19, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_MfrDone
		{
			get { return this.getFieldValue(19); }
			set { this.setFieldValue(19, value); }
		}
		
		public string m_MfrClosed
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(20)); }
			set { this.setFieldValue(20, craftsMgtTools.DateStr_ODBC(value)); }
		}
		
		public string core_MfrClosed
		{
			get { return this.getFieldValue(20); }
			set { this.setFieldValue(20, value); }
		}
		
		public string m_MfrIdent
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(21), false); }
			set { this.setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		
		public string core_MfrIdent
		{
			get { return this.getFieldValue(21); }
			set { this.setFieldValue(21, value); }
		}
		
		public bool m_Locked
		{
			// Locked is the only bool column, converted with StringToBool on read and BoolToString
			// on write.
			get { return craftsMgtTools.StringToBool(this.getFieldValue(22)); }
			set { this.setFieldValue(22, craftsMgtTools.BoolToString(value)); }
		}
		
		public string core_Locked
		{
			get { return this.getFieldValue(22); }
			set { this.setFieldValue(22, value); }
		}

	}
}
