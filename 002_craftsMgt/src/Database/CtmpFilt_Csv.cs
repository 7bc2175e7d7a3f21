/*
 * Maps one row of a CSV result with the columns RecId, Ident, Name and Wert onto typed properties.
 * Each m_ property converts between stored text and a typed value through craftsMgtTools. Each
 * core_ property reads or writes the stored text unchanged.
 */
namespace craftsMgt.Database
{
	using craftsMgt;
	using alvoBex;
	using craftsMgt.CsvObjects;
	
	public class CtmpFilt_Csv : craftsMgt.CsvObjects.SqlCsvResult {
		public CtmpFilt_Csv()
		{
			Attach("RecId;Ident;Name;Wert");
		}
		// Database field definitions
		public int RecId {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set {
				setFieldValue(0, ((int)(value)).ToString());
			}
		}
		public int m_Ident {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(1));
			}
			set {
				setFieldValue(1, craftsMgtTools.IntToString(value));
			}
		}
		public string core_Ident {
			get {
				return getFieldValue(1);
			}
			set {
				setFieldValue(1, value);
			}
		}
		public string m_Name {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(2), false);
			}
			set {
				// The value passes through NormalizeString with width 50 and then csvEncode before
				// it is stored. The getter undoes only the encoding, via csvDecode.
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
			}
		}
		public string core_Name {
			get {
				return getFieldValue(2);
			}
			set {
				setFieldValue(2, value);
			}
		}
		public string m_Wert {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set {
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
			}
		}
		public string core_Wert {
			get {
				return getFieldValue(3);
			}
			set {
				setFieldValue(3, value);
			}
		}
	}
}
