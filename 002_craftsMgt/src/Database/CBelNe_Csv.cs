/*
 * Gives named, typed access to the eleven columns of one CSV result row, which are declared by the
 * semicolon list passed to Attach. Each column's position in that list is the index its accessors
 * use. Text columns have two views: the m_ property decodes on read, and on write it normalizes
 * with a fixed length argument and then encodes, while the core_ property moves the stored text
 * unchanged. Numeric columns read through StringToDouble and write through DoubleToCoreString_EN,
 * so stored numbers keep one textual form.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database {
#region CBelNe_Csv

	public class CBelNe_Csv : SqlCsvResult {
		public CBelNe_Csv () {
			// The accessors below assume this order, with RecId at index 0 through TagesPreis at
			// index 10, so adding or moving a name means renumbering them.
			Attach("RecId;PrjNr;BelArt;BelNr;RefKey;NeKz;Gewicht;Gebinde;BasisPreis;KgJeBasis;TagesPreis");
		}

		/// <summary>
		/// RecId has no core_ twin; it is written with int.ToString and read back through
		/// StringToInt.
		/// </summary>
		public int RecId  {
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}

		public string m_PrjNr  {
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
			// Normalization runs before csvEncode, so the length argument 8 applies to the plain
			// value rather than to its encoded form.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		/// <summary>
		/// Skips csvDecode, csvEncode and NormalizeString, so whatever text is set here is exactly
		/// what m_PrjNr later hands to csvDecode.
		/// </summary>
		public string core_PrjNr {
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}
		public string m_BelArt  {
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
		}
		public string core_BelArt {
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}
		public string m_BelNr  {
			get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_BelNr {
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}
		/// <summary>
		/// RefKey is normalized with a length argument of 6, and NeKz below with 2.
		/// </summary>
		public string m_RefKey  {
			get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
		}
		public string core_RefKey {
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		public string m_NeKz  {
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
		}
		public string core_NeKz {
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}
		/// <summary>
		/// Written through DoubleToCoreString_EN and read through StringToDouble; core_Gewicht
		/// exposes that stored text directly.
		/// </summary>
		public double m_Gewicht  {
			get { return craftsMgtTools.StringToDouble(getFieldValue(6)); }
			set { setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_Gewicht {
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}
		public double m_Gebinde  {
			get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_Gebinde {
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}
		public double m_BasisPreis  {
			get { return craftsMgtTools.StringToDouble(getFieldValue(8)); }
			set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_BasisPreis {
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}
		public double m_KgJeBasis  {
			get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
			set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_KgJeBasis {
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}
		public double m_TagesPreis  {
			get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
			set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_TagesPreis {
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}

	}

#endregion

}
