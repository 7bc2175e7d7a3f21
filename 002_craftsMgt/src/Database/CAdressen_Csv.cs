/*
 * Gives typed access to one row of a semicolon-separated address record with 77 columns, built on
 * SqlCsvResult. The constructor hands the header text to Attach, and every property after it reads
 * or writes one column by its zero-based position through getFieldValue and setFieldValue. Most
 * columns come in pairs: an m_ property that converts between the stored text and a string, bool,
 * int, double or date value, and a core_ property that passes the stored text through unchanged.
 * The index in each accessor equals that name's position in the header, so the header and the
 * accessors must change together.
 */
using craftsMgt.CsvObjects;

		namespace craftsMgt.Database
		{
	/// <summary>
	/// Holds no values of its own. Every value lives in the row storage inherited from SqlCsvResult
	/// and is reached by column index, so two properties with the same index read and write the
	/// same text.
	/// </summary>
	public class CAdressen_Csv : SqlCsvResult
	{
		/// <summary>
		/// Attach must run before any accessor is used, because every index below is a position in
		/// the header it receives.
		/// </summary>
		public CAdressen_Csv()
		{
			// The header holds 77 names separated by semicolons, from RecId at position 0 to
			// PeppolAddr at position 76, in the same order as the properties below. Inserting,
			// removing or reordering a name here shifts the positions, and the hard-coded indices
			// would then point at other columns until they are renumbered to match.
			Attach("RecId;DESTDEBNR;DESTTYP;SUCHEN;Anrede;VorName;Name1;Name2;Branche;Strasse;Ort;Land;Plz;PsfPlz;Psf;PlzGrossEm;zuHaenden;zuHaeAnre;BrAnrede;BrGruss;Telefon1;Tel1Kurz;Telefon2;Tel2Kurz;Telefon3;Tel3Kurz;FaxNummer;FaxKurz;EMail;SpKzJn;Selection1;Selection2;DatumAnlag;DatumAende;FibuKonto;KzDivers;KzAdr;KzKh;Kondition;MahnenJN;MahnKondit;SkontoTole;Blz1;KontoNr1;Blz2;KontoNr2;Blz3;KontoNr3;KreditLimi;UstId1;Dokument;Info1;Info2;Info3;Info4;LkzImport;KzPreisPfl;LiefKdNrD;LiefKdNrE;KostSt;AbrGruppe;SollStd;BaGruppe;EkLohn;Annr;Res4NG2;BruttoLohn;HomePage;LandName;RefTo;SWIFT_BIC;IBAN;DatenHerk;SyncState;EDocType;KontoInh;PeppolAddr");}

		/// <summary>
		/// RecId is the only column without a core_ twin. It reads through StringToInt and writes
		/// with value.ToString() instead of IntToString, which the other int columns use, so its
		/// stored text comes from default int formatting.
		/// </summary>
		public	      int       RecId 		{ get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0 , value.ToString()); } }
		/// <summary>
		/// Text column pattern: a write passes the value and 15 to NormalizeString, runs the result
		/// through csvEncode and stores it at index 1. A read only runs csvDecode with false on the
		/// stored text, and NormalizeString is not applied again. For example, after m_DESTDEBNR is
		/// set, core_DESTDEBNR returns the encoded text and m_DESTDEBNR returns that text decoded.
		/// Text loaded by other means comes back as stored, without the write-side normalization.
		/// </summary>
		public	   string       m_DESTDEBNR		{ get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		/// <summary>
		/// The core_ accessors skip csvEncode, csvDecode and NormalizeString, so text written here
		/// is stored exactly as given. It must already be in the encoded form, because m_DESTDEBNR
		/// later passes it to csvDecode.
		/// </summary>
		public	   string       core_DESTDEBNR	{ get { return getFieldValue(1); } set { setFieldValue(1 , value); } }
		/// <summary>
		/// DESTTYP passes 2 to NormalizeString. The only text column with a smaller value is KzAdr
		/// at index 36, which passes 1.
		/// </summary>
		public	   string       m_DESTTYP		{ get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public	   string       core_DESTTYP		{ get { return getFieldValue(2); } set { setFieldValue(2 , value); } }
		/// <summary>
		/// SUCHEN and the columns after it up to Ort, indices 3 to 10, all pass 40 to
		/// NormalizeString. Changing the value for one of them means editing only that setter,
		/// because each width is written inline.
		/// </summary>
		public	   string       m_SUCHEN		{ get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_SUCHEN		{ get { return getFieldValue(3); } set { setFieldValue(3 , value); } }
		public	   string       m_Anrede		{ get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Anrede		{ get { return getFieldValue(4); } set { setFieldValue(4 , value); } }
		public	   string       m_VorName		{ get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_VorName		{ get { return getFieldValue(5); } set { setFieldValue(5 , value); } }
		public	   string       m_Name1		{ get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Name1		{ get { return getFieldValue(6); } set { setFieldValue(6 , value); } }
		public	   string       m_Name2		{ get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Name2		{ get { return getFieldValue(7); } set { setFieldValue(7 , value); } }
		public	   string       m_Branche		{ get { return craftsMgtTools.csvDecode(getFieldValue(8), false); } set { setFieldValue(8 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Branche		{ get { return getFieldValue(8); } set { setFieldValue(8 , value); } }
		public	   string       m_Strasse		{ get { return craftsMgtTools.csvDecode(getFieldValue(9), false); } set { setFieldValue(9 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Strasse		{ get { return getFieldValue(9); } set { setFieldValue(9 , value); } }
		public	   string       m_Ort		{ get { return craftsMgtTools.csvDecode(getFieldValue(10), false); } set { setFieldValue(10 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_Ort		{ get { return getFieldValue(10); } set { setFieldValue(10 , value); } }
		/// <summary>
		/// Land passes 6, while LandName at index 68 passes 40. They are separate columns, so
		/// setting one leaves the other's stored text unchanged.
		/// </summary>
		public	   string       m_Land		{ get { return craftsMgtTools.csvDecode(getFieldValue(11), false); } set { setFieldValue(11 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public	   string       core_Land		{ get { return getFieldValue(11); } set { setFieldValue(11 , value); } }
		/// <summary>
		/// Plz, PsfPlz and PlzGrossEm pass 10 and Psf passes 15. They are handled as strings
		/// through csvEncode and csvDecode, not through StringToInt like the int columns.
		/// </summary>
		public	   string       m_Plz		{ get { return craftsMgtTools.csvDecode(getFieldValue(12), false); } set { setFieldValue(12 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	   string       core_Plz		{ get { return getFieldValue(12); } set { setFieldValue(12 , value); } }
		public	   string       m_PsfPlz		{ get { return craftsMgtTools.csvDecode(getFieldValue(13), false); } set { setFieldValue(13 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	   string       core_PsfPlz		{ get { return getFieldValue(13); } set { setFieldValue(13 , value); } }
		public	   string       m_Psf		{ get { return craftsMgtTools.csvDecode(getFieldValue(14), false); } set { setFieldValue(14 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_Psf		{ get { return getFieldValue(14); } set { setFieldValue(14 , value); } }
		public	   string       m_PlzGrossEm		{ get { return craftsMgtTools.csvDecode(getFieldValue(15), false); } set { setFieldValue(15 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	   string       core_PlzGrossEm	{ get { return getFieldValue(15); } set { setFieldValue(15 , value); } }
		/// <summary>
		/// zuHaenden, zuHaeAnre, BrAnrede and BrGruss, indices 16 to 19, each pass 40. They follow
		/// the same encode-on-write and decode-on-read pattern described at index 1.
		/// </summary>
		public	   string       m_zuHaenden		{ get { return craftsMgtTools.csvDecode(getFieldValue(16), false); } set { setFieldValue(16 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_zuHaenden	{ get { return getFieldValue(16); } set { setFieldValue(16 , value); } }
		public	   string       m_zuHaeAnre		{ get { return craftsMgtTools.csvDecode(getFieldValue(17), false); } set { setFieldValue(17 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_zuHaeAnre	{ get { return getFieldValue(17); } set { setFieldValue(17 , value); } }
		public	   string       m_BrAnrede		{ get { return craftsMgtTools.csvDecode(getFieldValue(18), false); } set { setFieldValue(18 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_BrAnrede	{ get { return getFieldValue(18); } set { setFieldValue(18 , value); } }
		public	   string       m_BrGruss		{ get { return craftsMgtTools.csvDecode(getFieldValue(19), false); } set { setFieldValue(19 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_BrGruss		{ get { return getFieldValue(19); } set { setFieldValue(19 , value); } }
		/// <summary>
		/// All eight columns from Telefon1 to FaxKurz, indices 20 to 27, pass 20 to NormalizeString
		/// and alternate between the Telefon and Kurz forms. Telefon2 is at 22 and Tel3Kurz at 25.
		/// </summary>
		public	   string       m_Telefon1		{ get { return craftsMgtTools.csvDecode(getFieldValue(20), false); } set { setFieldValue(20 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Telefon1	{ get { return getFieldValue(20); } set { setFieldValue(20 , value); } }
		public	   string       m_Tel1Kurz		{ get { return craftsMgtTools.csvDecode(getFieldValue(21), false); } set { setFieldValue(21 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Tel1Kurz	{ get { return getFieldValue(21); } set { setFieldValue(21 , value); } }
		public	   string       m_Telefon2		{ get { return craftsMgtTools.csvDecode(getFieldValue(22), false); } set { setFieldValue(22 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Telefon2	{ get { return getFieldValue(22); } set { setFieldValue(22 , value); } }
		public	   string       m_Tel2Kurz		{ get { return craftsMgtTools.csvDecode(getFieldValue(23), false); } set { setFieldValue(23 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Tel2Kurz	{ get { return getFieldValue(23); } set { setFieldValue(23 , value); } }
		public	   string       m_Telefon3		{ get { return craftsMgtTools.csvDecode(getFieldValue(24), false); } set { setFieldValue(24 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Telefon3	{ get { return getFieldValue(24); } set { setFieldValue(24 , value); } }
		public	   string       m_Tel3Kurz		{ get { return craftsMgtTools.csvDecode(getFieldValue(25), false); } set { setFieldValue(25 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Tel3Kurz	{ get { return getFieldValue(25); } set { setFieldValue(25 , value); } }
		public	   string       m_FaxNummer		{ get { return craftsMgtTools.csvDecode(getFieldValue(26), false); } set { setFieldValue(26 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_FaxNummer	{ get { return getFieldValue(26); } set { setFieldValue(26 , value); } }
		public	   string       m_FaxKurz		{ get { return craftsMgtTools.csvDecode(getFieldValue(27), false); } set { setFieldValue(27 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_FaxKurz		{ get { return getFieldValue(27); } set { setFieldValue(27 , value); } }
		/// <summary>
		/// EMail passes 80. Only HomePage at index 67 shares this value, and it is the largest
		/// width in this record.
		/// </summary>
		public	   string       m_EMail		{ get { return craftsMgtTools.csvDecode(getFieldValue(28), false); } set { setFieldValue(28 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
		public	   string       core_EMail		{ get { return getFieldValue(28); } set { setFieldValue(28 , value); } }
		/// <summary>
		/// Bool column pattern: the getter returns StringToBool of the stored text and the setter
		/// stores BoolToString(value). After a set, the column holds whatever BoolToString
		/// produces, not the text first loaded, and core_SpKzJn shows that raw text. KzDivers at
		/// 35, KzKh at 37, MahnenJN at 39 and KzPreisPfl at 56 use the same pair.
		/// </summary>
		public	     bool       m_SpKzJn		{ get { return craftsMgtTools.StringToBool(getFieldValue(29)); } set { setFieldValue(29 , craftsMgtTools.BoolToString(value)); } }
		public	   string       core_SpKzJn		{ get { return getFieldValue(29); } set { setFieldValue(29 , value); } }
		/// <summary>
		/// Selection1 and Selection2, indices 30 and 31, pass 15 and are plain encoded text
		/// columns.
		/// </summary>
		public	   string       m_Selection1		{ get { return craftsMgtTools.csvDecode(getFieldValue(30), false); } set { setFieldValue(30 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_Selection1	{ get { return getFieldValue(30); } set { setFieldValue(30 , value); } }
		public	   string       m_Selection2		{ get { return craftsMgtTools.csvDecode(getFieldValue(31), false); } set { setFieldValue(31 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_Selection2	{ get { return getFieldValue(31); } set { setFieldValue(31 , value); } }
		/// <summary>
		/// Date column pattern: DateStr_ODBC is applied both when reading and when writing. The
		/// string returned by m_DatumAnlag is therefore that helper's output, not the raw column,
		/// and core_DatumAnlag returns the stored text unchanged. DatumAende at index 33 follows
		/// the same rule.
		/// </summary>
		public	   string       m_DatumAnlag		{ get { return craftsMgtTools.DateStr_ODBC(getFieldValue(32)); } set { setFieldValue(32 , craftsMgtTools.DateStr_ODBC(value)); } }
		public	   string       core_DatumAnlag	{ get { return getFieldValue(32); } set { setFieldValue(32 , value); } }
		public	   string       m_DatumAende		{ get { return craftsMgtTools.DateStr_ODBC(getFieldValue(33)); } set { setFieldValue(33 , craftsMgtTools.DateStr_ODBC(value)); } }
		public	   string       core_DatumAende	{ get { return getFieldValue(33); } set { setFieldValue(33 , value); } }
		/// <summary>
		/// FibuKonto is a text column that passes 15. It goes through csvEncode and csvDecode, not
		/// through StringToInt, so no numeric parsing happens on read or write.
		/// </summary>
		public	   string       m_FibuKonto		{ get { return craftsMgtTools.csvDecode(getFieldValue(34), false); } set { setFieldValue(34 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_FibuKonto	{ get { return getFieldValue(34); } set { setFieldValue(34 , value); } }
		public	     bool       m_KzDivers		{ get { return craftsMgtTools.StringToBool(getFieldValue(35)); } set { setFieldValue(35 , craftsMgtTools.BoolToString(value)); } }
		public	   string       core_KzDivers	{ get { return getFieldValue(35); } set { setFieldValue(35 , value); } }
		/// <summary>
		/// KzAdr sits between two bool columns but is text that passes 1. It goes through csvEncode
		/// and csvDecode instead of BoolToString and StringToBool, so a caller reads and writes a
		/// string here.
		/// </summary>
		public	   string       m_KzAdr		{ get { return craftsMgtTools.csvDecode(getFieldValue(36), false); } set { setFieldValue(36 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
		public	   string       core_KzAdr		{ get { return getFieldValue(36); } set { setFieldValue(36 , value); } }
		public	     bool       m_KzKh		{ get { return craftsMgtTools.StringToBool(getFieldValue(37)); } set { setFieldValue(37 , craftsMgtTools.BoolToString(value)); } }
		public	   string       core_KzKh		{ get { return getFieldValue(37); } set { setFieldValue(37 , value); } }
		/// <summary>
		/// Int column pattern: StringToInt on read and IntToString on write. AbrGruppe at 60 and
		/// SyncState at 73 use the same pair, while RecId at 0 writes with value.ToString().
		/// </summary>
		public	      int       m_Kondition		{ get { return craftsMgtTools.StringToInt(getFieldValue(38)); } set { setFieldValue(38 , craftsMgtTools.IntToString(value)); } }
		public	   string       core_Kondition	{ get { return getFieldValue(38); } set { setFieldValue(38 , value); } }
		public	     bool       m_MahnenJN		{ get { return craftsMgtTools.StringToBool(getFieldValue(39)); } set { setFieldValue(39 , craftsMgtTools.BoolToString(value)); } }
		public	   string       core_MahnenJN	{ get { return getFieldValue(39); } set { setFieldValue(39 , value); } }
		/// <summary>
		/// MahnKondit and SkontoTole, indices 40 and 41, pass 50. Both are text even though the
		/// bool MahnenJN sits just before them.
		/// </summary>
		public	   string       m_MahnKondit		{ get { return craftsMgtTools.csvDecode(getFieldValue(40), false); } set { setFieldValue(40 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public	   string       core_MahnKondit	{ get { return getFieldValue(40); } set { setFieldValue(40 , value); } }
		public	   string       m_SkontoTole		{ get { return craftsMgtTools.csvDecode(getFieldValue(41), false); } set { setFieldValue(41 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public	   string       core_SkontoTole	{ get { return getFieldValue(41); } set { setFieldValue(41 , value); } }
		/// <summary>
		/// The three bank groups repeat one layout. Blz1, Blz2 and Blz3 at indices 42, 44 and 46
		/// pass 11, and KontoNr1, KontoNr2 and KontoNr3 at 43, 45 and 47 pass 15.
		/// </summary>
		public	   string       m_Blz1		{ get { return craftsMgtTools.csvDecode(getFieldValue(42), false); } set { setFieldValue(42 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); } }
		public	   string       core_Blz1		{ get { return getFieldValue(42); } set { setFieldValue(42 , value); } }
		public	   string       m_KontoNr1		{ get { return craftsMgtTools.csvDecode(getFieldValue(43), false); } set { setFieldValue(43 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_KontoNr1	{ get { return getFieldValue(43); } set { setFieldValue(43 , value); } }
		public	   string       m_Blz2		{ get { return craftsMgtTools.csvDecode(getFieldValue(44), false); } set { setFieldValue(44 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); } }
		public	   string       core_Blz2		{ get { return getFieldValue(44); } set { setFieldValue(44 , value); } }
		public	   string       m_KontoNr2		{ get { return craftsMgtTools.csvDecode(getFieldValue(45), false); } set { setFieldValue(45 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_KontoNr2	{ get { return getFieldValue(45); } set { setFieldValue(45 , value); } }
		public	   string       m_Blz3		{ get { return craftsMgtTools.csvDecode(getFieldValue(46), false); } set { setFieldValue(46 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); } }
		public	   string       core_Blz3		{ get { return getFieldValue(46); } set { setFieldValue(46 , value); } }
		public	   string       m_KontoNr3		{ get { return craftsMgtTools.csvDecode(getFieldValue(47), false); } set { setFieldValue(47 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_KontoNr3	{ get { return getFieldValue(47); } set { setFieldValue(47 , value); } }
		/// <summary>
		/// Double column pattern: StringToDouble on read and DoubleToCoreString_EN on write. After
		/// a set, core_KreditLimi returns the text DoubleToCoreString_EN produced. SollStd at 61,
		/// EkLohn at 63 and BruttoLohn at 66 use the same pair.
		/// </summary>
		public	   double       m_KreditLimi	{ get { return craftsMgtTools.StringToDouble(getFieldValue(48)); } set { setFieldValue(48 , craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public	   string       core_KreditLimi	{ get { return getFieldValue(48); } set { setFieldValue(48 , value); } }
		/// <summary>
		/// UstId1 passes 15 and is handled as encoded text like the other string columns.
		/// </summary>
		public	   string       m_UstId1		{ get { return craftsMgtTools.csvDecode(getFieldValue(49), false); } set { setFieldValue(49 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_UstId1		{ get { return getFieldValue(49); } set { setFieldValue(49 , value); } }
		/// <summary>
		/// Dokument passes 42. Like Res4NG2 with 28 and DatenHerk with 30, this width appears only
		/// in its own setter.
		/// </summary>
		public	   string       m_Dokument		{ get { return craftsMgtTools.csvDecode(getFieldValue(50), false); } set { setFieldValue(50 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
		public	   string       core_Dokument	{ get { return getFieldValue(50); } set { setFieldValue(50 , value); } }
		/// <summary>
		/// Info1 to Info4, indices 51 to 54, each pass 20 and are independent columns. Setting one
		/// does not touch the others.
		/// </summary>
		public	   string       m_Info1		{ get { return craftsMgtTools.csvDecode(getFieldValue(51), false); } set { setFieldValue(51 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Info1		{ get { return getFieldValue(51); } set { setFieldValue(51 , value); } }
		public	   string       m_Info2		{ get { return craftsMgtTools.csvDecode(getFieldValue(52), false); } set { setFieldValue(52 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Info2		{ get { return getFieldValue(52); } set { setFieldValue(52 , value); } }
		public	   string       m_Info3		{ get { return craftsMgtTools.csvDecode(getFieldValue(53), false); } set { setFieldValue(53 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Info3		{ get { return getFieldValue(53); } set { setFieldValue(53 , value); } }
		public	   string       m_Info4		{ get { return craftsMgtTools.csvDecode(getFieldValue(54), false); } set { setFieldValue(54 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_Info4		{ get { return getFieldValue(54); } set { setFieldValue(54 , value); } }
		/// <summary>
		/// LkzImport passes 2, the same value as DESTTYP at index 2 and BaGruppe at index 62.
		/// </summary>
		public	   string       m_LkzImport		{ get { return craftsMgtTools.csvDecode(getFieldValue(55), false); } set { setFieldValue(55 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public	   string       core_LkzImport	{ get { return getFieldValue(55); } set { setFieldValue(55 , value); } }
		public	     bool       m_KzPreisPfl		{ get { return craftsMgtTools.StringToBool(getFieldValue(56)); } set { setFieldValue(56 , craftsMgtTools.BoolToString(value)); } }
		public	   string       core_KzPreisPfl	{ get { return getFieldValue(56); } set { setFieldValue(56 , value); } }
		/// <summary>
		/// LiefKdNrD, LiefKdNrE and KostSt, indices 57 to 59, each pass 20.
		/// </summary>
		public	   string       m_LiefKdNrD		{ get { return craftsMgtTools.csvDecode(getFieldValue(57), false); } set { setFieldValue(57 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_LiefKdNrD	{ get { return getFieldValue(57); } set { setFieldValue(57 , value); } }
		public	   string       m_LiefKdNrE		{ get { return craftsMgtTools.csvDecode(getFieldValue(58), false); } set { setFieldValue(58 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_LiefKdNrE	{ get { return getFieldValue(58); } set { setFieldValue(58 , value); } }
		public	   string       m_KostSt		{ get { return craftsMgtTools.csvDecode(getFieldValue(59), false); } set { setFieldValue(59 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	   string       core_KostSt		{ get { return getFieldValue(59); } set { setFieldValue(59 , value); } }
		public	      int       m_AbrGruppe		{ get { return craftsMgtTools.StringToInt(getFieldValue(60)); } set { setFieldValue(60 , craftsMgtTools.IntToString(value)); } }
		public	   string       core_AbrGruppe	{ get { return getFieldValue(60); } set { setFieldValue(60 , value); } }
		/// <summary>
		/// SollStd is a double column at index 61. It sits between two columns of other kinds, the
		/// int AbrGruppe at 60 and the text BaGruppe at 62, so its type cannot be inferred from its
		/// neighbours.
		/// </summary>
		public	   double       m_SollStd		{ get { return craftsMgtTools.StringToDouble(getFieldValue(61)); } set { setFieldValue(61 , craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public	   string       core_SollStd		{ get { return getFieldValue(61); } set { setFieldValue(61 , value); } }
		public	   string       m_BaGruppe		{ get { return craftsMgtTools.csvDecode(getFieldValue(62), false); } set { setFieldValue(62 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public	   string       core_BaGruppe	{ get { return getFieldValue(62); } set { setFieldValue(62 , value); } }
		public	   double       m_EkLohn		{ get { return craftsMgtTools.StringToDouble(getFieldValue(63)); } set { setFieldValue(63 , craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public	   string       core_EkLohn		{ get { return getFieldValue(63); } set { setFieldValue(63 , value); } }
		/// <summary>
		/// Annr passes 4 and is text, although the int, double and text columns around it use other
		/// conversions.
		/// </summary>
		public	   string       m_Annr		{ get { return craftsMgtTools.csvDecode(getFieldValue(64), false); } set { setFieldValue(64 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }
		public	   string       core_Annr		{ get { return getFieldValue(64); } set { setFieldValue(64 , value); } }
		/// <summary>
		/// Res4NG2 passes 28. Reading it through m_Res4NG2 decodes the stored text and does not
		/// apply that width again.
		/// </summary>
		public	   string       m_Res4NG2		{ get { return craftsMgtTools.csvDecode(getFieldValue(65), false); } set { setFieldValue(65 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 28))); } }
		public	   string       core_Res4NG2		{ get { return getFieldValue(65); } set { setFieldValue(65 , value); } }
		public	   double       m_BruttoLohn		{ get { return craftsMgtTools.StringToDouble(getFieldValue(66)); } set { setFieldValue(66 , craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public	   string       core_BruttoLohn	{ get { return getFieldValue(66); } set { setFieldValue(66 , value); } }
		/// <summary>
		/// HomePage passes 80, the same width as EMail at index 28.
		/// </summary>
		public	   string       m_HomePage		{ get { return craftsMgtTools.csvDecode(getFieldValue(67), false); } set { setFieldValue(67 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
		public	   string       core_HomePage	{ get { return getFieldValue(67); } set { setFieldValue(67 , value); } }
		public	   string       m_LandName		{ get { return craftsMgtTools.csvDecode(getFieldValue(68), false); } set { setFieldValue(68 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_LandName	{ get { return getFieldValue(68); } set { setFieldValue(68 , value); } }
		public	   string       m_RefTo		{ get { return craftsMgtTools.csvDecode(getFieldValue(69), false); } set { setFieldValue(69 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		public	   string       core_RefTo		{ get { return getFieldValue(69); } set { setFieldValue(69 , value); } }
		/// <summary>
		/// SWIFT_BIC passes 11 and IBAN at index 71 passes 34, which are the longest lengths these
		/// standard bank codes allow.
		/// </summary>
		public	   string       m_SWIFT_BIC		{ get { return craftsMgtTools.csvDecode(getFieldValue(70), false); } set { setFieldValue(70 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); } }
		public	   string       core_SWIFT_BIC	{ get { return getFieldValue(70); } set { setFieldValue(70 , value); } }
		public	   string       m_IBAN		{ get { return craftsMgtTools.csvDecode(getFieldValue(71), false); } set { setFieldValue(71 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 34))); } }
		public	   string       core_IBAN		{ get { return getFieldValue(71); } set { setFieldValue(71 , value); } }
		public	   string       m_DatenHerk		{ get { return craftsMgtTools.csvDecode(getFieldValue(72), false); } set { setFieldValue(72 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
		public	   string       core_DatenHerk	{ get { return getFieldValue(72); } set { setFieldValue(72 , value); } }
		/// <summary>
		/// SyncState is stored as text and read through StringToInt. Whatever StringToInt returns
		/// for empty or non-numeric text is what callers of m_SyncState see, while core_SyncState
		/// returns the text itself.
		/// </summary>
		public	      int       m_SyncState		{ get { return craftsMgtTools.StringToInt(getFieldValue(73)); } set { setFieldValue(73 , craftsMgtTools.IntToString(value)); } }
		public	   string       core_SyncState	{ get { return getFieldValue(73); } set { setFieldValue(73 , value); } }
		/// <summary>
		/// EDocType passes 10 and follows the text pattern described at index 1.
		/// </summary>
		public	   string       m_EDocType		{ get { return craftsMgtTools.csvDecode(getFieldValue(74), false); } set { setFieldValue(74 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	   string       core_EDocType	{ get { return getFieldValue(74); } set { setFieldValue(74 , value); } }
		/// <summary>
		/// KontoInh and PeppolAddr, indices 75 and 76, each pass 40. PeppolAddr is the last name in
		/// the header, so a new column would take index 77 and its name would have to be appended
		/// to the header text in the constructor.
		/// </summary>
		public	   string       m_KontoInh		{ get { return craftsMgtTools.csvDecode(getFieldValue(75), false); } set { setFieldValue(75 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_KontoInh	{ get { return getFieldValue(75); } set { setFieldValue(75 , value); } }
		public	   string       m_PeppolAddr		{ get { return craftsMgtTools.csvDecode(getFieldValue(76), false); } set { setFieldValue(76 , craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public	   string       core_PeppolAddr	{ get { return getFieldValue(76); } set { setFieldValue(76 , value); } }
}}
