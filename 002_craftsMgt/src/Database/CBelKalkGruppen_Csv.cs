/*
 * Gives typed access to one row of a semicolon-separated result whose column order is fixed by the
 * Attach call in the constructor. Every accessor reads or writes by column position through
 * getFieldValue and setFieldValue. Each column except RecId has two forms: an m_ property that
 * converts between the stored string and an int, double or decoded string, and a core_ property
 * that passes the stored string through unchanged. String columns go through NormalizeString with
 * a per-column number and then csvEncode on write, and through csvDecode on read. Doubles are
 * written with DoubleToCoreString_EN and read with StringToDouble.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database {
	public class CBelKalkGruppen_Csv : SqlCsvResult {
		/// <summary>
		/// The position of each name in this list is the index the properties below use, so RecId
		/// is 0 and MLohnH is 14; reordering or inserting a name here shifts every index, and all
		/// accessors must change to match.
		/// </summary>
		public CBelKalkGruppen_Csv() {
			Attach("RecId;PrjNr;BelArt;BelNr;Nr;VhMat;VhLohn;VhFremd;VhNe;VhSonst;Name;LohnAnt1;LohnAnt2;Faktor1;MLohnH");
		}

		/// <summary>
		/// RecId has no core_ form and is written with plain ToString, while m_Nr is written
		/// through IntToString.
		/// </summary>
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
		/// <summary>
		/// The core_ setters store the string exactly as given, so a value written here must
		/// already be in the encoded form that the m_ getter will decode.
		/// </summary>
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
		public int m_Nr {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(4));
			}
			set
			{ setFieldValue(4, craftsMgtTools.IntToString( value));
			}
		}
		public string core_Nr {
			get {
				return getFieldValue(4);
			}
			set {
				setFieldValue(4, value);
			}
		}
		/// <summary>
		/// Double columns are written with DoubleToCoreString_EN and read back with StringToDouble,
		/// the same pair used for every double column down to MLohnH.
		/// </summary>
		public double m_VhMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(5));
			}
			set
			{ setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_VhMat {
			get {
				return getFieldValue(5);
			}
			set {
				setFieldValue(5, value);
			}
		}
		public double m_VhLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(6));
			}
			set
			{ setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_VhLohn {
			get {
				return getFieldValue(6);
			}
			set {
				setFieldValue(6, value);
			}
		}
		public double m_VhFremd {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set
			{ setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_VhFremd {
			get {
				return getFieldValue(7);
			}
			set {
				setFieldValue(7, value);
			}
		}
		public double m_VhNe {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(8));
			}
			set
			{ setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_VhNe {
			get {
				return getFieldValue(8);
			}
			set {
				setFieldValue(8, value);
			}
		}
		public double m_VhSonst {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(9));
			}
			set
			{ setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_VhSonst {
			get {
				return getFieldValue(9);
			}
			set {
				setFieldValue(9, value);
			}
		}
		/// <summary>
		/// Name is the widest string column in this row. It is passed to NormalizeString with 20
		/// before encoding, against 8 for PrjNr and BelNr and 2 for BelArt.
		/// </summary>
		public string m_Name {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(10), false);
			}
			set
			{ setFieldValue(10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20)));
			}
		}
		public string core_Name {
			get {
				return getFieldValue(10);
			}
			set {
				setFieldValue(10, value);
			}
		}
		public double m_LohnAnt1 {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(11));
			}
			set
			{ setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_LohnAnt1 {
			get {
				return getFieldValue(11);
			}
			set {
				setFieldValue(11, value);
			}
		}
		public double m_LohnAnt2 {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(12));
			}
			set
			{ setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_LohnAnt2 {
			get {
				return getFieldValue(12);
			}
			set {
				setFieldValue(12, value);
			}
		}
		public double m_Faktor1 {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(13));
			}
			set
			{ setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		public string core_Faktor1 {
			get {
				return getFieldValue(13);
			}
			set {
				setFieldValue(13, value);
			}
		}
		public double m_MLohnH {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(14));
			}
			set
			{ setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN( value));
			}
		}
		/// <summary>
		/// Like every core_ accessor, this bypasses StringToDouble and DoubleToCoreString_EN, so
		/// the text is stored and returned as is.
		/// </summary>
		public string core_MLohnH {
			get {
				return getFieldValue(14);
			}
			set {
				setFieldValue(14, value);
			}
		}
	}

}
