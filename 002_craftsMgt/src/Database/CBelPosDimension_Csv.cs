/*
 * Gives typed access to one semicolon-separated row with the same named columns as the dimension
 * record, plus RecId at index 0. It uses the same pattern of m_ and core_ accessors: m_ properties
 * convert and encode, while core_ properties read and write the stored string as is.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelPosDimension_Csv : SqlCsvResult
	{
		/// <summary>
		/// The order of these names fixes the indexes below, from RecId at 0 to AttmStamp at 10.
		/// </summary>
		public CBelPosDimension_Csv() {
			Attach("RecId;PrjNr;BelArt;BelNr;RefKey;DimCode;DimValue;Quantity;Comment;CalcSumm;AttmStamp");
		}

		public int RecId {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{ setFieldValue(0, value.ToString());
			}
		}
		public string m_PrjNr {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(1), false);
			}
			set
			{ setFieldValue(1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8)));
			}
		}
		public string core_PrjNr {
			get {
				return getFieldValue(1);
			}
			set {
				setFieldValue(1, value);
			}
		}
		public string m_BelArt {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(2), false);
			}
			set
			{ setFieldValue(2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2)));
			}
		}
		public string core_BelArt {
			get {
				return getFieldValue(2);
			}
			set {
				setFieldValue(2, value);
			}
		}
		public string m_BelNr {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set
			{ setFieldValue(3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8)));
			}
		}
		public string core_BelNr {
			get {
				return getFieldValue(3);
			}
			set {
				setFieldValue(3, value);
			}
		}
		/// <summary>
		/// RefKey is passed to NormalizeString with 6 before csvEncode; the other string columns
		/// use 8, 2, 8, 20, 20, 50 and 32 in column order.
		/// </summary>
		public string m_RefKey {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(4), false);
			}
			set
			{ setFieldValue(4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 6)));
			}
		}
		public string core_RefKey {
			get {
				return getFieldValue(4);
			}
			set {
				setFieldValue(4, value);
			}
		}
		public string m_DimCode {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(5), false);
			}
			set
			{ setFieldValue(5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20)));
			}
		}
		public string core_DimCode {
			get {
				return getFieldValue(5);
			}
			set {
				setFieldValue(5, value);
			}
		}
		public string m_DimValue {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(6), false);
			}
			set
			{ setFieldValue(6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20)));
			}
		}
		public string core_DimValue {
			get {
				return getFieldValue(6);
			}
			set {
				setFieldValue(6, value);
			}
		}
		/// <summary>
		/// Quantity is the only double column here. It is written with DoubleToCoreString_EN and
		/// read with StringToDouble, without csv encoding.
		/// </summary>
		public double m_Quantity {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set
			{ setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_Quantity {
			get {
				return getFieldValue(7);
			}
			set {
				setFieldValue(7, value);
			}
		}
		public string m_Comment {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(8), false);
			}
			set
			{ setFieldValue(8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50)));
			}
		}
		public string core_Comment {
			get {
				return getFieldValue(8);
			}
			set {
				setFieldValue(8, value);
			}
		}
		/// <summary>
		/// CalcSumm is the only bool column. It is written with BoolToString and read with
		/// StringToBool, so a value set through core_CalcSumm must use the form BoolToString
		/// produces to read back as expected.
		/// </summary>
		public bool m_CalcSumm {
			get {
				return craftsMgtTools.StringToBool(getFieldValue(9));
			}
			set
			{ setFieldValue(9, craftsMgtTools.BoolToString( value));
			}
		}
		public string core_CalcSumm {
			get {
				return getFieldValue(9);
			}
			set {
				setFieldValue(9, value);
			}
		}
		public string m_AttmStamp {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(10), false);
			}
			set
			{ setFieldValue(10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 32)));
			}
		}
		/// <summary>
		/// Like every core_ accessor, this bypasses NormalizeString and csvEncode, so the string is
		/// stored without normalizing or encoding.
		/// </summary>
		public string core_AttmStamp {
			get {
				return getFieldValue(10);
			}
			set {
				setFieldValue(10, value);
			}
		}
	}

}
