/*
 * Maps one row of a CSV result with fourteen columns onto typed properties. Each m_ property
 * converts between stored text and int, double, bool or string through craftsMgtTools. Each core_
 * property exposes the stored text unchanged.
 */
namespace craftsMgt.Database
{
	using craftsMgt;
	using alvoBex;
	using craftsMgt.CsvObjects;
	
	public class CtmpGAEBImport_Csv : craftsMgt.CsvObjects.SqlCsvResult {
		public CtmpGAEBImport_Csv()
		{
			// The position in this semicolon list is the index used below: RecId is 0, LfdNr 1,
			// and so on up to OZShort 13. Because RecId takes 0, every other name has the same
			// number as in CtmpGAEBImport.
			Attach("RecId;LfdNr;UnknAddr;OZ;Menge;Bez;EP;GP;RabVH;NEP;OZMaske;OZMasked;OZPublic;OZShort");
		}
		// Database field definitions
		public int RecId {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set {
				// RecId is written with plain int.ToString, while LfdNr goes through
				// craftsMgtTools.IntToString.
				setFieldValue(0, ((int)(value)).ToString());
			}
		}
		public int m_LfdNr {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(1));
			}
			set {
				setFieldValue(1, craftsMgtTools.IntToString(value));
			}
		}
		/// <summary>
		/// The core_ setters store text as given, without normalizing or csvEncode, so text written
		/// here must already be in stored form.
		/// </summary>
		public string core_LfdNr {
			get {
				return getFieldValue(1);
			}
			set {
				setFieldValue(1, value);
			}
		}
		public string m_UnknAddr {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(2), false);
			}
			set {
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}
		public string core_UnknAddr {
			get {
				return getFieldValue(2);
			}
			set {
				setFieldValue(2, value);
			}
		}
		public string m_OZ {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set {
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_OZ {
			get {
				return getFieldValue(3);
			}
			set {
				setFieldValue(3, value);
			}
		}
		public double m_Menge {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(4));
			}
			set {
				// Doubles are written with DoubleToCoreString_EN and read back with
				// StringToDouble. EP, GP and RabVH use the same pair.
				setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_Menge {
			get {
				return getFieldValue(4);
			}
			set {
				setFieldValue(4, value);
			}
		}
		public string m_Bez {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(5), false);
			}
			set {
				// Bez is normalized with width 55, the widest text column here. UnknAddr and
				// OZMaske use 10, and the OZ columns use 20.
				setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 55)));
			}
		}
		public string core_Bez {
			get {
				return getFieldValue(5);
			}
			set {
				setFieldValue(5, value);
			}
		}
		public double m_EP {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(6));
			}
			set {
				setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EP {
			get {
				return getFieldValue(6);
			}
			set {
				setFieldValue(6, value);
			}
		}
		public double m_GP {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set {
				setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_GP {
			get {
				return getFieldValue(7);
			}
			set {
				setFieldValue(7, value);
			}
		}
		public double m_RabVH {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(8));
			}
			set {
				setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_RabVH {
			get {
				return getFieldValue(8);
			}
			set {
				setFieldValue(8, value);
			}
		}
		public bool m_NEP {
			get {
				return craftsMgtTools.StringToBool(getFieldValue(9));
			}
			set {
				// The flag is stored as text through BoolToString and read back through
				// StringToBool.
				setFieldValue(9, craftsMgtTools.BoolToString(value));
			}
		}
		public string core_NEP {
			get {
				return getFieldValue(9);
			}
			set {
				setFieldValue(9, value);
			}
		}
		public string m_OZMaske {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(10), false);
			}
			set {
				setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}
		public string core_OZMaske {
			get {
				return getFieldValue(10);
			}
			set {
				setFieldValue(10, value);
			}
		}
		public string m_OZMasked {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(11), false);
			}
			set {
				setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_OZMasked {
			get {
				return getFieldValue(11);
			}
			set {
				setFieldValue(11, value);
			}
		}
		public string m_OZPublic {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(12), false);
			}
			set {
				setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_OZPublic {
			get {
				return getFieldValue(12);
			}
			set {
				setFieldValue(12, value);
			}
		}
		public string m_OZShort {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(13), false);
			}
			set {
				// The last column, index 13, follows the same normalize, encode and decode path as
				// the other OZ text columns.
				setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_OZShort {
			get {
				return getFieldValue(13);
			}
			set {
				setFieldValue(13, value);
			}
		}
	}
}
