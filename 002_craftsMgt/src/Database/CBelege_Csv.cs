/*
 * Wraps one semicolon-separated row as a typed record. The constructor hands a fixed column header
 * to SqlCsvResult. Each column then gets a pair of properties that read and write the same
 * numbered slot through getFieldValue and setFieldValue. The m_ member of a pair converts between
 * the stored text and a .NET string, int, bool, double or date string using craftsMgtTools
 * helpers, while the core_ member moves the stored text unchanged. Both members of a pair share
 * one slot, so a write through either is seen by the other; RecId is the only column with no core_
 * twin.
 */
namespace craftsMgt.Database {
	using craftsMgt.CsvObjects;

	/// <summary>
	/// Row storage and slot access come from SqlCsvResult. This class adds only the header and
	/// typed views over 125 slots, numbered 0 to 124, each reached by a hard-coded index.
	/// </summary>
	public class CBelege_Csv : SqlCsvResult {
		/// <summary>
		/// Attach runs in the constructor, so the header is set before any property on a new
		/// instance can be used. The slot numbers below are zero-based positions in this list:
		/// RecId is 0, PRJNR is 1, and EDocType, the last name, is 124.
		/// </summary>
		public CBelege_Csv() {
            // Adding, removing or reordering a name here shifts the position of every later name,
            // so the index in each affected accessor must be changed to match. Nothing in this
            // class checks that an accessor's number and its column name agree; a wrong index
            // silently reads or writes a neighbouring column.
            Attach("RecId;PRJNR;BELEGART;BELEGNR;VERSION;LFDNR;NRKREIS;BELARTTEXT;ANZNACHTR;ANZRAEUME;ANZBAUPHA;BAUPHAAKT;KDNR;BLNR;TAG;TAGDUMMY;MONAT;MONDUMMY;JAHR;SUBMISSION;BAUBEGINN;BAUFERTIG;FERTIGJN;EIGANSCH;PHASE;SKONTOTAGE;SKONTOSATZ;DRKFFTITEL;DRKINCMWST;DRKAUFMASS;DRKLM;DRKZUBEHOE;DRKDMRAB;DRKRABATT;DRKNULLWER;AUFLOHN;AUFMAT;AUFFREMD;MITTLOHN;EXACT;KGRPS;KZZUBEHOER;LOHNANTEIL;KZVK2;TITEL;MANUELL;OZMASKE;ANREDE;VORNAME;NAME1;NAME2;ZUHAENDEN;STRASSE;LAND;PLZ;ORT;BRANREDE;VORHABEN;BETREFF1;BETREFF2;BETREFF3;EDMENGEN;EDARTNR;EDLPOSNR;DRKNETTO;UEBERTRAG;TITELZUS;DRKTEXT;DRKUPOS;DRKUPOSPR;EDFAKTOR;FAELLTAGE;DRKARTNR;DRKBRANRE;UNSERZEI;SICHBEHALT;DRKVORTEXT;DRKNACTEXT;DRKTITSUMM;JOURNAL;ZUVERBUCH;VERBUCHT;NETTO;MWST;MWSTSATZ;BRUTTO;VERBUCHTDM;SUMMEMAT;SUMMELOHN;SUMMEFREMD;SUMMEZEIT;SUMMEEKFR;SUMMEEKM;GEMEINK;GEMEINKVH;MAHNENJN;MAHNSTUFE;BEZAHLT;ZULETZTBEZ;ZAHLDATUM;WAEHRUNG;KURSZUEURO;DRKBANK;EGRUMAT;EGRULOHN;EGRUFREMD;EGRUGEMEIN;KST;KTR;DEBKONTO;NERECHNEN;NEAUSCHLAG;NETRENNEN;FREMDPROJ;GAEBJN;GAEBNAME;GAEBPHASE;NETTO1;NETTO2;UST1;UST2;USTVH2;RES4NG2;NUMRECS;EDocType");
		}
		/// <summary>
		/// Slot 0 is exposed only as an int, read through StringToInt. Because there is no core_
		/// twin, code that needs the raw text of this slot has to call getFieldValue(0) itself.
		/// </summary>
		public int RecId {
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			// This setter writes with int.ToString(), while every m_ int column below writes
			// through craftsMgtTools.IntToString. The stored text for slot 0 therefore follows the
			// framework's formatting rather than the shared helper's.
			set { setFieldValue(0, value.ToString()); }
		}

        /// <summary>Projektnummer</summary>
        public string m_PRJNR {
			// Reading applies only csvDecode. NormalizeString is not called here, so a value that
			// reached slot 1 through core_PRJNR comes back in decoded form, whatever its length or
			// content.
			get { return craftsMgtTools.csvDecode(getFieldValue(1)); }
			// Writing applies NormalizeString first, with 8 as its second argument, and then
			// csvEncode. This order means the normalization sees the plain value and the encoding
			// sees the normalized one. Reading back gives csvDecode of that stored text, which can
			// differ from the assigned value whenever NormalizeString changes it.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8))); }
		}
		/// <summary>
		/// Raw twin of m_PRJNR on the same slot 1. It does no decoding on read and no normalizing
		/// or encoding on write. Whatever text is assigned here is stored as is, and m_PRJNR later
		/// reads it through csvDecode.
		/// </summary>
		public string core_PRJNR { // Variante für Access
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}
		/// <summary>
		/// Every m_ string column in this class follows the m_PRJNR pattern: csvDecode on read,
		/// NormalizeString then csvEncode on write. Only the second NormalizeString argument
		/// changes from column to column, here 2.
		/// </summary>
		public string m_BELEGART {
			get { return craftsMgtTools.csvDecode(getFieldValue(2)); }
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}
		public string core_BELEGART { // Variante für Access
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}
		/// <summary>
		/// Slot 3 uses the same pattern with 8, the same value as slot 1. Changing the value in one
		/// of these setters does not change the other.
		/// </summary>
		public string m_BELEGNR {
			get { return craftsMgtTools.csvDecode(getFieldValue(3)); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8))); }
		}
		public string core_BELEGNR { // Variante für Access
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}
		/// <summary>
		/// Slot 4 passes 1 to NormalizeString. Only two other setters, for TAGDUMMY and MONDUMMY,
		/// use this value.
		/// </summary>
		public string m_VERSION {
			get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1))); }
		}
		public string core_VERSION { // Variante für Access
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		/// <summary>
		/// Slot 5 passes 6, the same value used for WAEHRUNG in slot 100.
		/// </summary>
		public string m_LFDNR {
			get { return craftsMgtTools.csvDecode(getFieldValue(5)); }
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,6))); }
		}
		public string core_LFDNR { // Variante für Access
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}
		/// <summary>
		/// Integer columns keep text in the slot. StringToInt turns that text into an int on every
		/// read, and IntToString turns the int back into text on every write. The result for empty
		/// or non-numeric stored text is whatever StringToInt returns for it; this class adds no
		/// check of its own.
		/// </summary>
		public int m_NRKREIS {
			get { return craftsMgtTools.StringToInt(getFieldValue(6)); }
			// A value set here and read back makes a round trip through IntToString and then
			// StringToInt. Text placed through core_NRKREIS skips IntToString, so its int reading
			// rests entirely on StringToInt.
			set { setFieldValue(6, craftsMgtTools.IntToString(value)); }
		}
		/// <summary>
		/// Like every core_ accessor, this bypasses the type conversion. An int column can
		/// therefore hold any text, including text StringToInt may not parse.
		/// </summary>
		public string core_NRKREIS { // Variante für Access
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}
		/// <summary>
		/// Slot 7 is a text column with 30, the only setter in this class using that value.
		/// </summary>
		public string m_BELARTTEXT {
			get { return craftsMgtTools.csvDecode(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30))); }
		}
		public string core_BELARTTEXT { // Variante für Access
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}
		/// <summary>
		/// Slots 8 to 11 are four consecutive int columns, each using the same StringToInt and
		/// IntToString pair as m_NRKREIS.
		/// </summary>
		public int m_ANZNACHTR {
			get { return craftsMgtTools.StringToInt(getFieldValue(8)); }
			set { setFieldValue(8, craftsMgtTools.IntToString(value)); }
		}
		public string core_ANZNACHTR { // Variante für Access
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}
		public int m_ANZRAEUME {
			get { return craftsMgtTools.StringToInt(getFieldValue(9)); }
			set { setFieldValue(9, craftsMgtTools.IntToString(value)); }
		}
		public string core_ANZRAEUME { // Variante für Access
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}
		public int m_ANZBAUPHA {
			get { return craftsMgtTools.StringToInt(getFieldValue(10)); }
			set { setFieldValue(10, craftsMgtTools.IntToString(value)); }
		}
		public string core_ANZBAUPHA { // Variante für Access
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}
		public int m_BAUPHAAKT {
			get { return craftsMgtTools.StringToInt(getFieldValue(11)); }
			set { setFieldValue(11, craftsMgtTools.IntToString(value)); }
		}
		public string core_BAUPHAAKT { // Variante für Access
			get { return getFieldValue(11); }
			set { setFieldValue(11, value); }
		}
		/// <summary>
		/// Slots 12 and 13 are text columns that both pass 15. DEBKONTO in slot 109 uses the same
		/// value.
		/// </summary>
		public string m_KDNR {
			get { return craftsMgtTools.csvDecode(getFieldValue(12)); }
			set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15))); }
		}
		public string core_KDNR { // Variante für Access
			get { return getFieldValue(12); }
			set { setFieldValue(12, value); }
		}
		public string m_BLNR {
			get { return craftsMgtTools.csvDecode(getFieldValue(13)); }
			set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15))); }
		}
		public string core_BLNR { // Variante für Access
			get { return getFieldValue(13); }
			set { setFieldValue(13, value); }
		}
		/// <summary>
		/// Slots 14 to 18 are five separate text columns, with values 2, 1, 2, 1 and 4. Each is
		/// read and written on its own, and no accessor combines them or checks one against
		/// another, so keeping them consistent falls to callers.
		/// </summary>
		public string m_TAG {
			get { return craftsMgtTools.csvDecode(getFieldValue(14)); }
			set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}
		public string core_TAG { // Variante für Access
			get { return getFieldValue(14); }
			set { setFieldValue(14, value); }
		}
		/// <summary>
		/// Slot 15 passes 1. Like every text column, it goes through csvEncode even though the
		/// value is that short.
		/// </summary>
		public string m_TAGDUMMY {
			get { return craftsMgtTools.csvDecode(getFieldValue(15)); }
			set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1))); }
		}
		public string core_TAGDUMMY { // Variante für Access
			get { return getFieldValue(15); }
			set { setFieldValue(15, value); }
		}
		public string m_MONAT {
			get { return craftsMgtTools.csvDecode(getFieldValue(16)); }
			set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}
		public string core_MONAT { // Variante für Access
			get { return getFieldValue(16); }
			set { setFieldValue(16, value); }
		}
		public string m_MONDUMMY {
			get { return craftsMgtTools.csvDecode(getFieldValue(17)); }
			set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1))); }
		}
		public string core_MONDUMMY { // Variante für Access
			get { return getFieldValue(17); }
			set { setFieldValue(17, value); }
		}
		/// <summary>
		/// Slot 18 passes 4, the only setter here using that value.
		/// </summary>
		public string m_JAHR {
			get { return craftsMgtTools.csvDecode(getFieldValue(18)); }
			set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,4))); }
		}
		public string core_JAHR { // Variante für Access
			get { return getFieldValue(18); }
			set { setFieldValue(18, value); }
		}
		/// <summary>
		/// Date columns use DateStr_ODBC in both directions instead of csvDecode and csvEncode. The
		/// stored text is therefore whatever DateStr_ODBC produces, not a csv-encoded form, and
		/// NormalizeString is not involved.
		/// </summary>
		public string m_SUBMISSION {
			// The getter runs the stored text through DateStr_ODBC again. A value written and then
			// read back passes through that helper twice, once on each side.
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(19)); }
			set { setFieldValue(19, craftsMgtTools.DateStr_ODBC(value)); }
		}
		/// <summary>
		/// Text assigned here skips DateStr_ODBC. m_SUBMISSION will still apply the helper to it on
		/// the next read, so the two views of slot 19 can show different strings.
		/// </summary>
		public string core_SUBMISSION { // Variante für Access
			get { return getFieldValue(19); }
			set { setFieldValue(19, value); }
		}
		/// <summary>
		/// Slot 20 is handled exactly like slot 19, with DateStr_ODBC on both read and write.
		/// </summary>
		public string m_BAUBEGINN {
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(20)); }
			set { setFieldValue(20, craftsMgtTools.DateStr_ODBC(value)); }
		}
		public string core_BAUBEGINN { // Variante für Access
			get { return getFieldValue(20); }
			set { setFieldValue(20, value); }
		}
		/// <summary>
		/// Slot 21 is the third and last date column handled through DateStr_ODBC. ZAHLDATUM in
		/// slot 99 is treated as plain text instead.
		/// </summary>
		public string m_BAUFERTIG {
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(21)); }
			set { setFieldValue(21, craftsMgtTools.DateStr_ODBC(value)); }
		}
		public string core_BAUFERTIG { // Variante für Access
			get { return getFieldValue(21); }
			set { setFieldValue(21, value); }
		}
		/// <summary>
		/// Bool columns store the text that BoolToString produces and read it back with
		/// StringToBool. Which stored texts count as true is decided by StringToBool alone.
		/// </summary>
		public bool m_FERTIGJN {
			get { return craftsMgtTools.StringToBool(getFieldValue(22)); }
			set { setFieldValue(22, craftsMgtTools.BoolToString(value)); }
		}
		/// <summary>
		/// Through this accessor a caller can store a truth text other than the one BoolToString
		/// writes. m_FERTIGJN then interprets that text only through StringToBool.
		/// </summary>
		public string core_FERTIGJN { // Variante für Access
			get { return getFieldValue(22); }
			set { setFieldValue(22, value); }
		}
		/// <summary>
		/// Slots 23 and 24 are text columns, both with 2.
		/// </summary>
		public string m_EIGANSCH {
			get { return craftsMgtTools.csvDecode(getFieldValue(23)); }
			set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}
		public string core_EIGANSCH { // Variante für Access
			get { return getFieldValue(23); }
			set { setFieldValue(23, value); }
		}
		public string m_PHASE {
			get { return craftsMgtTools.csvDecode(getFieldValue(24)); }
			set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}
		public string core_PHASE { // Variante für Access
			get { return getFieldValue(24); }
			set { setFieldValue(24, value); }
		}
		/// <summary>
		/// Slot 25 is an int column between text and double columns. Its neighbours' types do not
		/// affect how it converts.
		/// </summary>
		public int m_SKONTOTAGE {
			get { return craftsMgtTools.StringToInt(getFieldValue(25)); }
			set { setFieldValue(25, craftsMgtTools.IntToString(value)); }
		}
		public string core_SKONTOTAGE { // Variante für Access
			get { return getFieldValue(25); }
			set { setFieldValue(25, value); }
		}
		/// <summary>
		/// Double columns parse with StringToDouble and format with DoubleToCoreString_EN. A round
		/// trip, such as setting 2.5 and reading it back, depends on StringToDouble accepting the
		/// text that DoubleToCoreString_EN produced.
		/// </summary>
		public double m_SKONTOSATZ {
			get { return craftsMgtTools.StringToDouble(getFieldValue(26)); }
			// No rounding, range check or rejection happens in this setter. Any double, including
			// NaN or an infinity, is handed to DoubleToCoreString_EN as is, and that helper
			// decides the stored text.
			set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		/// <summary>
		/// Raw text assigned here bypasses DoubleToCoreString_EN. For example, a decimal comma
		/// reaches slot 26 unchanged, and how m_SKONTOSATZ then reads it depends entirely on
		/// StringToDouble.
		/// </summary>
		public string core_SKONTOSATZ { // Variante für Access
			get { return getFieldValue(26); }
			set { setFieldValue(26, value); }
		}
		/// <summary>
		/// Slots 27 to 34 are eight consecutive bool columns, all using the StringToBool and
		/// BoolToString pair. Each has its own core_ twin.
		/// </summary>
		public bool m_DRKFFTITEL {
			get { return craftsMgtTools.StringToBool(getFieldValue(27)); }
			set { setFieldValue(27, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKFFTITEL { // Variante für Access
			get { return getFieldValue(27); }
			set { setFieldValue(27, value); }
		}
		public bool m_DRKINCMWST {
			get { return craftsMgtTools.StringToBool(getFieldValue(28)); }
			set { setFieldValue(28, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKINCMWST { // Variante für Access
			get { return getFieldValue(28); }
			set { setFieldValue(28, value); }
		}
		public bool m_DRKAUFMASS {
			get { return craftsMgtTools.StringToBool(getFieldValue(29)); }
			set { setFieldValue(29, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKAUFMASS { // Variante für Access
			get { return getFieldValue(29); }
			set { setFieldValue(29, value); }
		}
		public bool m_DRKLM {
			get { return craftsMgtTools.StringToBool(getFieldValue(30)); }
			set { setFieldValue(30, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKLM { // Variante für Access
			get { return getFieldValue(30); }
			set { setFieldValue(30, value); }
		}
		public bool m_DRKZUBEHOE {
			get { return craftsMgtTools.StringToBool(getFieldValue(31)); }
			set { setFieldValue(31, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKZUBEHOE { // Variante für Access
			get { return getFieldValue(31); }
			set { setFieldValue(31, value); }
		}
		public bool m_DRKDMRAB {
			get { return craftsMgtTools.StringToBool(getFieldValue(32)); }
			set { setFieldValue(32, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKDMRAB { // Variante für Access
			get { return getFieldValue(32); }
			set { setFieldValue(32, value); }
		}
		public bool m_DRKRABATT {
			get { return craftsMgtTools.StringToBool(getFieldValue(33)); }
			set { setFieldValue(33, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKRABATT { // Variante für Access
			get { return getFieldValue(33); }
			set { setFieldValue(33, value); }
		}
		public bool m_DRKNULLWER {
			get { return craftsMgtTools.StringToBool(getFieldValue(34)); }
			set { setFieldValue(34, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKNULLWER { // Variante für Access
			get { return getFieldValue(34); }
			set { setFieldValue(34, value); }
		}
		/// <summary>
		/// Slots 35 to 38 are four consecutive double columns, handled exactly like m_SKONTOSATZ.
		/// </summary>
		public double m_AUFLOHN {
			get { return craftsMgtTools.StringToDouble(getFieldValue(35)); }
			set { setFieldValue(35, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_AUFLOHN { // Variante für Access
			get { return getFieldValue(35); }
			set { setFieldValue(35, value); }
		}
		public double m_AUFMAT {
			get { return craftsMgtTools.StringToDouble(getFieldValue(36)); }
			set { setFieldValue(36, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_AUFMAT { // Variante für Access
			get { return getFieldValue(36); }
			set { setFieldValue(36, value); }
		}
		public double m_AUFFREMD {
			get { return craftsMgtTools.StringToDouble(getFieldValue(37)); }
			set { setFieldValue(37, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_AUFFREMD { // Variante für Access
			get { return getFieldValue(37); }
			set { setFieldValue(37, value); }
		}
		public double m_MITTLOHN {
			get { return craftsMgtTools.StringToDouble(getFieldValue(38)); }
			set { setFieldValue(38, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_MITTLOHN { // Variante für Access
			get { return getFieldValue(38); }
			set { setFieldValue(38, value); }
		}
		/// <summary>
		/// Slots 39 to 45 return to bools: seven columns in a row, with the same conversion as
		/// m_FERTIGJN.
		/// </summary>
		public bool m_EXACT {
			get { return craftsMgtTools.StringToBool(getFieldValue(39)); }
			set { setFieldValue(39, craftsMgtTools.BoolToString(value)); }
		}
		public string core_EXACT { // Variante für Access
			get { return getFieldValue(39); }
			set { setFieldValue(39, value); }
		}
		public bool m_KGRPS {
			get { return craftsMgtTools.StringToBool(getFieldValue(40)); }
			set { setFieldValue(40, craftsMgtTools.BoolToString(value)); }
		}
		public string core_KGRPS { // Variante für Access
			get { return getFieldValue(40); }
			set { setFieldValue(40, value); }
		}
		public bool m_KZZUBEHOER {
			get { return craftsMgtTools.StringToBool(getFieldValue(41)); }
			set { setFieldValue(41, craftsMgtTools.BoolToString(value)); }
		}
		public string core_KZZUBEHOER { // Variante für Access
			get { return getFieldValue(41); }
			set { setFieldValue(41, value); }
		}
		public bool m_LOHNANTEIL {
			get { return craftsMgtTools.StringToBool(getFieldValue(42)); }
			set { setFieldValue(42, craftsMgtTools.BoolToString(value)); }
		}
		public string core_LOHNANTEIL { // Variante für Access
			get { return getFieldValue(42); }
			set { setFieldValue(42, value); }
		}
		public bool m_KZVK2 {
			get { return craftsMgtTools.StringToBool(getFieldValue(43)); }
			set { setFieldValue(43, craftsMgtTools.BoolToString(value)); }
		}
		public string core_KZVK2 { // Variante für Access
			get { return getFieldValue(43); }
			set { setFieldValue(43, value); }
		}
		/// <summary>
		/// Slot 44 is read through StringToBool and written through BoolToString. Whatever its name
		/// suggests, the property carries only a truth value, and turning it into text would mean
		/// changing both accessors and every caller of its bool type.
		/// </summary>
		public bool m_TITEL {
			get { return craftsMgtTools.StringToBool(getFieldValue(44)); }
			set { setFieldValue(44, craftsMgtTools.BoolToString(value)); }
		}
		public string core_TITEL { // Variante für Access
			get { return getFieldValue(44); }
			set { setFieldValue(44, value); }
		}
		public bool m_MANUELL {
			get { return craftsMgtTools.StringToBool(getFieldValue(45)); }
			set { setFieldValue(45, craftsMgtTools.BoolToString(value)); }
		}
		public string core_MANUELL { // Variante für Access
			get { return getFieldValue(45); }
			set { setFieldValue(45, value); }
		}
		/// <summary>
		/// Slot 46 is a text column with 18, the only setter using that value.
		/// </summary>
		public string m_OZMASKE {
			get { return craftsMgtTools.csvDecode(getFieldValue(46)); }
			set { setFieldValue(46, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,18))); }
		}
		public string core_OZMASKE { // Variante für Access
			get { return getFieldValue(46); }
			set { setFieldValue(46, value); }
		}
		/// <summary>
		/// Slots 47 to 52 are six consecutive text columns, and all of them pass 50 to
		/// NormalizeString.
		/// </summary>
		public string m_ANREDE {
			get { return craftsMgtTools.csvDecode(getFieldValue(47)); }
			set { setFieldValue(47, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_ANREDE { // Variante für Access
			get { return getFieldValue(47); }
			set { setFieldValue(47, value); }
		}
		public string m_VORNAME {
			get { return craftsMgtTools.csvDecode(getFieldValue(48)); }
			set { setFieldValue(48, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_VORNAME { // Variante für Access
			get { return getFieldValue(48); }
			set { setFieldValue(48, value); }
		}
		public string m_NAME1 {
			get { return craftsMgtTools.csvDecode(getFieldValue(49)); }
			set { setFieldValue(49, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_NAME1 { // Variante für Access
			get { return getFieldValue(49); }
			set { setFieldValue(49, value); }
		}
		public string m_NAME2 {
			get { return craftsMgtTools.csvDecode(getFieldValue(50)); }
			set { setFieldValue(50, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_NAME2 { // Variante für Access
			get { return getFieldValue(50); }
			set { setFieldValue(50, value); }
		}
		public string m_ZUHAENDEN {
			get { return craftsMgtTools.csvDecode(getFieldValue(51)); }
			set { setFieldValue(51, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_ZUHAENDEN { // Variante für Access
			get { return getFieldValue(51); }
			set { setFieldValue(51, value); }
		}
		public string m_STRASSE {
			get { return craftsMgtTools.csvDecode(getFieldValue(52)); }
			set { setFieldValue(52, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_STRASSE { // Variante für Access
			get { return getFieldValue(52); }
			set { setFieldValue(52, value); }
		}
		/// <summary>
		/// Slots 53 and 54 both use 10, unlike the 50 of their neighbours on either side. Each
		/// setter holds its own value, so changing one column means editing only that setter.
		/// </summary>
		public string m_LAND {
			get { return craftsMgtTools.csvDecode(getFieldValue(53)); }
			set { setFieldValue(53, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_LAND { // Variante für Access
			get { return getFieldValue(53); }
			set { setFieldValue(53, value); }
		}
		public string m_PLZ {
			get { return craftsMgtTools.csvDecode(getFieldValue(54)); }
			set { setFieldValue(54, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_PLZ { // Variante für Access
			get { return getFieldValue(54); }
			set { setFieldValue(54, value); }
		}
		/// <summary>
		/// Slots 55 and 56 go back to 50. This makes eight text columns in slots 47 to 56 that use
		/// 50, with slots 53 and 54 as the exceptions.
		/// </summary>
		public string m_ORT {
			get { return craftsMgtTools.csvDecode(getFieldValue(55)); }
			set { setFieldValue(55, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_ORT { // Variante für Access
			get { return getFieldValue(55); }
			set { setFieldValue(55, value); }
		}
		public string m_BRANREDE {
			get { return craftsMgtTools.csvDecode(getFieldValue(56)); }
			set { setFieldValue(56, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}
		public string core_BRANREDE { // Variante für Access
			get { return getFieldValue(56); }
			set { setFieldValue(56, value); }
		}
		/// <summary>
		/// Slot 57 is a text column with 10.
		/// </summary>
		public string m_VORHABEN {
			get { return craftsMgtTools.csvDecode(getFieldValue(57)); }
			set { setFieldValue(57, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_VORHABEN { // Variante für Access
			get { return getFieldValue(57); }
			set { setFieldValue(57, value); }
		}
		/// <summary>
		/// Slots 58 to 60 are three independent text columns that share 42. Nothing here moves text
		/// from one to the next when a value is too long; whatever NormalizeString does to an input
		/// affects only that slot.
		/// </summary>
		public string m_BETREFF1 {
			get { return craftsMgtTools.csvDecode(getFieldValue(58)); }
			set { setFieldValue(58, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,42))); }
		}
		public string core_BETREFF1 { // Variante für Access
			get { return getFieldValue(58); }
			set { setFieldValue(58, value); }
		}
		public string m_BETREFF2 {
			get { return craftsMgtTools.csvDecode(getFieldValue(59)); }
			set { setFieldValue(59, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,42))); }
		}
		public string core_BETREFF2 { // Variante für Access
			get { return getFieldValue(59); }
			set { setFieldValue(59, value); }
		}
		public string m_BETREFF3 {
			get { return craftsMgtTools.csvDecode(getFieldValue(60)); }
			set { setFieldValue(60, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,42))); }
		}
		public string core_BETREFF3 { // Variante für Access
			get { return getFieldValue(60); }
			set { setFieldValue(60, value); }
		}
		/// <summary>
		/// Slots 61 to 66 are six consecutive bool columns, each with its own core_ twin.
		/// </summary>
		public bool m_EDMENGEN {
			get { return craftsMgtTools.StringToBool(getFieldValue(61)); }
			set { setFieldValue(61, craftsMgtTools.BoolToString(value)); }
		}
		public string core_EDMENGEN { // Variante für Access
			get { return getFieldValue(61); }
			set { setFieldValue(61, value); }
		}
		public bool m_EDARTNR {
			get { return craftsMgtTools.StringToBool(getFieldValue(62)); }
			set { setFieldValue(62, craftsMgtTools.BoolToString(value)); }
		}
		public string core_EDARTNR { // Variante für Access
			get { return getFieldValue(62); }
			set { setFieldValue(62, value); }
		}
		public bool m_EDLPOSNR {
			get { return craftsMgtTools.StringToBool(getFieldValue(63)); }
			set { setFieldValue(63, craftsMgtTools.BoolToString(value)); }
		}
		public string core_EDLPOSNR { // Variante für Access
			get { return getFieldValue(63); }
			set { setFieldValue(63, value); }
		}
		public bool m_DRKNETTO {
			get { return craftsMgtTools.StringToBool(getFieldValue(64)); }
			set { setFieldValue(64, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKNETTO { // Variante für Access
			get { return getFieldValue(64); }
			set { setFieldValue(64, value); }
		}
		public bool m_UEBERTRAG {
			get { return craftsMgtTools.StringToBool(getFieldValue(65)); }
			set { setFieldValue(65, craftsMgtTools.BoolToString(value)); }
		}
		public string core_UEBERTRAG { // Variante für Access
			get { return getFieldValue(65); }
			set { setFieldValue(65, value); }
		}
		public bool m_TITELZUS {
			get { return craftsMgtTools.StringToBool(getFieldValue(66)); }
			set { setFieldValue(66, craftsMgtTools.BoolToString(value)); }
		}
		public string core_TITELZUS { // Variante für Access
			get { return getFieldValue(66); }
			set { setFieldValue(66, value); }
		}
		/// <summary>
		/// m_DRKTEXT is an int, even though the columns on both sides are bools. Text in the bool
		/// style written through core_DRKTEXT is read back here through StringToInt, not
		/// StringToBool.
		/// </summary>
		public int m_DRKTEXT {
			get { return craftsMgtTools.StringToInt(getFieldValue(67)); }
			set { setFieldValue(67, craftsMgtTools.IntToString(value)); }
		}
		public string core_DRKTEXT { // Variante für Access
			get { return getFieldValue(67); }
			set { setFieldValue(67, value); }
		}
		/// <summary>
		/// Slots 68 to 70 are three more bools, after the int in slot 67.
		/// </summary>
		public bool m_DRKUPOS {
			get { return craftsMgtTools.StringToBool(getFieldValue(68)); }
			set { setFieldValue(68, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKUPOS { // Variante für Access
			get { return getFieldValue(68); }
			set { setFieldValue(68, value); }
		}
		public bool m_DRKUPOSPR {
			get { return craftsMgtTools.StringToBool(getFieldValue(69)); }
			set { setFieldValue(69, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKUPOSPR { // Variante für Access
			get { return getFieldValue(69); }
			set { setFieldValue(69, value); }
		}
		public bool m_EDFAKTOR {
			get { return craftsMgtTools.StringToBool(getFieldValue(70)); }
			set { setFieldValue(70, craftsMgtTools.BoolToString(value)); }
		}
		public string core_EDFAKTOR { // Variante für Access
			get { return getFieldValue(70); }
			set { setFieldValue(70, value); }
		}
		/// <summary>
		/// Slot 71 is an int column set between bools. It round-trips through IntToString and
		/// StringToInt like the other int columns.
		/// </summary>
		public int m_FAELLTAGE {
			get { return craftsMgtTools.StringToInt(getFieldValue(71)); }
			set { setFieldValue(71, craftsMgtTools.IntToString(value)); }
		}
		public string core_FAELLTAGE { // Variante für Access
			get { return getFieldValue(71); }
			set { setFieldValue(71, value); }
		}
		/// <summary>
		/// Slots 72 and 73 are bools.
		/// </summary>
		public bool m_DRKARTNR {
			get { return craftsMgtTools.StringToBool(getFieldValue(72)); }
			set { setFieldValue(72, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKARTNR { // Variante für Access
			get { return getFieldValue(72); }
			set { setFieldValue(72, value); }
		}
		public bool m_DRKBRANRE {
			get { return craftsMgtTools.StringToBool(getFieldValue(73)); }
			set { setFieldValue(73, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKBRANRE { // Variante für Access
			get { return getFieldValue(73); }
			set { setFieldValue(73, value); }
		}
		/// <summary>
		/// Slot 74 is a text column with 10.
		/// </summary>
		public string m_UNSERZEI {
			get { return craftsMgtTools.csvDecode(getFieldValue(74)); }
			set { setFieldValue(74, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_UNSERZEI { // Variante für Access
			get { return getFieldValue(74); }
			set { setFieldValue(74, value); }
		}
		/// <summary>
		/// Slot 75 is a lone double between bool columns. It uses the StringToDouble and
		/// DoubleToCoreString_EN pair.
		/// </summary>
		public double m_SICHBEHALT {
			get { return craftsMgtTools.StringToDouble(getFieldValue(75)); }
			set { setFieldValue(75, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SICHBEHALT { // Variante für Access
			get { return getFieldValue(75); }
			set { setFieldValue(75, value); }
		}
		/// <summary>
		/// Slots 76 to 78 are three consecutive bools.
		/// </summary>
		public bool m_DRKVORTEXT {
			get { return craftsMgtTools.StringToBool(getFieldValue(76)); }
			set { setFieldValue(76, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKVORTEXT { // Variante für Access
			get { return getFieldValue(76); }
			set { setFieldValue(76, value); }
		}
		public bool m_DRKNACTEXT {
			get { return craftsMgtTools.StringToBool(getFieldValue(77)); }
			set { setFieldValue(77, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKNACTEXT { // Variante für Access
			get { return getFieldValue(77); }
			set { setFieldValue(77, value); }
		}
		public bool m_DRKTITSUMM {
			get { return craftsMgtTools.StringToBool(getFieldValue(78)); }
			set { setFieldValue(78, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKTITSUMM { // Variante für Access
			get { return getFieldValue(78); }
			set { setFieldValue(78, value); }
		}
		/// <summary>
		/// Slot 79 is an int column, converted through StringToInt and IntToString.
		/// </summary>
		public int m_JOURNAL {
			get { return craftsMgtTools.StringToInt(getFieldValue(79)); }
			set { setFieldValue(79, craftsMgtTools.IntToString(value)); }
		}
		public string core_JOURNAL { // Variante für Access
			get { return getFieldValue(79); }
			set { setFieldValue(79, value); }
		}
		/// <summary>
		/// Slots 80 and 81 are two bools.
		/// </summary>
		public bool m_ZUVERBUCH {
			get { return craftsMgtTools.StringToBool(getFieldValue(80)); }
			set { setFieldValue(80, craftsMgtTools.BoolToString(value)); }
		}
		public string core_ZUVERBUCH { // Variante für Access
			get { return getFieldValue(80); }
			set { setFieldValue(80, value); }
		}
		public bool m_VERBUCHT {
			get { return craftsMgtTools.StringToBool(getFieldValue(81)); }
			set { setFieldValue(81, craftsMgtTools.BoolToString(value)); }
		}
		public string core_VERBUCHT { // Variante für Access
			get { return getFieldValue(81); }
			set { setFieldValue(81, value); }
		}
		/// <summary>
		/// Slots 82 to 94 are thirteen consecutive double columns. Nothing in this class computes
		/// one from another; each is stored and read on its own. Any relation that must hold
		/// between these values is kept outside this class.
		/// </summary>
		public double m_NETTO {
			get { return craftsMgtTools.StringToDouble(getFieldValue(82)); }
			set { setFieldValue(82, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_NETTO { // Variante für Access
			get { return getFieldValue(82); }
			set { setFieldValue(82, value); }
		}
		public double m_MWST {
			get { return craftsMgtTools.StringToDouble(getFieldValue(83)); }
			set { setFieldValue(83, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_MWST { // Variante für Access
			get { return getFieldValue(83); }
			set { setFieldValue(83, value); }
		}
		public double m_MWSTSATZ {
			get { return craftsMgtTools.StringToDouble(getFieldValue(84)); }
			set { setFieldValue(84, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_MWSTSATZ { // Variante für Access
			get { return getFieldValue(84); }
			set { setFieldValue(84, value); }
		}
		/// <summary>
		/// Setting m_BRUTTO changes only slot 85. Slots 82 to 84 keep their previous text until
		/// they are set themselves.
		/// </summary>
		public double m_BRUTTO {
			get { return craftsMgtTools.StringToDouble(getFieldValue(85)); }
			set { setFieldValue(85, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_BRUTTO { // Variante für Access
			get { return getFieldValue(85); }
			set { setFieldValue(85, value); }
		}
		public double m_VERBUCHTDM {
			get { return craftsMgtTools.StringToDouble(getFieldValue(86)); }
			set { setFieldValue(86, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_VERBUCHTDM { // Variante für Access
			get { return getFieldValue(86); }
			set { setFieldValue(86, value); }
		}
		/// <summary>
		/// Slots 87 to 92 are six double columns in a row, each converted independently with the
		/// same helper pair.
		/// </summary>
		public double m_SUMMEMAT {
			get { return craftsMgtTools.StringToDouble(getFieldValue(87)); }
			set { setFieldValue(87, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMEMAT { // Variante für Access
			get { return getFieldValue(87); }
			set { setFieldValue(87, value); }
		}
		public double m_SUMMELOHN {
			get { return craftsMgtTools.StringToDouble(getFieldValue(88)); }
			set { setFieldValue(88, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMELOHN { // Variante für Access
			get { return getFieldValue(88); }
			set { setFieldValue(88, value); }
		}
		public double m_SUMMEFREMD {
			get { return craftsMgtTools.StringToDouble(getFieldValue(89)); }
			set { setFieldValue(89, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMEFREMD { // Variante für Access
			get { return getFieldValue(89); }
			set { setFieldValue(89, value); }
		}
		public double m_SUMMEZEIT {
			get { return craftsMgtTools.StringToDouble(getFieldValue(90)); }
			set { setFieldValue(90, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMEZEIT { // Variante für Access
			get { return getFieldValue(90); }
			set { setFieldValue(90, value); }
		}
		public double m_SUMMEEKFR {
			get { return craftsMgtTools.StringToDouble(getFieldValue(91)); }
			set { setFieldValue(91, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMEEKFR { // Variante für Access
			get { return getFieldValue(91); }
			set { setFieldValue(91, value); }
		}
		public double m_SUMMEEKM {
			get { return craftsMgtTools.StringToDouble(getFieldValue(92)); }
			set { setFieldValue(92, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_SUMMEEKM { // Variante für Access
			get { return getFieldValue(92); }
			set { setFieldValue(92, value); }
		}
		public double m_GEMEINK {
			get { return craftsMgtTools.StringToDouble(getFieldValue(93)); }
			set { setFieldValue(93, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_GEMEINK { // Variante für Access
			get { return getFieldValue(93); }
			set { setFieldValue(93, value); }
		}
		public double m_GEMEINKVH {
			get { return craftsMgtTools.StringToDouble(getFieldValue(94)); }
			set { setFieldValue(94, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_GEMEINKVH { // Variante für Access
			get { return getFieldValue(94); }
			set { setFieldValue(94, value); }
		}
		/// <summary>
		/// Slot 95 is a bool and slot 96 an int. They are separate columns, and neither setter
		/// touches the other.
		/// </summary>
		public bool m_MAHNENJN {
			get { return craftsMgtTools.StringToBool(getFieldValue(95)); }
			set { setFieldValue(95, craftsMgtTools.BoolToString(value)); }
		}
		public string core_MAHNENJN { // Variante für Access
			get { return getFieldValue(95); }
			set { setFieldValue(95, value); }
		}
		public int m_MAHNSTUFE {
			get { return craftsMgtTools.StringToInt(getFieldValue(96)); }
			set { setFieldValue(96, craftsMgtTools.IntToString(value)); }
		}
		public string core_MAHNSTUFE { // Variante für Access
			get { return getFieldValue(96); }
			set { setFieldValue(96, value); }
		}
		/// <summary>
		/// Slots 97 and 98 are doubles using the usual StringToDouble and DoubleToCoreString_EN
		/// pair.
		/// </summary>
		public double m_BEZAHLT {
			get { return craftsMgtTools.StringToDouble(getFieldValue(97)); }
			set { setFieldValue(97, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_BEZAHLT { // Variante für Access
			get { return getFieldValue(97); }
			set { setFieldValue(97, value); }
		}
		public double m_ZULETZTBEZ {
			get { return craftsMgtTools.StringToDouble(getFieldValue(98)); }
			set { setFieldValue(98, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_ZULETZTBEZ { // Variante für Access
			get { return getFieldValue(98); }
			set { setFieldValue(98, value); }
		}
		/// <summary>
		/// ZAHLDATUM is handled as ordinary text, using csvDecode and csvEncode with 10, not
		/// DateStr_ODBC like the columns in slots 19 to 21. Its stored form is therefore the
		/// normalized, encoded text the caller assigned, with no date formatting applied.
		/// </summary>
		public string m_ZAHLDATUM {
			get { return craftsMgtTools.csvDecode(getFieldValue(99)); }
			set { setFieldValue(99, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_ZAHLDATUM { // Variante für Access
			get { return getFieldValue(99); }
			set { setFieldValue(99, value); }
		}
		/// <summary>
		/// Slot 100 is a text column with 6.
		/// </summary>
		public string m_WAEHRUNG {
			get { return craftsMgtTools.csvDecode(getFieldValue(100)); }
			set { setFieldValue(100, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,6))); }
		}
		public string core_WAEHRUNG { // Variante für Access
			get { return getFieldValue(100); }
			set { setFieldValue(100, value); }
		}
		/// <summary>
		/// Slot 101 is a double, converted like every other double column.
		/// </summary>
		public double m_KURSZUEURO {
			get { return craftsMgtTools.StringToDouble(getFieldValue(101)); }
			set { setFieldValue(101, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_KURSZUEURO { // Variante für Access
			get { return getFieldValue(101); }
			set { setFieldValue(101, value); }
		}
		/// <summary>
		/// Slot 102 is a bool.
		/// </summary>
		public bool m_DRKBANK {
			get { return craftsMgtTools.StringToBool(getFieldValue(102)); }
			set { setFieldValue(102, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DRKBANK { // Variante für Access
			get { return getFieldValue(102); }
			set { setFieldValue(102, value); }
		}
		/// <summary>
		/// Slots 103 to 106 are four consecutive int columns.
		/// </summary>
		public int m_EGRUMAT {
			get { return craftsMgtTools.StringToInt(getFieldValue(103)); }
			set { setFieldValue(103, craftsMgtTools.IntToString(value)); }
		}
		public string core_EGRUMAT { // Variante für Access
			get { return getFieldValue(103); }
			set { setFieldValue(103, value); }
		}
		public int m_EGRULOHN {
			get { return craftsMgtTools.StringToInt(getFieldValue(104)); }
			set { setFieldValue(104, craftsMgtTools.IntToString(value)); }
		}
		public string core_EGRULOHN { // Variante für Access
			get { return getFieldValue(104); }
			set { setFieldValue(104, value); }
		}
		public int m_EGRUFREMD {
			get { return craftsMgtTools.StringToInt(getFieldValue(105)); }
			set { setFieldValue(105, craftsMgtTools.IntToString(value)); }
		}
		public string core_EGRUFREMD { // Variante für Access
			get { return getFieldValue(105); }
			set { setFieldValue(105, value); }
		}
		public int m_EGRUGEMEIN {
			get { return craftsMgtTools.StringToInt(getFieldValue(106)); }
			set { setFieldValue(106, craftsMgtTools.IntToString(value)); }
		}
		public string core_EGRUGEMEIN { // Variante für Access
			get { return getFieldValue(106); }
			set { setFieldValue(106, value); }
		}
		/// <summary>
		/// Slots 107 and 108 are text columns with 20. Slot 109 uses 15.
		/// </summary>
		public string m_KST {
			get { return craftsMgtTools.csvDecode(getFieldValue(107)); }
			set { setFieldValue(107, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
		}
		public string core_KST { // Variante für Access
			get { return getFieldValue(107); }
			set { setFieldValue(107, value); }
		}
		public string m_KTR {
			get { return craftsMgtTools.csvDecode(getFieldValue(108)); }
			set { setFieldValue(108, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
		}
		public string core_KTR { // Variante für Access
			get { return getFieldValue(108); }
			set { setFieldValue(108, value); }
		}
		public string m_DEBKONTO {
			get { return craftsMgtTools.csvDecode(getFieldValue(109)); }
			set { setFieldValue(109, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15))); }
		}
		public string core_DEBKONTO { // Variante für Access
			get { return getFieldValue(109); }
			set { setFieldValue(109, value); }
		}
		/// <summary>
		/// Slots 110 to 114 are five consecutive bools.
		/// </summary>
		public bool m_NERECHNEN {
			get { return craftsMgtTools.StringToBool(getFieldValue(110)); }
			set { setFieldValue(110, craftsMgtTools.BoolToString(value)); }
		}
		public string core_NERECHNEN { // Variante für Access
			get { return getFieldValue(110); }
			set { setFieldValue(110, value); }
		}
		public bool m_NEAUSCHLAG {
			get { return craftsMgtTools.StringToBool(getFieldValue(111)); }
			set { setFieldValue(111, craftsMgtTools.BoolToString(value)); }
		}
		public string core_NEAUSCHLAG { // Variante für Access
			get { return getFieldValue(111); }
			set { setFieldValue(111, value); }
		}
		public bool m_NETRENNEN {
			get { return craftsMgtTools.StringToBool(getFieldValue(112)); }
			set { setFieldValue(112, craftsMgtTools.BoolToString(value)); }
		}
		public string core_NETRENNEN { // Variante für Access
			get { return getFieldValue(112); }
			set { setFieldValue(112, value); }
		}
		public bool m_FREMDPROJ {
			get { return craftsMgtTools.StringToBool(getFieldValue(113)); }
			set { setFieldValue(113, craftsMgtTools.BoolToString(value)); }
		}
		public string core_FREMDPROJ { // Variante für Access
			get { return getFieldValue(113); }
			set { setFieldValue(113, value); }
		}
		public bool m_GAEBJN {
			get { return craftsMgtTools.StringToBool(getFieldValue(114)); }
			set { setFieldValue(114, craftsMgtTools.BoolToString(value)); }
		}
		public string core_GAEBJN { // Variante für Access
			get { return getFieldValue(114); }
			set { setFieldValue(114, value); }
		}
		/// <summary>
		/// Slot 115 is a text column with 20, and slot 116, right after it, is an int.
		/// </summary>
		public string m_GAEBNAME {
			get { return craftsMgtTools.csvDecode(getFieldValue(115)); }
			set { setFieldValue(115, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
		}
		public string core_GAEBNAME { // Variante für Access
			get { return getFieldValue(115); }
			set { setFieldValue(115, value); }
		}
		public int m_GAEBPHASE {
			get { return craftsMgtTools.StringToInt(getFieldValue(116)); }
			set { setFieldValue(116, craftsMgtTools.IntToString(value)); }
		}
		public string core_GAEBPHASE { // Variante für Access
			get { return getFieldValue(116); }
			set { setFieldValue(116, value); }
		}
		/// <summary>
		/// Slots 117 to 121 are five consecutive double columns. As with slots 82 to 94, none is
		/// computed from another here.
		/// </summary>
		public double m_NETTO1 {
			get { return craftsMgtTools.StringToDouble(getFieldValue(117)); }
			set { setFieldValue(117, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_NETTO1 { // Variante für Access
			get { return getFieldValue(117); }
			set { setFieldValue(117, value); }
		}
		public double m_NETTO2 {
			get { return craftsMgtTools.StringToDouble(getFieldValue(118)); }
			set { setFieldValue(118, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_NETTO2 { // Variante für Access
			get { return getFieldValue(118); }
			set { setFieldValue(118, value); }
		}
		public double m_UST1 {
			get { return craftsMgtTools.StringToDouble(getFieldValue(119)); }
			set { setFieldValue(119, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_UST1 { // Variante für Access
			get { return getFieldValue(119); }
			set { setFieldValue(119, value); }
		}
		public double m_UST2 {
			get { return craftsMgtTools.StringToDouble(getFieldValue(120)); }
			set { setFieldValue(120, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_UST2 { // Variante für Access
			get { return getFieldValue(120); }
			set { setFieldValue(120, value); }
		}
		public double m_USTVH2 {
			get { return craftsMgtTools.StringToDouble(getFieldValue(121)); }
			set { setFieldValue(121, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_USTVH2 { // Variante für Access
			get { return getFieldValue(121); }
			set { setFieldValue(121, value); }
		}
		/// <summary>
		/// Slot 122 is a text column with 10. Its decode and encode steps are the same as for every
		/// other m_ string column.
		/// </summary>
		public string m_RES4NG2 {
			get { return craftsMgtTools.csvDecode(getFieldValue(122)); }
			set { setFieldValue(122, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		public string core_RES4NG2 { // Variante für Access
			get { return getFieldValue(122); }
			set { setFieldValue(122, value); }
		}
		/// <summary>
		/// Slot 123 is an int. Like every column here, its value is only stored and read back; this
		/// class never fills it in from the number of rows or any other source.
		/// </summary>
		public int m_NUMRECS {
			get { return craftsMgtTools.StringToInt(getFieldValue(123)); }
			set { setFieldValue(123, craftsMgtTools.IntToString(value)); }
		}
		public string core_NUMRECS { // Variante für Access
			get { return getFieldValue(123); }
			set { setFieldValue(123, value); }
		}
		/// <summary>
		/// EDocType is the last name in the header, slot 124. A column appended to the header would
		/// take slot 125 and need its own accessor pair written in this pattern.
		/// </summary>
		public string m_EDocType {
			get { return craftsMgtTools.csvDecode(getFieldValue(124)); }
			set { setFieldValue(124, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}
		/// <summary>
		/// This is the last raw accessor. Like every core_ member, it stores exactly the text it is
		/// given.
		/// </summary>
		public string core_EDocType { // Variante für Access
			get { return getFieldValue(124); }
			set { setFieldValue(124, value); }
		}
	}
}
