/*
 * Exposes one row of grid-column settings as typed properties over the string fields of a
 * SqlCsvResult. The constructor attaches a semicolon-separated header, and every accessor then
 * reads or writes by position, so the number in each accessor must equal that name's place in the
 * header: RecId is 0, FormName is 1, and so on up to Color at 28. Each column has two views. The
 * m_ property converts between text and an int, a bool or a decoded string through craftsMgtTools.
 * The core_ property passes the stored text through untouched. Both views share one slot, so a
 * write through either one is seen by the other.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CGridColumn_Csv : SqlCsvResult
	{
		//  #####################
		//  #   C O N S T R U C T O R S   #
		//  #####################
		public CGridColumn_Csv()
		{
			// The order of names here fixes every index used below. Inserting or reordering a name
			// shifts all later slots, and each getFieldValue and setFieldValue index after that
			// point would have to move with it.
			Attach("RecId;FormName;GridName;Scope;ScopeName;Position;ColumnId;ColumnType;Activated;Width;TextLimit;Decimals;Label;Comment;Internal;Fixed;Enabled;Combo;Save;Properties;Print;Marked;Face3D;Duplicate;Search;Remove;Append;FontIndex;Color");
		}

		// ############################
		// #   F I E L D  A C C E S S  #
		// ############################
		public int RecId
		{
			// RecId has only a typed view and no core_ counterpart. Its setter formats with
			// value.ToString() instead of craftsMgtTools.IntToString, which the other int columns
			// use, so its text comes from the framework's default int formatting rather than from
			// the shared helper.
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}

		// wrapper for FormName, (varchar)
		public string m_FormName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
			// The setter calls NormalizeString with 8 first and csvEncode second, so the
			// normalizing step sees the plain text. The getter applies only csvDecode, with false
			// as its second argument.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_FormName
		{
			// The core_ view reads and writes the stored text with no NormalizeString or csvEncode
			// step. Plain text written here will later be run through csvDecode by m_FormName even
			// though it was never csvEncoded.
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}

		// wrapper for GridName, (varchar)
		public string m_GridName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
			// This follows the same normalize-then-encode path as FormName, with 40 passed to
			// NormalizeString. Each string column passes its own number: Scope 1, ScopeName 50,
			// Label 30, Comment 200 and Internal 20.
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_GridName
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}

		// wrapper for Scope, (varchar)
		public string m_Scope
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}
		public string core_Scope
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}

		// wrapper for ScopeName, (varchar)
		public string m_ScopeName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
		}
		public string core_ScopeName
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}

		// wrapper for Position, (int)
		public int m_Position
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
			// Int columns go through IntToString on write and StringToInt on read. The core_ view
			// exposes the same text, so writing core_Position replaces what m_Position will parse
			// on its next read.
			set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
		}
		public string core_Position
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}

		// wrapper for ColumnId, (int)
		public int m_ColumnId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(6)); }
			set { setFieldValue(6, craftsMgtTools.IntToString(value)); }
		}
		public string core_ColumnId
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}

		// wrapper for ColumnType, (int)
		public int m_ColumnType
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.IntToString(value)); }
		}
		public string core_ColumnType
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}

		// wrapper for Activated, (bool)
		public bool m_Activated
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(8)); }
			// Bool columns round-trip through BoolToString and StringToBool. Raw text written via
			// core_Activated is parsed by StringToBool on the next read of m_Activated.
			set { setFieldValue(8, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Activated
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}

		// wrapper for Width, (int)
		public int m_Width
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(9)); }
			set { setFieldValue(9, craftsMgtTools.IntToString(value)); }
		}
		public string core_Width
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}

		// wrapper for TextLimit, (int)
		public int m_TextLimit
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(10)); }
			set { setFieldValue(10, craftsMgtTools.IntToString(value)); }
		}
		public string core_TextLimit
		{
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}

		// wrapper for Decimals, (int)
		public int m_Decimals
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(11)); }
			set { setFieldValue(11, craftsMgtTools.IntToString(value)); }
		}
		public string core_Decimals
		{
			get { return getFieldValue(11); }
			set { setFieldValue(11, value); }
		}

		// wrapper for Label, (varchar)
		public string m_Label
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(12), false); }
			set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		public string core_Label
		{
			get { return getFieldValue(12); }
			set { setFieldValue(12, value); }
		}

		// wrapper for Comment, (varchar)
		public string m_Comment
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
			set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 200))); }
		}
		public string core_Comment
		{
			get { return getFieldValue(13); }
			set { setFieldValue(13, value); }
		}

		// wrapper for Internal, (varchar)
		public string m_Internal
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(14), false); }
			set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		public string core_Internal
		{
			get { return getFieldValue(14); }
			set { setFieldValue(14, value); }
		}

		// wrapper for Fixed, (bool)
		public bool m_Fixed
		{
			// Indexes 15 through 26 are all bool columns, laid out in header order from Fixed to
			// Append. Because they all share the same conversion, a slip in one index here
			// silently swaps two flags.
			get { return craftsMgtTools.StringToBool(getFieldValue(15)); }
			set { setFieldValue(15, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Fixed
		{
			get { return getFieldValue(15); }
			set { setFieldValue(15, value); }
		}

		// wrapper for Enabled, (bool)
		public bool m_Enabled
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(16)); }
			set { setFieldValue(16, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Enabled
		{
			get { return getFieldValue(16); }
			set { setFieldValue(16, value); }
		}

		// wrapper for Combo, (bool)
		public bool m_Combo
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(17)); }
			set { setFieldValue(17, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Combo
		{
			get { return getFieldValue(17); }
			set { setFieldValue(17, value); }
		}

		// wrapper for Save, (bool)
		public bool m_Save
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(18)); }
			set { setFieldValue(18, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Save
		{
			get { return getFieldValue(18); }
			set { setFieldValue(18, value); }
		}

		// wrapper for Properties, (bool)
		public bool m_Properties
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(19)); }
			set { setFieldValue(19, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Properties
		{
			get { return getFieldValue(19); }
			set { setFieldValue(19, value); }
		}

		// wrapper for Print, (bool)
		public bool m_Print
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(20)); }
			set { setFieldValue(20, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Print
		{
			get { return getFieldValue(20); }
			set { setFieldValue(20, value); }
		}

		// wrapper for Marked, (bool)
		public bool m_Marked
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(21)); }
			set { setFieldValue(21, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Marked
		{
			get { return getFieldValue(21); }
			set { setFieldValue(21, value); }
		}

		// wrapper for Face3D, (bool)
		public bool m_Face3D
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(22)); }
			set { setFieldValue(22, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Face3D
		{
			get { return getFieldValue(22); }
			set { setFieldValue(22, value); }
		}

		// wrapper for Duplicate, (bool)
		public bool m_Duplicate
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(23)); }
			set { setFieldValue(23, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Duplicate
		{
			get { return getFieldValue(23); }
			set { setFieldValue(23, value); }
		}

		// wrapper for Search, (bool)
		public bool m_Search
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(24)); }
			set { setFieldValue(24, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Search
		{
			get { return getFieldValue(24); }
			set { setFieldValue(24, value); }
		}

		// wrapper for Remove, (bool)
		public bool m_Remove
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(25)); }
			set { setFieldValue(25, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Remove
		{
			get { return getFieldValue(25); }
			set { setFieldValue(25, value); }
		}

		// wrapper for Append, (bool)
		public bool m_Append
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(26)); }
			set { setFieldValue(26, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Append
		{
			get { return getFieldValue(26); }
			set { setFieldValue(26, value); }
		}

		// wrapper for FontIndex, (int)
		public int m_FontIndex
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(27)); }
			set { setFieldValue(27, craftsMgtTools.IntToString(value)); }
		}
		public string core_FontIndex
		{
			get { return getFieldValue(27); }
			set { setFieldValue(27, value); }
		}

		// wrapper for Color, (int)
		public int m_Color
		{
			// Color is the last slot, index 28, matching the 29th and final name in the header. A
			// column added after it means appending a name to the Attach string and using index
			// 29.
			get { return craftsMgtTools.StringToInt(getFieldValue(28)); }
			set { setFieldValue(28, craftsMgtTools.IntToString(value)); }
		}
		public string core_Color
		{
			get { return getFieldValue(28); }
			set { setFieldValue(28, value); }
		}
	};
};
