/*
 * Maps one row of a CSV result with twenty-four columns onto typed properties. The row holds a
 * record id, four identifying text columns, an int group number, seventeen double columns and a
 * trailing name. Each m_ property converts between stored text and a typed value through
 * craftsMgtTools. Each core_ property exposes the stored text unchanged.
 */
namespace craftsMgt.Database
{
	using craftsMgt;
	using alvoBex;
	using craftsMgt.CsvObjects;
	
	public class CtmpKGSummen_Csv : craftsMgt.CsvObjects.SqlCsvResult {
		public CtmpKGSummen_Csv()
		{
			// The indexes used below are positions in this list, 0 to 23. Inserting a name
			// anywhere but the end shifts every later index, and each getFieldValue and
			// setFieldValue call after it would then have to change.
			Attach("RecId;PrjNr;BelArt;BelNr;RefKey;KGruppe;EkMat;VkMat;EkLohn;VkLohn;EkFremd;VkFremd;Zeit;DBMat;DBLohn;DBFremd;AufMat;AufLohn;AufFremd;FixMat;FixLohn;LohnAnt1;LohnAnt2;KgName");
		}
		// Database field definitions
		public int RecId {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set {
				// Only RecId uses plain int.ToString; KGruppe goes through IntToString.
				setFieldValue(0, ((int)(value)).ToString());
			}
		}
		public string m_PrjNr {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(1), false);
			}
			set {
				// Setting PrjNr runs the value through NormalizeString with width 8, then
				// csvEncode, and stores the result in column 1. Reading runs csvDecode on the
				// stored text.
				setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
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
			set {
				// Width 2, the narrowest text column. BelNr uses 8, RefKey 6 and KgName 20.
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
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
			set {
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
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
		public string m_RefKey {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(4), false);
			}
			set {
				setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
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
		public int m_KGruppe {
			get {
				return craftsMgtTools.StringToInt(getFieldValue(5));
			}
			set {
				// The only int column besides RecId, converted with IntToString and StringToInt.
				setFieldValue(5, craftsMgtTools.IntToString(value));
			}
		}
		public string core_KGruppe {
			get {
				return getFieldValue(5);
			}
			set {
				setFieldValue(5, value);
			}
		}
		public double m_EkMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(6));
			}
			set {
				// Columns 6 through 22 are seventeen doubles, all written with
				// DoubleToCoreString_EN and read with StringToDouble.
				setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EkMat {
			get {
				return getFieldValue(6);
			}
			set {
				setFieldValue(6, value);
			}
		}
		public double m_VkMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set {
				setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_VkMat {
			get {
				return getFieldValue(7);
			}
			set {
				setFieldValue(7, value);
			}
		}
		public double m_EkLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(8));
			}
			set {
				setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EkLohn {
			get {
				return getFieldValue(8);
			}
			set {
				setFieldValue(8, value);
			}
		}
		public double m_VkLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(9));
			}
			set {
				setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_VkLohn {
			get {
				return getFieldValue(9);
			}
			set {
				setFieldValue(9, value);
			}
		}
		public double m_EkFremd {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(10));
			}
			set {
				setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EkFremd {
			get {
				return getFieldValue(10);
			}
			set {
				setFieldValue(10, value);
			}
		}
		public double m_VkFremd {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(11));
			}
			set {
				setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_VkFremd {
			get {
				return getFieldValue(11);
			}
			set {
				setFieldValue(11, value);
			}
		}
		public double m_Zeit {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(12));
			}
			set {
				// Zeit sits among the amount columns and is stored as a double like them.
				setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_Zeit {
			get {
				return getFieldValue(12);
			}
			set {
				setFieldValue(12, value);
			}
		}
		public double m_DBMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(13));
			}
			set {
				setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_DBMat {
			get {
				return getFieldValue(13);
			}
			set {
				setFieldValue(13, value);
			}
		}
		public double m_DBLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(14));
			}
			set {
				setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_DBLohn {
			get {
				return getFieldValue(14);
			}
			set {
				setFieldValue(14, value);
			}
		}
		public double m_DBFremd {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(15));
			}
			set {
				setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_DBFremd {
			get {
				return getFieldValue(15);
			}
			set {
				setFieldValue(15, value);
			}
		}
		public double m_AufMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(16));
			}
			set {
				setFieldValue(16, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_AufMat {
			get {
				return getFieldValue(16);
			}
			set {
				setFieldValue(16, value);
			}
		}
		public double m_AufLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(17));
			}
			set {
				setFieldValue(17, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_AufLohn {
			get {
				return getFieldValue(17);
			}
			set {
				setFieldValue(17, value);
			}
		}
		public double m_AufFremd {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(18));
			}
			set {
				setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_AufFremd {
			get {
				return getFieldValue(18);
			}
			set {
				setFieldValue(18, value);
			}
		}
		public double m_FixMat {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(19));
			}
			set {
				setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_FixMat {
			get {
				return getFieldValue(19);
			}
			set {
				setFieldValue(19, value);
			}
		}
		public double m_FixLohn {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(20));
			}
			set {
				setFieldValue(20, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_FixLohn {
			get {
				return getFieldValue(20);
			}
			set {
				setFieldValue(20, value);
			}
		}
		public double m_LohnAnt1 {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(21));
			}
			set {
				setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_LohnAnt1 {
			get {
				return getFieldValue(21);
			}
			set {
				setFieldValue(21, value);
			}
		}
		public double m_LohnAnt2 {
			get {
				return craftsMgtTools.StringToDouble(getFieldValue(22));
			}
			set {
				// Column 22, the last double column.
				setFieldValue(22, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_LohnAnt2 {
			get {
				return getFieldValue(22);
			}
			set {
				setFieldValue(22, value);
			}
		}
		public string m_KgName {
			get {
				return craftsMgtTools.csvDecode(getFieldValue(23), false);
			}
			set {
				// Column 23, the last one, normalized with width 20 before csvEncode.
				setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_KgName {
			get {
				return getFieldValue(23);
			}
			set {
				// Stores the text unchanged, so it must already be csvEncoded if m_KgName is to
				// decode it correctly.
				setFieldValue(23, value);
			}
		}
	}
}
