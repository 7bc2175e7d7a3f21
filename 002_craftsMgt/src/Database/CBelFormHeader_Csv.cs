/*
 * Holds one row of form-header settings as a list of string fields inside the SqlCsvResult base
 * class, and gives each field a named accessor. The constructor passes a semicolon-separated list
 * of 48 column names to Attach, and every accessor reaches its field by a zero-based index equal
 * to that name's position in the list. Most columns have two properties. The m_ property converts
 * between a typed value and the stored string through craftsMgtTools helpers. The core_ property
 * reads and writes the stored string as it is. Both properties of a pair share one slot, so a
 * write through either one is what the other reads next.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
    /// <summary>
    /// Adds no state of its own beyond what the base class holds. Every value lives in the base
    /// class's field storage and is reached only through setFieldValue and getFieldValue with a
    /// fixed index.
    /// </summary>
    public class CBelFormHeader_Csv : SqlCsvResult
    {
        /// <summary>
        /// The order of names here sets every index used below. RecId is position 0, FormNr is 1,
        /// and PosMode, the last of the 48 names, is 47. Inserting, removing or reordering a name
        /// shifts all later positions, so every hard-coded index after that point has to move with
        /// it, or the accessors will read and write the wrong column.
        /// </summary>
        public CBelFormHeader_Csv() { Attach("RecId;FormNr;FormName;DefForm;PageLen;Page1Offset;Page1Max;Page2Offset;Page2Max;LineSpace;HeadLines;FontNameA;FontNameB;FontNameC;FontNameD;FontNameE;FontNameF;FontNameG;FontNameH;FontNameI;FontNameJ;FontNameK;FontNameL;MacroC;MacroE;MacroG;MacroM;MacroN;MacroL;MacroP;MacroR;MacroT;MacroW;MacroX;MacroZ;bAutoHead;TitelSumme;NettoSumme;MWST;MWST13B;DevOffsX;DevOffsY;DevMaps;PrjNr;BelArt;BelNr;AddrMode;PosMode"); }

        /// <summary>
        /// Unlike the other int columns, RecId is written with value.ToString() rather than
        /// craftsMgtTools.IntToString, and it has no core_ twin. Reading still goes through
        /// StringToInt, like the other int columns.
        /// </summary>
        public int RecId { set { setFieldValue(0, value.ToString()); } get { return craftsMgtTools.StringToInt(getFieldValue(0)); } }
        /// <summary>
        /// Typed int accessor for column 1. For example, setting m_FormNr to 5 stores whatever
        /// IntToString returns for 5 at index 1. Reading m_FormNr parses that string back with
        /// StringToInt, while core_FormNr returns the stored text unchanged.
        /// </summary>
        public int m_FormNr { set { setFieldValue(1, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(1)); } }
        /// <summary>
        /// Raw accessor for the same slot as m_FormNr. It does no conversion, so any string
        /// assigned here is what the m_FormNr getter later hands to StringToInt.
        /// </summary>
        public string core_FormNr { set { setFieldValue(1, value); } get { return getFieldValue(1); } }
        /// <summary>
        /// The setter runs NormalizeString with a limit of 50 first and csvEncode second. The limit
        /// therefore applies to the text the caller supplied, not to its encoded form. The getter
        /// runs csvDecode, so m_FormName gives back decoded text, while core_FormName exposes the
        /// encoded text as stored.
        /// </summary>
        public string m_FormName { set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } get { return craftsMgtTools.csvDecode(getFieldValue(2)); } }
        public string core_FormName { set { setFieldValue(2, value); } get { return getFieldValue(2); } }
        /// <summary>
        /// DefForm, PageLen, the page offset and page max columns, and HeadLines all follow the int
        /// pattern: IntToString on write, StringToInt on read. Their indices run 3 through 8 and
        /// then 10.
        /// </summary>
        public int m_DefForm { set { setFieldValue(3, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(3)); } }
        public string core_DefForm { set { setFieldValue(3, value); } get { return getFieldValue(3); } }
        public int m_PageLen { set { setFieldValue(4, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(4)); } }
        public string core_PageLen { set { setFieldValue(4, value); } get { return getFieldValue(4); } }
        public int m_Page1Offset { set { setFieldValue(5, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(5)); } }
        public string core_Page1Offset { set { setFieldValue(5, value); } get { return getFieldValue(5); } }
        public int m_Page1Max { set { setFieldValue(6, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(6)); } }
        public string core_Page1Max { set { setFieldValue(6, value); } get { return getFieldValue(6); } }
        public int m_Page2Offset { set { setFieldValue(7, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(7)); } }
        public string core_Page2Offset { set { setFieldValue(7, value); } get { return getFieldValue(7); } }
        public int m_Page2Max { set { setFieldValue(8, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(8)); } }
        public string core_Page2Max { set { setFieldValue(8, value); } get { return getFieldValue(8); } }
        /// <summary>
        /// A double column. It is written with DoubleToCoreString_EN and read back with
        /// StringToDouble. A string placed through core_LineSpace must be in a form StringToDouble
        /// accepts for the typed getter to return it.
        /// </summary>
        public double m_LineSpace { set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); } get { return craftsMgtTools.StringToDouble(getFieldValue(9)); } }
        public string core_LineSpace { set { setFieldValue(9, value); } get { return getFieldValue(9); } }
        public int m_HeadLines { set { setFieldValue(10, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(10)); } }
        public string core_HeadLines { set { setFieldValue(10, value); } get { return getFieldValue(10); } }
        /// <summary>
        /// The twelve font-name columns, A through L, occupy indices 11 to 22. Each is normalized
        /// with a limit of 40 before csvEncode and passed through csvDecode on read.
        /// </summary>
        public string m_FontNameA { set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(11)); } }
        public string core_FontNameA { set { setFieldValue(11, value); } get { return getFieldValue(11); } }
        public string m_FontNameB { set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(12)); } }
        public string core_FontNameB { set { setFieldValue(12, value); } get { return getFieldValue(12); } }
        public string m_FontNameC { set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(13)); } }
        public string core_FontNameC { set { setFieldValue(13, value); } get { return getFieldValue(13); } }
        public string m_FontNameD { set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(14)); } }
        public string core_FontNameD { set { setFieldValue(14, value); } get { return getFieldValue(14); } }
        public string m_FontNameE { set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(15)); } }
        public string core_FontNameE { set { setFieldValue(15, value); } get { return getFieldValue(15); } }
        public string m_FontNameF { set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(16)); } }
        public string core_FontNameF { set { setFieldValue(16, value); } get { return getFieldValue(16); } }
        public string m_FontNameG { set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(17)); } }
        public string core_FontNameG { set { setFieldValue(17, value); } get { return getFieldValue(17); } }
        public string m_FontNameH { set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(18)); } }
        public string core_FontNameH { set { setFieldValue(18, value); } get { return getFieldValue(18); } }
        public string m_FontNameI { set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(19)); } }
        public string core_FontNameI { set { setFieldValue(19, value); } get { return getFieldValue(19); } }
        public string m_FontNameJ { set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(20)); } }
        public string core_FontNameJ { set { setFieldValue(20, value); } get { return getFieldValue(20); } }
        public string m_FontNameK { set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(21)); } }
        public string core_FontNameK { set { setFieldValue(21, value); } get { return getFieldValue(21); } }
        public string m_FontNameL { set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } get { return craftsMgtTools.csvDecode(getFieldValue(22)); } }
        public string core_FontNameL { set { setFieldValue(22, value); } get { return getFieldValue(22); } }
        /// <summary>
        /// The twelve macro columns occupy indices 23 to 34 in the order C, E, G, M, N, L, P, R, T,
        /// W, X, Z, not alphabetically. They use a NormalizeString limit of 80 and the same
        /// encode-on-write, decode-on-read pairing as the other text columns.
        /// </summary>
        public string m_MacroC { set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(23)); } }
        public string core_MacroC { set { setFieldValue(23, value); } get { return getFieldValue(23); } }
        public string m_MacroE { set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(24)); } }
        public string core_MacroE { set { setFieldValue(24, value); } get { return getFieldValue(24); } }
        public string m_MacroG { set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(25)); } }
        public string core_MacroG { set { setFieldValue(25, value); } get { return getFieldValue(25); } }
        public string m_MacroM { set { setFieldValue(26, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(26)); } }
        public string core_MacroM { set { setFieldValue(26, value); } get { return getFieldValue(26); } }
        public string m_MacroN { set { setFieldValue(27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(27)); } }
        public string core_MacroN { set { setFieldValue(27, value); } get { return getFieldValue(27); } }
        public string m_MacroL { set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(28)); } }
        public string core_MacroL { set { setFieldValue(28, value); } get { return getFieldValue(28); } }
        public string m_MacroP { set { setFieldValue(29, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(29)); } }
        public string core_MacroP { set { setFieldValue(29, value); } get { return getFieldValue(29); } }
        public string m_MacroR { set { setFieldValue(30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(30)); } }
        public string core_MacroR { set { setFieldValue(30, value); } get { return getFieldValue(30); } }
        public string m_MacroT { set { setFieldValue(31, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(31)); } }
        public string core_MacroT { set { setFieldValue(31, value); } get { return getFieldValue(31); } }
        public string m_MacroW { set { setFieldValue(32, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(32)); } }
        public string core_MacroW { set { setFieldValue(32, value); } get { return getFieldValue(32); } }
        public string m_MacroX { set { setFieldValue(33, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(33)); } }
        public string core_MacroX { set { setFieldValue(33, value); } get { return getFieldValue(33); } }
        public string m_MacroZ { set { setFieldValue(34, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } get { return craftsMgtTools.csvDecode(getFieldValue(34)); } }
        public string core_MacroZ { set { setFieldValue(34, value); } get { return getFieldValue(34); } }
        /// <summary>
        /// A bool column at index 35, converted with BoolToString on write and StringToBool on
        /// read. core_bAutoHead returns the stored string form instead of a bool.
        /// </summary>
        public bool m_bAutoHead { set { setFieldValue(35, craftsMgtTools.BoolToString(value)); } get { return craftsMgtTools.StringToBool(getFieldValue(35)); } }
        public string core_bAutoHead { set { setFieldValue(35, value); } get { return getFieldValue(35); } }
        /// <summary>
        /// TitelSumme, NettoSumme, MWST and MWST13B at indices 36 to 39 are stored as int columns,
        /// so the typed accessors only carry whole numbers.
        /// </summary>
        public int m_TitelSumme { set { setFieldValue(36, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(36)); } }
        public string core_TitelSumme { set { setFieldValue(36, value); } get { return getFieldValue(36); } }
        public int m_NettoSumme { set { setFieldValue(37, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(37)); } }
        public string core_NettoSumme { set { setFieldValue(37, value); } get { return getFieldValue(37); } }
        public int m_MWST { set { setFieldValue(38, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(38)); } }
        public string core_MWST { set { setFieldValue(38, value); } get { return getFieldValue(38); } }
        public int m_MWST13B { set { setFieldValue(39, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(39)); } }
        public string core_MWST13B { set { setFieldValue(39, value); } get { return getFieldValue(39); } }
        /// <summary>
        /// The two device-offset columns at indices 40 and 41 are doubles and use the same
        /// DoubleToCoreString_EN and StringToDouble pair as LineSpace.
        /// </summary>
        public double m_DevOffsX { set { setFieldValue(40, craftsMgtTools.DoubleToCoreString_EN(value)); } get { return craftsMgtTools.StringToDouble(getFieldValue(40)); } }
        public string core_DevOffsX { set { setFieldValue(40, value); } get { return getFieldValue(40); } }
        public double m_DevOffsY { set { setFieldValue(41, craftsMgtTools.DoubleToCoreString_EN(value)); } get { return craftsMgtTools.StringToDouble(getFieldValue(41)); } }
        public string core_DevOffsY { set { setFieldValue(41, value); } get { return getFieldValue(41); } }
        /// <summary>
        /// A text column at index 42 with a NormalizeString limit of 20, encoded on write and
        /// decoded on read.
        /// </summary>
        public string m_DevMaps { set { setFieldValue(42, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } get { return craftsMgtTools.csvDecode(getFieldValue(42)); } }
        public string core_DevMaps { set { setFieldValue(42, value); } get { return getFieldValue(42); } }
        /// <summary>
        /// PrjNr, BelArt and BelNr at indices 43 to 45 are short text columns with NormalizeString
        /// limits of 8, 2 and 8. Like every text column, their core_ accessors bypass both
        /// normalization and encoding.
        /// </summary>
        public string m_PrjNr { set { setFieldValue(43, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } get { return craftsMgtTools.csvDecode(getFieldValue(43)); } }
        public string core_PrjNr { set { setFieldValue(43, value); } get { return getFieldValue(43); } }
        public string m_BelArt { set { setFieldValue(44, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } get { return craftsMgtTools.csvDecode(getFieldValue(44)); } }
        public string core_BelArt { set { setFieldValue(44, value); } get { return getFieldValue(44); } }
        public string m_BelNr { set { setFieldValue(45, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } get { return craftsMgtTools.csvDecode(getFieldValue(45)); } }
        public string core_BelNr { set { setFieldValue(45, value); } get { return getFieldValue(45); } }
        /// <summary>
        /// AddrMode at index 46 and PosMode at index 47 are the last two names in the constructor's
        /// list. Any column appended to that list would take index 48.
        /// </summary>
        public int m_AddrMode { set { setFieldValue(46, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(46)); } }
        public string core_AddrMode { set { setFieldValue(46, value); } get { return getFieldValue(46); } }
        /// <summary>
        /// The final accessor pair. Index 47 matches PosMode as the last entry passed to Attach.
        /// </summary>
        public int m_PosMode { set { setFieldValue(47, craftsMgtTools.IntToString(value)); } get { return craftsMgtTools.StringToInt(getFieldValue(47)); } }
        public string core_PosMode { set { setFieldValue(47, value); } get { return getFieldValue(47); } }
    }
}
