/*
 * Wraps one semicolon-separated row of 123 named columns and exposes each column through typed
 * properties. The constructor hands the column list to the base class's Attach, and every accessor
 * after it addresses its column by a fixed zero-based index into that list, so the list order and
 * the indexes must stay in step. Apart from RecId, each column has a pair of properties. The m_
 * property converts between the stored text and an int, double, bool or string using
 * craftsMgtTools helpers. The core_ property reads and writes the stored text unchanged.
 */
using System;

namespace craftsMgt.Database
{
	/// <summary>
	/// Storage and the getFieldValue/setFieldValue calls come from SqlCsvResult. This class adds
	/// only the column list and one accessor pair per column, with no cross-column logic. No
	/// accessor keeps two columns consistent with each other, so callers that change related values
	/// must set each one themselves.
	/// </summary>
	public class CBelPos_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		/// <summary>
		/// The constructor's only work is to attach the column list. It runs before any caller can
		/// reach an accessor, so every index used below already refers to a named column.
		/// </summary>
		public CBelPos_Csv()
		{
			// Each name's zero-based position in this string is the index its accessors pass to
			// getFieldValue and setFieldValue. For example, Menge is the 22nd name, so m_Menge and
			// core_Menge use 21. EkAnteile is the last name and uses 122. Inserting, removing or
			// reordering a name shifts every later position and needs the matching accessors
			// renumbered.
			Attach("RecId;PrjNr;BelArt;BelNr;LfdNr;Ebene;RefKey;SatzArt;Nachtrag;Bedarf;Alternativ;Entfaellt;Fixed;Marked;Fremd;Vk2JN;LohnJN;MatJN;PosNr;ArtNr;Ktxt1;Menge;VkMat;VkLohn;VkFremd;EkMat;EkLohn;EkFremd;RWegZube;RWegNe;NeFlag;EkZube;MittelLohn;RabattDM;RabattVH;Zeit;Aufwand;Me;Pe;Gebinde;AufLohn;AufMat;Ktxt2;Ktxt3;KzDrk1;KzDrk2;TxtNr;DrkIndi;DrkMenge;DrkEP;DrkGP;DrkLM;DrkUpos;DrkUposPr;DrkUposAbs;Vk2Lohn;Vk2Mat;Brutto;Rab1;Rab2;EkNe;OldMLohn;Faktor1;Faktor2;Faktor3;ZSAbStart;ZSNeutral;ZSWieVor;DrkFett;DrkFF;DrkLF;KzMwst;MengeVA;Kst;Ktr;EGruMat;EGruLohn;SuSp;SuSpTyp;AbsMenge;EPMat;EPLohn;EPPos;GPPos;AbsGP;ParentRef;Expanded;Visible;SuSpValid;Dropped;Saved;EkSonstig;VkBedarf;CuGewicht;KGruppe;FloskelJN;GAEBxOZ;GAEBxTyp;GAEBxFrM;AlGewicht;SumBrutto;ZZGrpNr;ZZLfdNr;EPAufgl;EpAnteile;VkAnt1;VkAnt2;VkAnt3;VkAnt4;Herkunft;BuchGrp;BezugAuf;BezugBis;Flags;VkAnt5;VkAnt6;CVkAnt1;CVkAnt2;CVkAnt3;CVkAnt4;CVkAnt5;CVkAnt6;EkAnteile");
		}

		/// <summary>
		/// RecId is column 0 and the only column with a single int property and no core_ twin. Its
		/// setter stores value.ToString() rather than going through craftsMgtTools.IntToString like
		/// the other int columns, so 42 is stored as the text "42". Its getter reads the text back
		/// with StringToInt like the rest.
		/// </summary>
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }

		/// <summary>
		/// String columns follow one shape. The setter runs NormalizeString(value, 8) first, passes
		/// the result to csvEncode, and stores that. The getter applies only csvDecode with false
		/// as its second argument. Reading back after a write gives
		/// csvDecode(csvEncode(NormalizeString(v, 8)), false), which equals v only where
		/// NormalizeString leaves v as it is. The number passed to NormalizeString differs per
		/// column.
		/// </summary>
		public string m_PrjNr { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		/// <summary>
		/// core_ accessors read and write the text at the same index with no conversion. They skip
		/// both NormalizeString and csvEncode. Because m_PrjNr decodes whatever is stored, text
		/// written here should already be in the form the m_ setter would produce, or the m_ getter
		/// may return something different from what was written.
		/// </summary>
		public string core_PrjNr { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
		/// <summary>
		/// BelArt is column 2 and passes 2 to NormalizeString. BelNr, just below at column 3,
		/// passes 8 like PrjNr.
		/// </summary>
		public string m_BelArt { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public string core_BelArt { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
		public string m_BelNr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public string core_BelNr { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
		/// <summary>
		/// LfdNr is column 4 and passes 6 to NormalizeString. The same 6 appears for RefKey,
		/// ParentRef, Me, BezugAuf and BezugBis.
		/// </summary>
		public string m_LfdNr { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_LfdNr { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
		/// <summary>
		/// Int columns follow one shape. The getter parses the stored text with StringToInt and the
		/// setter formats with IntToString. Setting m_Ebene = 3 stores IntToString(3) at index 5,
		/// and core_Ebene then returns that stored text as it is.
		/// </summary>
		public int m_Ebene { get { return craftsMgtTools.StringToInt(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.IntToString(value)); } }
		public string core_Ebene { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
		public string m_RefKey { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_RefKey { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
		/// <summary>
		/// SatzArt at column 7 and Nachtrag at column 8 are two more int columns with the same
		/// StringToInt/IntToString pair.
		/// </summary>
		public int m_SatzArt { get { return craftsMgtTools.StringToInt(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.IntToString(value)); } }
		public string core_SatzArt { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
		public int m_Nachtrag { get { return craftsMgtTools.StringToInt(getFieldValue(8)); } set { setFieldValue(8, craftsMgtTools.IntToString(value)); } }
		public string core_Nachtrag { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
		/// <summary>
		/// Bool columns follow one shape. The getter passes the stored text to StringToBool and the
		/// setter stores BoolToString(value). Raw text written through core_Bedarf must be in a
		/// form StringToBool reads the intended way, so copying what BoolToString produced is the
		/// consistent choice.
		/// </summary>
		public bool m_Bedarf { get { return craftsMgtTools.StringToBool(getFieldValue(9)); } set { setFieldValue(9, craftsMgtTools.BoolToString(value)); } }
		public string core_Bedarf { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
		public bool m_Alternativ { get { return craftsMgtTools.StringToBool(getFieldValue(10)); } set { setFieldValue(10, craftsMgtTools.BoolToString(value)); } }
		public string core_Alternativ { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
		/// <summary>
		/// Columns 9 through 17, from Bedarf to MatJN, form one unbroken run of nine bool pairs.
		/// They all use the same StringToBool/BoolToString conversion.
		/// </summary>
		public bool m_Entfaellt { get { return craftsMgtTools.StringToBool(getFieldValue(11)); } set { setFieldValue(11, craftsMgtTools.BoolToString(value)); } }
		public string core_Entfaellt { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
		public bool m_Fixed { get { return craftsMgtTools.StringToBool(getFieldValue(12)); } set { setFieldValue(12, craftsMgtTools.BoolToString(value)); } }
		public string core_Fixed { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
		public bool m_Marked { get { return craftsMgtTools.StringToBool(getFieldValue(13)); } set { setFieldValue(13, craftsMgtTools.BoolToString(value)); } }
		public string core_Marked { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
		public bool m_Fremd { get { return craftsMgtTools.StringToBool(getFieldValue(14)); } set { setFieldValue(14, craftsMgtTools.BoolToString(value)); } }
		public string core_Fremd { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
		public bool m_Vk2JN { get { return craftsMgtTools.StringToBool(getFieldValue(15)); } set { setFieldValue(15, craftsMgtTools.BoolToString(value)); } }
		public string core_Vk2JN { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
		public bool m_LohnJN { get { return craftsMgtTools.StringToBool(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.BoolToString(value)); } }
		public string core_LohnJN { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
		public bool m_MatJN { get { return craftsMgtTools.StringToBool(getFieldValue(17)); } set { setFieldValue(17, craftsMgtTools.BoolToString(value)); } }
		public string core_MatJN { get { return getFieldValue(17); } set { setFieldValue(17, value); } }
		/// <summary>
		/// PosNr at column 18 and ArtNr at column 19 are string columns that pass 20 to
		/// NormalizeString. The same 20 also appears for TxtNr, Kst, Ktr, SuSp and GAEBxOZ.
		/// </summary>
		public string m_PosNr { get { return craftsMgtTools.csvDecode(getFieldValue(18), false); } set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_PosNr { get { return getFieldValue(18); } set { setFieldValue(18, value); } }
		public string m_ArtNr { get { return craftsMgtTools.csvDecode(getFieldValue(19), false); } set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_ArtNr { get { return getFieldValue(19); } set { setFieldValue(19, value); } }
		/// <summary>
		/// Ktxt1 at column 20 passes 50 to NormalizeString. Ktxt2 and Ktxt3 at columns 42 and 43
		/// pass the same 50, while the three columns are not adjacent in the header.
		/// </summary>
		public string m_Ktxt1 { get { return craftsMgtTools.csvDecode(getFieldValue(20), false); } set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string core_Ktxt1 { get { return getFieldValue(20); } set { setFieldValue(20, value); } }
		/// <summary>
		/// Double columns follow one shape. The getter reads with StringToDouble and the setter
		/// writes with DoubleToCoreString_EN. Text stored through core_Menge should match the
		/// format DoubleToCoreString_EN writes for StringToDouble to read the same number back.
		/// </summary>
		public double m_Menge { get { return craftsMgtTools.StringToDouble(getFieldValue(21)); } set { setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Menge { get { return getFieldValue(21); } set { setFieldValue(21, value); } }
		/// <summary>
		/// Columns 21 through 27, Menge to EkFremd, are one run of seven double pairs. Each uses
		/// the StringToDouble/DoubleToCoreString_EN conversion.
		/// </summary>
		public double m_VkMat { get { return craftsMgtTools.StringToDouble(getFieldValue(22)); } set { setFieldValue(22, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkMat { get { return getFieldValue(22); } set { setFieldValue(22, value); } }
		public double m_VkLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(23)); } set { setFieldValue(23, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkLohn { get { return getFieldValue(23); } set { setFieldValue(23, value); } }
		public double m_VkFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(24)); } set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkFremd { get { return getFieldValue(24); } set { setFieldValue(24, value); } }
		public double m_EkMat { get { return craftsMgtTools.StringToDouble(getFieldValue(25)); } set { setFieldValue(25, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkMat { get { return getFieldValue(25); } set { setFieldValue(25, value); } }
		public double m_EkLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(26)); } set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkLohn { get { return getFieldValue(26); } set { setFieldValue(26, value); } }
		public double m_EkFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkFremd { get { return getFieldValue(27); } set { setFieldValue(27, value); } }
		/// <summary>
		/// RWegZube at column 28 and RWegNe at column 29 are int columns, so assigning a fractional
		/// value to them is not possible through the m_ properties.
		/// </summary>
		public int m_RWegZube { get { return craftsMgtTools.StringToInt(getFieldValue(28)); } set { setFieldValue(28, craftsMgtTools.IntToString(value)); } }
		public string core_RWegZube { get { return getFieldValue(28); } set { setFieldValue(28, value); } }
		public int m_RWegNe { get { return craftsMgtTools.StringToInt(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.IntToString(value)); } }
		public string core_RWegNe { get { return getFieldValue(29); } set { setFieldValue(29, value); } }
		/// <summary>
		/// NeFlag at column 30 is a single bool column placed between the int pair before it and
		/// the double run after it.
		/// </summary>
		public bool m_NeFlag { get { return craftsMgtTools.StringToBool(getFieldValue(30)); } set { setFieldValue(30, craftsMgtTools.BoolToString(value)); } }
		public string core_NeFlag { get { return getFieldValue(30); } set { setFieldValue(30, value); } }
		/// <summary>
		/// Columns 31 through 36, EkZube to Aufwand, are one run of six double pairs.
		/// </summary>
		public double m_EkZube { get { return craftsMgtTools.StringToDouble(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkZube { get { return getFieldValue(31); } set { setFieldValue(31, value); } }
		public double m_MittelLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(32)); } set { setFieldValue(32, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_MittelLohn { get { return getFieldValue(32); } set { setFieldValue(32, value); } }
		public double m_RabattDM { get { return craftsMgtTools.StringToDouble(getFieldValue(33)); } set { setFieldValue(33, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_RabattDM { get { return getFieldValue(33); } set { setFieldValue(33, value); } }
		public double m_RabattVH { get { return craftsMgtTools.StringToDouble(getFieldValue(34)); } set { setFieldValue(34, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_RabattVH { get { return getFieldValue(34); } set { setFieldValue(34, value); } }
		public double m_Zeit { get { return craftsMgtTools.StringToDouble(getFieldValue(35)); } set { setFieldValue(35, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Zeit { get { return getFieldValue(35); } set { setFieldValue(35, value); } }
		public double m_Aufwand { get { return craftsMgtTools.StringToDouble(getFieldValue(36)); } set { setFieldValue(36, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Aufwand { get { return getFieldValue(36); } set { setFieldValue(36, value); } }
		/// <summary>
		/// Me is column 37 and passes 6 to NormalizeString. Pe, at column 38, passes 2.
		/// </summary>
		public string m_Me { get { return craftsMgtTools.csvDecode(getFieldValue(37), false); } set { setFieldValue(37, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_Me { get { return getFieldValue(37); } set { setFieldValue(37, value); } }
		public string m_Pe { get { return craftsMgtTools.csvDecode(getFieldValue(38), false); } set { setFieldValue(38, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public string core_Pe { get { return getFieldValue(38); } set { setFieldValue(38, value); } }
		/// <summary>
		/// Gebinde, AufLohn and AufMat at columns 39 to 41 are double pairs.
		/// </summary>
		public double m_Gebinde { get { return craftsMgtTools.StringToDouble(getFieldValue(39)); } set { setFieldValue(39, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Gebinde { get { return getFieldValue(39); } set { setFieldValue(39, value); } }
		public double m_AufLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(40)); } set { setFieldValue(40, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_AufLohn { get { return getFieldValue(40); } set { setFieldValue(40, value); } }
		public double m_AufMat { get { return craftsMgtTools.StringToDouble(getFieldValue(41)); } set { setFieldValue(41, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_AufMat { get { return getFieldValue(41); } set { setFieldValue(41, value); } }
		public string m_Ktxt2 { get { return craftsMgtTools.csvDecode(getFieldValue(42), false); } set { setFieldValue(42, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string core_Ktxt2 { get { return getFieldValue(42); } set { setFieldValue(42, value); } }
		public string m_Ktxt3 { get { return craftsMgtTools.csvDecode(getFieldValue(43), false); } set { setFieldValue(43, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string core_Ktxt3 { get { return getFieldValue(43); } set { setFieldValue(43, value); } }
		/// <summary>
		/// KzDrk1 and KzDrk2 at columns 44 and 45 are int columns. They use StringToInt and
		/// IntToString like Ebene.
		/// </summary>
		public int m_KzDrk1 { get { return craftsMgtTools.StringToInt(getFieldValue(44)); } set { setFieldValue(44, craftsMgtTools.IntToString(value)); } }
		public string core_KzDrk1 { get { return getFieldValue(44); } set { setFieldValue(44, value); } }
		public int m_KzDrk2 { get { return craftsMgtTools.StringToInt(getFieldValue(45)); } set { setFieldValue(45, craftsMgtTools.IntToString(value)); } }
		public string core_KzDrk2 { get { return getFieldValue(45); } set { setFieldValue(45, value); } }
		/// <summary>
		/// TxtNr is column 46, a string column that passes 20 to NormalizeString. Like every string
		/// column, its m_ getter returns csvDecode of the stored text.
		/// </summary>
		public string m_TxtNr { get { return craftsMgtTools.csvDecode(getFieldValue(46), false); } set { setFieldValue(46, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_TxtNr { get { return getFieldValue(46); } set { setFieldValue(46, value); } }
		/// <summary>
		/// Columns 47 through 54, DrkIndi to DrkUposAbs, are one run of eight bool pairs. They all
		/// share the StringToBool/BoolToString conversion.
		/// </summary>
		public bool m_DrkIndi { get { return craftsMgtTools.StringToBool(getFieldValue(47)); } set { setFieldValue(47, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkIndi { get { return getFieldValue(47); } set { setFieldValue(47, value); } }
		public bool m_DrkMenge { get { return craftsMgtTools.StringToBool(getFieldValue(48)); } set { setFieldValue(48, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkMenge { get { return getFieldValue(48); } set { setFieldValue(48, value); } }
		public bool m_DrkEP { get { return craftsMgtTools.StringToBool(getFieldValue(49)); } set { setFieldValue(49, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkEP { get { return getFieldValue(49); } set { setFieldValue(49, value); } }
		public bool m_DrkGP { get { return craftsMgtTools.StringToBool(getFieldValue(50)); } set { setFieldValue(50, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkGP { get { return getFieldValue(50); } set { setFieldValue(50, value); } }
		public bool m_DrkLM { get { return craftsMgtTools.StringToBool(getFieldValue(51)); } set { setFieldValue(51, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkLM { get { return getFieldValue(51); } set { setFieldValue(51, value); } }
		public bool m_DrkUpos { get { return craftsMgtTools.StringToBool(getFieldValue(52)); } set { setFieldValue(52, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkUpos { get { return getFieldValue(52); } set { setFieldValue(52, value); } }
		public bool m_DrkUposPr { get { return craftsMgtTools.StringToBool(getFieldValue(53)); } set { setFieldValue(53, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkUposPr { get { return getFieldValue(53); } set { setFieldValue(53, value); } }
		public bool m_DrkUposAbs { get { return craftsMgtTools.StringToBool(getFieldValue(54)); } set { setFieldValue(54, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkUposAbs { get { return getFieldValue(54); } set { setFieldValue(54, value); } }
		/// <summary>
		/// Columns 55 through 60, Vk2Lohn to EkNe, are one run of six double pairs.
		/// </summary>
		public double m_Vk2Lohn { get { return craftsMgtTools.StringToDouble(getFieldValue(55)); } set { setFieldValue(55, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Vk2Lohn { get { return getFieldValue(55); } set { setFieldValue(55, value); } }
		public double m_Vk2Mat { get { return craftsMgtTools.StringToDouble(getFieldValue(56)); } set { setFieldValue(56, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Vk2Mat { get { return getFieldValue(56); } set { setFieldValue(56, value); } }
		public double m_Brutto { get { return craftsMgtTools.StringToDouble(getFieldValue(57)); } set { setFieldValue(57, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Brutto { get { return getFieldValue(57); } set { setFieldValue(57, value); } }
		public double m_Rab1 { get { return craftsMgtTools.StringToDouble(getFieldValue(58)); } set { setFieldValue(58, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Rab1 { get { return getFieldValue(58); } set { setFieldValue(58, value); } }
		public double m_Rab2 { get { return craftsMgtTools.StringToDouble(getFieldValue(59)); } set { setFieldValue(59, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Rab2 { get { return getFieldValue(59); } set { setFieldValue(59, value); } }
		public double m_EkNe { get { return craftsMgtTools.StringToDouble(getFieldValue(60)); } set { setFieldValue(60, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkNe { get { return getFieldValue(60); } set { setFieldValue(60, value); } }
		/// <summary>
		/// OldMLohn at column 61 is a bool column even though it sits between double columns.
		/// m_OldMLohn therefore yields true or false rather than a number.
		/// </summary>
		public bool m_OldMLohn { get { return craftsMgtTools.StringToBool(getFieldValue(61)); } set { setFieldValue(61, craftsMgtTools.BoolToString(value)); } }
		public string core_OldMLohn { get { return getFieldValue(61); } set { setFieldValue(61, value); } }
		/// <summary>
		/// Faktor1 to Faktor3 occupy columns 62 to 64 as double pairs.
		/// </summary>
		public double m_Faktor1 { get { return craftsMgtTools.StringToDouble(getFieldValue(62)); } set { setFieldValue(62, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Faktor1 { get { return getFieldValue(62); } set { setFieldValue(62, value); } }
		public double m_Faktor2 { get { return craftsMgtTools.StringToDouble(getFieldValue(63)); } set { setFieldValue(63, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Faktor2 { get { return getFieldValue(63); } set { setFieldValue(63, value); } }
		public double m_Faktor3 { get { return craftsMgtTools.StringToDouble(getFieldValue(64)); } set { setFieldValue(64, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Faktor3 { get { return getFieldValue(64); } set { setFieldValue(64, value); } }
		/// <summary>
		/// Columns 65 through 70, ZSAbStart to DrkLF, are one run of six bool pairs.
		/// </summary>
		public bool m_ZSAbStart { get { return craftsMgtTools.StringToBool(getFieldValue(65)); } set { setFieldValue(65, craftsMgtTools.BoolToString(value)); } }
		public string core_ZSAbStart { get { return getFieldValue(65); } set { setFieldValue(65, value); } }
		public bool m_ZSNeutral { get { return craftsMgtTools.StringToBool(getFieldValue(66)); } set { setFieldValue(66, craftsMgtTools.BoolToString(value)); } }
		public string core_ZSNeutral { get { return getFieldValue(66); } set { setFieldValue(66, value); } }
		public bool m_ZSWieVor { get { return craftsMgtTools.StringToBool(getFieldValue(67)); } set { setFieldValue(67, craftsMgtTools.BoolToString(value)); } }
		public string core_ZSWieVor { get { return getFieldValue(67); } set { setFieldValue(67, value); } }
		public bool m_DrkFett { get { return craftsMgtTools.StringToBool(getFieldValue(68)); } set { setFieldValue(68, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkFett { get { return getFieldValue(68); } set { setFieldValue(68, value); } }
		public bool m_DrkFF { get { return craftsMgtTools.StringToBool(getFieldValue(69)); } set { setFieldValue(69, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkFF { get { return getFieldValue(69); } set { setFieldValue(69, value); } }
		public bool m_DrkLF { get { return craftsMgtTools.StringToBool(getFieldValue(70)); } set { setFieldValue(70, craftsMgtTools.BoolToString(value)); } }
		public string core_DrkLF { get { return getFieldValue(70); } set { setFieldValue(70, value); } }
		/// <summary>
		/// KzMwst at column 71 is an int column. It is followed by MengeVA at column 72, which is a
		/// double column.
		/// </summary>
		public int m_KzMwst { get { return craftsMgtTools.StringToInt(getFieldValue(71)); } set { setFieldValue(71, craftsMgtTools.IntToString(value)); } }
		public string core_KzMwst { get { return getFieldValue(71); } set { setFieldValue(71, value); } }
		public double m_MengeVA { get { return craftsMgtTools.StringToDouble(getFieldValue(72)); } set { setFieldValue(72, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_MengeVA { get { return getFieldValue(72); } set { setFieldValue(72, value); } }
		/// <summary>
		/// Kst at column 73 and Ktr at column 74 are string columns that pass 20 to
		/// NormalizeString.
		/// </summary>
		public string m_Kst { get { return craftsMgtTools.csvDecode(getFieldValue(73), false); } set { setFieldValue(73, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_Kst { get { return getFieldValue(73); } set { setFieldValue(73, value); } }
		public string m_Ktr { get { return craftsMgtTools.csvDecode(getFieldValue(74), false); } set { setFieldValue(74, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_Ktr { get { return getFieldValue(74); } set { setFieldValue(74, value); } }
		/// <summary>
		/// EGruMat at column 75 and EGruLohn at column 76 are string columns that pass 3 to
		/// NormalizeString. They are the only columns shown with that number.
		/// </summary>
		public string m_EGruMat { get { return craftsMgtTools.csvDecode(getFieldValue(75), false); } set { setFieldValue(75, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); } }
		public string core_EGruMat { get { return getFieldValue(75); } set { setFieldValue(75, value); } }
		public string m_EGruLohn { get { return craftsMgtTools.csvDecode(getFieldValue(76), false); } set { setFieldValue(76, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); } }
		public string core_EGruLohn { get { return getFieldValue(76); } set { setFieldValue(76, value); } }
		/// <summary>
		/// SuSp at column 77 is a string passing 20 to NormalizeString, SuSpTyp at 78 is an int,
		/// and SuSpValid at 88 is a bool. Each is read and written independently, so setting one
		/// leaves the other two unchanged.
		/// </summary>
		public string m_SuSp { get { return craftsMgtTools.csvDecode(getFieldValue(77), false); } set { setFieldValue(77, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_SuSp { get { return getFieldValue(77); } set { setFieldValue(77, value); } }
		public int m_SuSpTyp { get { return craftsMgtTools.StringToInt(getFieldValue(78)); } set { setFieldValue(78, craftsMgtTools.IntToString(value)); } }
		public string core_SuSpTyp { get { return getFieldValue(78); } set { setFieldValue(78, value); } }
		/// <summary>
		/// Columns 79 through 84, AbsMenge to AbsGP, are one run of six double pairs. Each is
		/// stored on its own; none is computed from another column here.
		/// </summary>
		public double m_AbsMenge { get { return craftsMgtTools.StringToDouble(getFieldValue(79)); } set { setFieldValue(79, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_AbsMenge { get { return getFieldValue(79); } set { setFieldValue(79, value); } }
		public double m_EPMat { get { return craftsMgtTools.StringToDouble(getFieldValue(80)); } set { setFieldValue(80, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EPMat { get { return getFieldValue(80); } set { setFieldValue(80, value); } }
		public double m_EPLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(81)); } set { setFieldValue(81, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EPLohn { get { return getFieldValue(81); } set { setFieldValue(81, value); } }
		public double m_EPPos { get { return craftsMgtTools.StringToDouble(getFieldValue(82)); } set { setFieldValue(82, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EPPos { get { return getFieldValue(82); } set { setFieldValue(82, value); } }
		public double m_GPPos { get { return craftsMgtTools.StringToDouble(getFieldValue(83)); } set { setFieldValue(83, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_GPPos { get { return getFieldValue(83); } set { setFieldValue(83, value); } }
		public double m_AbsGP { get { return craftsMgtTools.StringToDouble(getFieldValue(84)); } set { setFieldValue(84, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_AbsGP { get { return getFieldValue(84); } set { setFieldValue(84, value); } }
		/// <summary>
		/// ParentRef at column 85 is a string passing 6 to NormalizeString. RefKey at column 6
		/// passes the same 6.
		/// </summary>
		public string m_ParentRef { get { return craftsMgtTools.csvDecode(getFieldValue(85), false); } set { setFieldValue(85, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_ParentRef { get { return getFieldValue(85); } set { setFieldValue(85, value); } }
		/// <summary>
		/// Columns 86 through 90, Expanded to Saved, are one run of five bool pairs.
		/// </summary>
		public bool m_Expanded { get { return craftsMgtTools.StringToBool(getFieldValue(86)); } set { setFieldValue(86, craftsMgtTools.BoolToString(value)); } }
		public string core_Expanded { get { return getFieldValue(86); } set { setFieldValue(86, value); } }
		public bool m_Visible { get { return craftsMgtTools.StringToBool(getFieldValue(87)); } set { setFieldValue(87, craftsMgtTools.BoolToString(value)); } }
		public string core_Visible { get { return getFieldValue(87); } set { setFieldValue(87, value); } }
		public bool m_SuSpValid { get { return craftsMgtTools.StringToBool(getFieldValue(88)); } set { setFieldValue(88, craftsMgtTools.BoolToString(value)); } }
		public string core_SuSpValid { get { return getFieldValue(88); } set { setFieldValue(88, value); } }
		public bool m_Dropped { get { return craftsMgtTools.StringToBool(getFieldValue(89)); } set { setFieldValue(89, craftsMgtTools.BoolToString(value)); } }
		public string core_Dropped { get { return getFieldValue(89); } set { setFieldValue(89, value); } }
		public bool m_Saved { get { return craftsMgtTools.StringToBool(getFieldValue(90)); } set { setFieldValue(90, craftsMgtTools.BoolToString(value)); } }
		public string core_Saved { get { return getFieldValue(90); } set { setFieldValue(90, value); } }
		/// <summary>
		/// EkSonstig, VkBedarf and CuGewicht at columns 91 to 93 are double pairs.
		/// </summary>
		public double m_EkSonstig { get { return craftsMgtTools.StringToDouble(getFieldValue(91)); } set { setFieldValue(91, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_EkSonstig { get { return getFieldValue(91); } set { setFieldValue(91, value); } }
		public double m_VkBedarf { get { return craftsMgtTools.StringToDouble(getFieldValue(92)); } set { setFieldValue(92, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkBedarf { get { return getFieldValue(92); } set { setFieldValue(92, value); } }
		public double m_CuGewicht { get { return craftsMgtTools.StringToDouble(getFieldValue(93)); } set { setFieldValue(93, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CuGewicht { get { return getFieldValue(93); } set { setFieldValue(93, value); } }
		/// <summary>
		/// KGruppe at column 94 is an int column. FloskelJN, just below at column 95, is a bool
		/// column.
		/// </summary>
		public int m_KGruppe { get { return craftsMgtTools.StringToInt(getFieldValue(94)); } set { setFieldValue(94, craftsMgtTools.IntToString(value)); } }
		public string core_KGruppe { get { return getFieldValue(94); } set { setFieldValue(94, value); } }
		public bool m_FloskelJN { get { return craftsMgtTools.StringToBool(getFieldValue(95)); } set { setFieldValue(95, craftsMgtTools.BoolToString(value)); } }
		public string core_FloskelJN { get { return getFieldValue(95); } set { setFieldValue(95, value); } }
		/// <summary>
		/// The three GAEBx columns use three types in a row. GAEBxOZ at 96 is a string passing 20,
		/// GAEBxTyp at 97 is an int, and GAEBxFrM at 98 is a bool.
		/// </summary>
		public string m_GAEBxOZ { get { return craftsMgtTools.csvDecode(getFieldValue(96), false); } set { setFieldValue(96, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_GAEBxOZ { get { return getFieldValue(96); } set { setFieldValue(96, value); } }
		public int m_GAEBxTyp { get { return craftsMgtTools.StringToInt(getFieldValue(97)); } set { setFieldValue(97, craftsMgtTools.IntToString(value)); } }
		public string core_GAEBxTyp { get { return getFieldValue(97); } set { setFieldValue(97, value); } }
		public bool m_GAEBxFrM { get { return craftsMgtTools.StringToBool(getFieldValue(98)); } set { setFieldValue(98, craftsMgtTools.BoolToString(value)); } }
		public string core_GAEBxFrM { get { return getFieldValue(98); } set { setFieldValue(98, value); } }
		/// <summary>
		/// AlGewicht at column 99 and SumBrutto at column 100 are double pairs.
		/// </summary>
		public double m_AlGewicht { get { return craftsMgtTools.StringToDouble(getFieldValue(99)); } set { setFieldValue(99, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_AlGewicht { get { return getFieldValue(99); } set { setFieldValue(99, value); } }
		public double m_SumBrutto { get { return craftsMgtTools.StringToDouble(getFieldValue(100)); } set { setFieldValue(100, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_SumBrutto { get { return getFieldValue(100); } set { setFieldValue(100, value); } }
		/// <summary>
		/// ZZGrpNr at column 101 and ZZLfdNr at column 102 are int columns using StringToInt and
		/// IntToString.
		/// </summary>
		public int m_ZZGrpNr { get { return craftsMgtTools.StringToInt(getFieldValue(101)); } set { setFieldValue(101, craftsMgtTools.IntToString(value)); } }
		public string core_ZZGrpNr { get { return getFieldValue(101); } set { setFieldValue(101, value); } }
		public int m_ZZLfdNr { get { return craftsMgtTools.StringToInt(getFieldValue(102)); } set { setFieldValue(102, craftsMgtTools.IntToString(value)); } }
		public string core_ZZLfdNr { get { return getFieldValue(102); } set { setFieldValue(102, value); } }
		/// <summary>
		/// EPAufgl at column 103 is a bool column. It sits just before the string column EpAnteile.
		/// </summary>
		public bool m_EPAufgl { get { return craftsMgtTools.StringToBool(getFieldValue(103)); } set { setFieldValue(103, craftsMgtTools.BoolToString(value)); } }
		public string core_EPAufgl { get { return getFieldValue(103); } set { setFieldValue(103, value); } }
		/// <summary>
		/// EpAnteile at column 104 is a string column that passes 18 to NormalizeString.
		/// </summary>
		public string m_EpAnteile { get { return craftsMgtTools.csvDecode(getFieldValue(104), false); } set { setFieldValue(104, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
		public string core_EpAnteile { get { return getFieldValue(104); } set { setFieldValue(104, value); } }
		/// <summary>
		/// VkAnt1 to VkAnt4 are double columns 105 to 108, but VkAnt5 and VkAnt6 sit at 114 and 115
		/// after five other columns. Code that walks VkAnt1 to VkAnt6 by index cannot step by one
		/// from 105.
		/// </summary>
		public double m_VkAnt1 { get { return craftsMgtTools.StringToDouble(getFieldValue(105)); } set { setFieldValue(105, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt1 { get { return getFieldValue(105); } set { setFieldValue(105, value); } }
		public double m_VkAnt2 { get { return craftsMgtTools.StringToDouble(getFieldValue(106)); } set { setFieldValue(106, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt2 { get { return getFieldValue(106); } set { setFieldValue(106, value); } }
		public double m_VkAnt3 { get { return craftsMgtTools.StringToDouble(getFieldValue(107)); } set { setFieldValue(107, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt3 { get { return getFieldValue(107); } set { setFieldValue(107, value); } }
		public double m_VkAnt4 { get { return craftsMgtTools.StringToDouble(getFieldValue(108)); } set { setFieldValue(108, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt4 { get { return getFieldValue(108); } set { setFieldValue(108, value); } }
		/// <summary>
		/// Herkunft at column 109 is an int column.
		/// </summary>
		public int m_Herkunft { get { return craftsMgtTools.StringToInt(getFieldValue(109)); } set { setFieldValue(109, craftsMgtTools.IntToString(value)); } }
		public string core_Herkunft { get { return getFieldValue(109); } set { setFieldValue(109, value); } }
		/// <summary>
		/// BuchGrp at column 110 is a string column that passes 10 to NormalizeString. It is the
		/// only column shown with that number.
		/// </summary>
		public string m_BuchGrp { get { return craftsMgtTools.csvDecode(getFieldValue(110), false); } set { setFieldValue(110, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public string core_BuchGrp { get { return getFieldValue(110); } set { setFieldValue(110, value); } }
		/// <summary>
		/// BezugAuf at column 111 and BezugBis at column 112 are string columns that pass 6 to
		/// NormalizeString.
		/// </summary>
		public string m_BezugAuf { get { return craftsMgtTools.csvDecode(getFieldValue(111), false); } set { setFieldValue(111, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_BezugAuf { get { return getFieldValue(111); } set { setFieldValue(111, value); } }
		public string m_BezugBis { get { return craftsMgtTools.csvDecode(getFieldValue(112), false); } set { setFieldValue(112, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_BezugBis { get { return getFieldValue(112); } set { setFieldValue(112, value); } }
		/// <summary>
		/// Flags at column 113 is read and written as one whole int through StringToInt and
		/// IntToString. This class does nothing with individual parts of that value.
		/// </summary>
		public int m_Flags { get { return craftsMgtTools.StringToInt(getFieldValue(113)); } set { setFieldValue(113, craftsMgtTools.IntToString(value)); } }
		public string core_Flags { get { return getFieldValue(113); } set { setFieldValue(113, value); } }
		/// <summary>
		/// VkAnt5 at column 114 and VkAnt6 at column 115 continue the VkAnt doubles after the break
		/// at columns 109 to 113.
		/// </summary>
		public double m_VkAnt5 { get { return craftsMgtTools.StringToDouble(getFieldValue(114)); } set { setFieldValue(114, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt5 { get { return getFieldValue(114); } set { setFieldValue(114, value); } }
		public double m_VkAnt6 { get { return craftsMgtTools.StringToDouble(getFieldValue(115)); } set { setFieldValue(115, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_VkAnt6 { get { return getFieldValue(115); } set { setFieldValue(115, value); } }
		/// <summary>
		/// CVkAnt1 to CVkAnt6 are one unbroken run at columns 116 to 121. Unlike the VkAnt columns,
		/// their indexes go up by one from 116.
		/// </summary>
		public double m_CVkAnt1 { get { return craftsMgtTools.StringToDouble(getFieldValue(116)); } set { setFieldValue(116, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt1 { get { return getFieldValue(116); } set { setFieldValue(116, value); } }
		public double m_CVkAnt2 { get { return craftsMgtTools.StringToDouble(getFieldValue(117)); } set { setFieldValue(117, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt2 { get { return getFieldValue(117); } set { setFieldValue(117, value); } }
		public double m_CVkAnt3 { get { return craftsMgtTools.StringToDouble(getFieldValue(118)); } set { setFieldValue(118, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt3 { get { return getFieldValue(118); } set { setFieldValue(118, value); } }
		public double m_CVkAnt4 { get { return craftsMgtTools.StringToDouble(getFieldValue(119)); } set { setFieldValue(119, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt4 { get { return getFieldValue(119); } set { setFieldValue(119, value); } }
		public double m_CVkAnt5 { get { return craftsMgtTools.StringToDouble(getFieldValue(120)); } set { setFieldValue(120, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt5 { get { return getFieldValue(120); } set { setFieldValue(120, value); } }
		public double m_CVkAnt6 { get { return craftsMgtTools.StringToDouble(getFieldValue(121)); } set { setFieldValue(121, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_CVkAnt6 { get { return getFieldValue(121); } set { setFieldValue(121, value); } }
		/// <summary>
		/// EkAnteile at column 122 is the last column and passes 168 to NormalizeString, the
		/// largest number of any column here. A column appended to the header after it would take
		/// index 123.
		/// </summary>
		public string m_EkAnteile { get { return craftsMgtTools.csvDecode(getFieldValue(122), false); } set { setFieldValue(122, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 168))); } }
		public string core_EkAnteile { get { return getFieldValue(122); } set { setFieldValue(122, value); } }
	}

}
