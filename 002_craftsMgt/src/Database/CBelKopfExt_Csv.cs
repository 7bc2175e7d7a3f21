/*
 * Wraps one row of an extended document-header record as a list of 104 semicolon-named CSV columns
 * and exposes each column through a pair of properties. The constructor hands the full column list
 * to Attach on the SqlCsvResult base. After that, every property reads or writes its column by
 * zero-based position through getFieldValue and setFieldValue. The m_ accessors convert between a
 * typed value and the stored text using craftsMgtTools helpers. The core_ accessors pass the
 * stored text through unchanged, so callers can copy raw column text between rows without
 * converting it twice.
 */
using System.Web;
using System.Windows.Forms;
using System.Data.Odbc;

namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;

    /// <summary>
    /// Each column's position is fixed by its place in the name list passed to Attach, and every
    /// property hard-codes that position. The indices run 0 through 103, with each used by exactly
    /// one m_ and one core_ property. Adding, removing or reordering a name in the Attach string
    /// therefore means renumbering every property after it; otherwise reads and writes silently
    /// land on a neighbouring column. The comment block above the constructor lists the names in
    /// the same order and should be kept in step.
    /// </summary>
    public class CBelKopfExt_Csv : SqlCsvResult
    {
        // RecId;PrjNr;BelArt;BelNr;NkMengen;Lose;GaebOz;GaebDvNr;GaebBietNr;
        // GaebVergNr;Untertitel;ZuschFrist;SubZeit;GaebLVBez;RwegSkonto;LagerVerbu;
        // NewRwSusp;CxLstgPos;CxTextPos;CxVtNtPos;CxAufmass;bFormKeys;FormKeyFi;Floskeln;
        // GAEBArtMo;NrHwGC;SuSpOpts;CuPreis;CalcEk2Vk;CalcAuf2Vk;CalcNEP;ProgVers;
        // Sum_Netto;Sum_Gesamt;Sum_Mwst;Sum_NettoB;ZUAB_BRUTTO;LVNETTO;LVMWST;LVBRUTTO;
        // TRNet;TRMws;TRBru;TRNet_BEZ;TRMws_BEZ;TRBru_BEZ;SkontoBasis;RWegRoot;
        // RWegMwst;LastFormNr;DrkFlags1;DrkFlags2;AnzEPAnt;BezEPAnt1;BezEPAnt2;BezEPAnt3;
        // BezEPAnt4;BezEPAnt5;BezEPAnt6;BezZeit;EpAnteile;RndGPKfm;NavJobNo;NavDocNo;
        // NavDocNo2;NavDocNo3;AbwVK2LH;AbwFaktor1;NavDocType;NoSelect;Revision;Additional;
        // RefNo1;RefNo2;RefNo3;RefNo4;RefDate1;RefDate2;RefDate3;RefDate4;
        // RefText1;RefText2;RefText3;RefText4;DictPlane;ONLB_Bez;ONLB_Name;ONLB_Kenn;
        // ONLB_Vers;ONLB_Date;ONLB_Frei;StampXml;StampHtml;BT10;
        // BT11;BT12;BT13;BT14;
        // BT17;BT18;BT71;BT19;OzFormel;DestGruppe
        public CBelKopfExt_Csv()
        { Attach("RecId;PrjNr;BelArt;BelNr;NkMengen;Lose;GaebOz;GaebDvNr;GaebBietNr;GaebVergNr;Untertitel;ZuschFrist;SubZeit;GaebLVBez;RwegSkonto;LagerVerbu;NewRwSusp;CxLstgPos;CxTextPos;CxVtNtPos;CxAufmass;bFormKeys;FormKeyFi;Floskeln;GAEBArtMo;NrHwGC;SuSpOpts;CuPreis;CalcEk2Vk;CalcAuf2Vk;CalcNEP;ProgVers;Sum_Netto;Sum_Gesamt;Sum_Mwst;Sum_NettoB;ZUAB_BRUTTO;LVNETTO;LVMWST;LVBRUTTO;TRNet;TRMws;TRBru;TRNet_BEZ;TRMws_BEZ;TRBru_BEZ;SkontoBasis;RWegRoot;RWegMwst;LastFormNr;DrkFlags1;DrkFlags2;AnzEPAnt;BezEPAnt1;BezEPAnt2;BezEPAnt3;BezEPAnt4;BezEPAnt5;BezEPAnt6;BezZeit;EpAnteile;RndGPKfm;NavJobNo;NavDocNo;NavDocNo2;NavDocNo3;AbwVK2LH;AbwFaktor1;NavDocType;NoSelect;Revision;Additional;RefNo1;RefNo2;RefNo3;RefNo4;RefDate1;RefDate2;RefDate3;RefDate4;RefText1;RefText2;RefText3;RefText4;DictPlane;ONLB_Bez;ONLB_Name;ONLB_Kenn;ONLB_Vers;ONLB_Date;ONLB_Frei;StampXml;StampHtml;BT10;BT11;BT12;BT13;BT14;BT17;BT18;BT71;BT19;OzFormel;DestGruppe"); }
        
        /// <summary>
        /// RecId is the only column at index 0 and the only one without a core_ twin. Its setter
        /// formats with value.ToString() rather than craftsMgtTools.IntToString, which every other
        /// integer column uses. The getter still parses through StringToInt, so the text it reads
        /// is whatever ToString produced or whatever the row was loaded with.
        /// </summary>
        public int    RecId { get {return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
        /// <summary>
        /// For text columns the setter runs three steps in a fixed order: NormalizeString with a
        /// per-column number (8 here), then csvEncode, then the store at index 1. The getter
        /// reverses only the encoding, using csvDecode with false as its second argument. Encoding
        /// after normalizing matters, because normalizing already-encoded text could split or alter
        /// escape sequences.
        /// </summary>
        public string m_PrjNr { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
        /// <summary>
        /// Returns and stores the exact column text with no decoding or normalizing. Text read here
        /// is still in its csvEncode form when it was written through m_PrjNr. A value assigned
        /// here must already be encoded, because the m_ getter will csvDecode it.
        /// </summary>
        public string core_PrjNr { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
        /// <summary>
        /// Same pattern as the other text columns at index 2, with 2 passed to NormalizeString.
        /// </summary>
        public string m_BelArt { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
        public string core_BelArt { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
        /// <summary>
        /// BelNr sits at index 3 and uses the same normalize-then-encode path as PrjNr, with the
        /// same argument of 8.
        /// </summary>
        public string m_BelNr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
        public string core_BelNr { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
        /// <summary>
        /// Integer columns read through StringToInt and write through IntToString. Any text in the
        /// raw column therefore has to be something StringToInt can parse for the typed getter to
        /// return a meaningful number.
        /// </summary>
        public int    m_NkMengen { get { return craftsMgtTools.StringToInt(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.IntToString(value)); } }
        public string core_NkMengen { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
        /// <summary>
        /// Boolean columns go through StringToBool and BoolToString. Their stored form is whatever
        /// BoolToString emits, not necessarily the .NET "True"/"False" text. Raw text written
        /// through core_Lose should use that same form.
        /// </summary>
        public bool   m_Lose { get { return craftsMgtTools.StringToBool(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.BoolToString(value)); } }
        public string core_Lose { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
        /// <summary>
        /// GaebOz is at index 6, counted from RecId at 0 in the Attach list. NormalizeString
        /// receives 9 here, which differs from the 8 used by the neighbouring number columns.
        /// </summary>
        public string m_GaebOz { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 9))); } }
        public string core_GaebOz { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
        public string m_GaebDvNr { get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
        public string core_GaebDvNr { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
        public string m_GaebBietNr { get { return craftsMgtTools.csvDecode(getFieldValue(8), false); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); } }
        public string core_GaebBietNr { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
        public string m_GaebVergNr { get { return craftsMgtTools.csvDecode(getFieldValue(9), false); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
        public string core_GaebVergNr { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
        /// <summary>
        /// Untertitel is typed as an int, even though the other columns around it that hold
        /// text-like names are strings.
        /// </summary>
        public int    m_Untertitel { get { return craftsMgtTools.StringToInt(getFieldValue(10)); } set { setFieldValue(10, craftsMgtTools.IntToString(value)); } }
        public string core_Untertitel { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
        /// <summary>
        /// Date columns call DateStr_ODBC in both directions: on the stored text when reading and
        /// on the incoming string when writing. Both sides of this property are therefore strings,
        /// and no csvEncode or csvDecode is applied. Text assigned through core_ZuschFrist bypasses
        /// that conversion entirely.
        /// </summary>
        public string m_ZuschFrist { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(11)); } set { setFieldValue(11, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_ZuschFrist { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
        /// <summary>
        /// SubZeit is kept as encoded text normalized with 5, not as a date, unlike ZuschFrist just
        /// before it.
        /// </summary>
        public string m_SubZeit { get { return craftsMgtTools.csvDecode(getFieldValue(12), false); } set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 5))); } }
        public string core_SubZeit { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
        /// <summary>
        /// At 40, GaebLVBez passes the largest normalize argument so far in the list.
        /// </summary>
        public string m_GaebLVBez { get { return craftsMgtTools.csvDecode(getFieldValue(13), false); } set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
        public string core_GaebLVBez { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
        public int    m_RwegSkonto { get { return craftsMgtTools.StringToInt(getFieldValue(14)); } set { setFieldValue(14, craftsMgtTools.IntToString(value)); } }
        public string core_RwegSkonto { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
        /// <summary>
        /// LagerVerbu and NewRwSusp at indices 15 and 16 are consecutive boolean columns with
        /// identical conversion.
        /// </summary>
        public bool   m_LagerVerbu { get { return craftsMgtTools.StringToBool(getFieldValue(15)); } set { setFieldValue(15, craftsMgtTools.BoolToString(value)); } }
        public string core_LagerVerbu { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
        public bool   m_NewRwSusp { get { return craftsMgtTools.StringToBool(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.BoolToString(value)); } }
        public string core_NewRwSusp { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
        /// <summary>
        /// The four Cx columns at indices 17 through 20 are plain integers using the shared
        /// StringToInt/IntToString path.
        /// </summary>
        public int    m_CxLstgPos { get { return craftsMgtTools.StringToInt(getFieldValue(17)); } set { setFieldValue(17, craftsMgtTools.IntToString(value)); } }
        public string core_CxLstgPos { get { return getFieldValue(17); } set { setFieldValue(17, value); } }
        public int    m_CxTextPos { get { return craftsMgtTools.StringToInt(getFieldValue(18)); } set { setFieldValue(18, craftsMgtTools.IntToString(value)); } }
        public string core_CxTextPos { get { return getFieldValue(18); } set { setFieldValue(18, value); } }
        public int    m_CxVtNtPos { get { return craftsMgtTools.StringToInt(getFieldValue(19)); } set { setFieldValue(19, craftsMgtTools.IntToString(value)); } }
        public string core_CxVtNtPos { get { return getFieldValue(19); } set { setFieldValue(19, value); } }
        public int    m_CxAufmass { get { return craftsMgtTools.StringToInt(getFieldValue(20)); } set { setFieldValue(20, craftsMgtTools.IntToString(value)); } }
        public string core_CxAufmass { get { return getFieldValue(20); } set { setFieldValue(20, value); } }
        public bool   m_bFormKeys { get { return craftsMgtTools.StringToBool(getFieldValue(21)); } set { setFieldValue(21, craftsMgtTools.BoolToString(value)); } }
        public string core_bFormKeys { get { return getFieldValue(21); } set { setFieldValue(21, value); } }
        /// <summary>
        /// FormKeyFi at index 22 follows the boolean bFormKeys at 21. They are separate columns,
        /// and setting one never touches the other.
        /// </summary>
        public string m_FormKeyFi { get { return craftsMgtTools.csvDecode(getFieldValue(22), false); } set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_FormKeyFi { get { return getFieldValue(22); } set { setFieldValue(22, value); } }
        public int    m_Floskeln { get { return craftsMgtTools.StringToInt(getFieldValue(23)); } set { setFieldValue(23, craftsMgtTools.IntToString(value)); } }
        public string core_Floskeln { get { return getFieldValue(23); } set { setFieldValue(23, value); } }
        public bool   m_GAEBArtMo { get { return craftsMgtTools.StringToBool(getFieldValue(24)); } set { setFieldValue(24, craftsMgtTools.BoolToString(value)); } }
        public string core_GAEBArtMo { get { return getFieldValue(24); } set { setFieldValue(24, value); } }
        public string m_NrHwGC { get { return craftsMgtTools.csvDecode(getFieldValue(25), false); } set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
        public string core_NrHwGC { get { return getFieldValue(25); } set { setFieldValue(25, value); } }
        /// <summary>
        /// SuSpOpts passes 140 to NormalizeString, the largest argument in this class.
        /// </summary>
        public string m_SuSpOpts { get { return craftsMgtTools.csvDecode(getFieldValue(26), false); } set { setFieldValue(26, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 140))); } }
        public string core_SuSpOpts { get { return getFieldValue(26); } set { setFieldValue(26, value); } }
        /// <summary>
        /// Floating-point columns parse with StringToDouble and format with DoubleToCoreString_EN.
        /// The stored text is whatever that formatter produces for its English-style number form,
        /// independent of the user's culture. Raw text placed through core_CuPreis must match a
        /// form StringToDouble accepts, or the typed getter will not return the intended amount.
        /// </summary>
        public double m_CuPreis { get { return craftsMgtTools.StringToDouble(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_CuPreis { get { return getFieldValue(27); } set { setFieldValue(27, value); } }
        public bool   m_CalcEk2Vk { get { return craftsMgtTools.StringToBool(getFieldValue(28)); } set { setFieldValue(28, craftsMgtTools.BoolToString(value)); } }
        public string core_CalcEk2Vk { get { return getFieldValue(28); } set { setFieldValue(28, value); } }
        public bool   m_CalcAuf2Vk { get { return craftsMgtTools.StringToBool(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.BoolToString(value)); } }
        public string core_CalcAuf2Vk { get { return getFieldValue(29); } set { setFieldValue(29, value); } }
        public bool   m_CalcNEP { get { return craftsMgtTools.StringToBool(getFieldValue(30)); } set { setFieldValue(30, craftsMgtTools.BoolToString(value)); } }
        public string core_CalcNEP { get { return getFieldValue(30); } set { setFieldValue(30, value); } }
        /// <summary>
        /// ProgVers at index 31 is the last column before the block of amount fields. The next
        /// name, Sum_Netto, is the 33rd in the Attach list and so gets index 32.
        /// </summary>
        public int    m_ProgVers { get { return craftsMgtTools.StringToInt(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.IntToString(value)); } }
        public string core_ProgVers { get { return getFieldValue(31); } set { setFieldValue(31, value); } }
        /// <summary>
        /// Indices 32 through 46 are all doubles using the same pair of converters. The class does
        /// not compute them: the properties never tie the net, VAT and gross columns together
        /// arithmetically. Any relation between them has to be maintained by whoever sets them.
        /// </summary>
        public double m_Sum_Netto { get { return craftsMgtTools.StringToDouble(getFieldValue(32)); } set { setFieldValue(32, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Sum_Netto { get { return getFieldValue(32); } set { setFieldValue(32, value); } }
        public double m_Sum_Gesamt { get { return craftsMgtTools.StringToDouble(getFieldValue(33)); } set { setFieldValue(33, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Sum_Gesamt { get { return getFieldValue(33); } set { setFieldValue(33, value); } }
        public double m_Sum_Mwst { get { return craftsMgtTools.StringToDouble(getFieldValue(34)); } set { setFieldValue(34, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Sum_Mwst { get { return getFieldValue(34); } set { setFieldValue(34, value); } }
        public double m_Sum_NettoB { get { return craftsMgtTools.StringToDouble(getFieldValue(35)); } set { setFieldValue(35, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Sum_NettoB { get { return getFieldValue(35); } set { setFieldValue(35, value); } }
        public double m_ZUAB_BRUTTO { get { return craftsMgtTools.StringToDouble(getFieldValue(36)); } set { setFieldValue(36, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_ZUAB_BRUTTO { get { return getFieldValue(36); } set { setFieldValue(36, value); } }
        public double m_LVNETTO { get { return craftsMgtTools.StringToDouble(getFieldValue(37)); } set { setFieldValue(37, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_LVNETTO { get { return getFieldValue(37); } set { setFieldValue(37, value); } }
        public double m_LVMWST { get { return craftsMgtTools.StringToDouble(getFieldValue(38)); } set { setFieldValue(38, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_LVMWST { get { return getFieldValue(38); } set { setFieldValue(38, value); } }
        public double m_LVBRUTTO { get { return craftsMgtTools.StringToDouble(getFieldValue(39)); } set { setFieldValue(39, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_LVBRUTTO { get { return getFieldValue(39); } set { setFieldValue(39, value); } }

        /// <summary>
        /// TRNet, TRMws and TRBru at 40 to 42 and their _BEZ counterparts at 43 to 45 are six
        /// independent double columns. Writing one does not update any other.
        /// </summary>
        public double m_TRNet { get { return craftsMgtTools.StringToDouble(getFieldValue(40)); } set { setFieldValue(40, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRNet { get { return getFieldValue(40); } set { setFieldValue(40, value); } }
        public double m_TRMws { get { return craftsMgtTools.StringToDouble(getFieldValue(41)); } set { setFieldValue(41, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRMws { get { return getFieldValue(41); } set { setFieldValue(41, value); } }
        public double m_TRBru { get { return craftsMgtTools.StringToDouble(getFieldValue(42)); } set { setFieldValue(42, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRBru { get { return getFieldValue(42); } set { setFieldValue(42, value); } }
        public double m_TRNet_BEZ { get { return craftsMgtTools.StringToDouble(getFieldValue(43)); } set { setFieldValue(43, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRNet_BEZ { get { return getFieldValue(43); } set { setFieldValue(43, value); } }
        public double m_TRMws_BEZ { get { return craftsMgtTools.StringToDouble(getFieldValue(44)); } set { setFieldValue(44, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRMws_BEZ { get { return getFieldValue(44); } set { setFieldValue(44, value); } }
        public double m_TRBru_BEZ { get { return craftsMgtTools.StringToDouble(getFieldValue(45)); } set { setFieldValue(45, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_TRBru_BEZ { get { return getFieldValue(45); } set { setFieldValue(45, value); } }
        /// <summary>
        /// SkontoBasis at index 46 closes the run of double columns. The next two, RWegRoot and
        /// RWegMwst, are integers.
        /// </summary>
        public double m_SkontoBasis { get { return craftsMgtTools.StringToDouble(getFieldValue(46)); } set { setFieldValue(46, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_SkontoBasis { get { return getFieldValue(46); } set { setFieldValue(46, value); } }
        public int    m_RWegRoot { get { return craftsMgtTools.StringToInt(getFieldValue(47)); } set { setFieldValue(47, craftsMgtTools.IntToString(value)); } }
        public string core_RWegRoot { get { return getFieldValue(47); } set { setFieldValue(47, value); } }
        public int    m_RWegMwst { get { return craftsMgtTools.StringToInt(getFieldValue(48)); } set { setFieldValue(48, craftsMgtTools.IntToString(value)); } }
        public string core_RWegMwst { get { return getFieldValue(48); } set { setFieldValue(48, value); } }
        public int    m_LastFormNr { get { return craftsMgtTools.StringToInt(getFieldValue(49)); } set { setFieldValue(49, craftsMgtTools.IntToString(value)); } }
        public string core_LastFormNr { get { return getFieldValue(49); } set { setFieldValue(49, value); } }
        /// <summary>
        /// DrkFlags1 and DrkFlags2 are exposed only as whole ints. Any bit-level meaning is left to
        /// callers, since no masks or helpers are defined here.
        /// </summary>
        public int    m_DrkFlags1 { get { return craftsMgtTools.StringToInt(getFieldValue(50)); } set { setFieldValue(50, craftsMgtTools.IntToString(value)); } }
        public string core_DrkFlags1 { get { return getFieldValue(50); } set { setFieldValue(50, value); } }
        public int    m_DrkFlags2 { get { return craftsMgtTools.StringToInt(getFieldValue(51)); } set { setFieldValue(51, craftsMgtTools.IntToString(value)); } }
        public string core_DrkFlags2 { get { return getFieldValue(51); } set { setFieldValue(51, value); } }
        /// <summary>
        /// AnzEPAnt is an integer at index 52. The six BezEPAnt text columns that follow at 53 to
        /// 58 always exist in the row, whatever number AnzEPAnt holds.
        /// </summary>
        public int    m_AnzEPAnt { get { return craftsMgtTools.StringToInt(getFieldValue(52)); } set { setFieldValue(52, craftsMgtTools.IntToString(value)); } }
        public string core_AnzEPAnt { get { return getFieldValue(52); } set { setFieldValue(52, value); } }
        /// <summary>
        /// All six BezEPAnt columns pass 20 to NormalizeString and differ only in index, which runs
        /// from 53 for BezEPAnt1 up to 58 for BezEPAnt6.
        /// </summary>
        public string m_BezEPAnt1 { get { return craftsMgtTools.csvDecode(getFieldValue(53), false); } set { setFieldValue(53, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt1 { get { return getFieldValue(53); } set { setFieldValue(53, value); } }
        public string m_BezEPAnt2 { get { return craftsMgtTools.csvDecode(getFieldValue(54), false); } set { setFieldValue(54, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt2 { get { return getFieldValue(54); } set { setFieldValue(54, value); } }
        public string m_BezEPAnt3 { get { return craftsMgtTools.csvDecode(getFieldValue(55), false); } set { setFieldValue(55, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt3 { get { return getFieldValue(55); } set { setFieldValue(55, value); } }
        public string m_BezEPAnt4 { get { return craftsMgtTools.csvDecode(getFieldValue(56), false); } set { setFieldValue(56, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt4 { get { return getFieldValue(56); } set { setFieldValue(56, value); } }
        public string m_BezEPAnt5 { get { return craftsMgtTools.csvDecode(getFieldValue(57), false); } set { setFieldValue(57, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt5 { get { return getFieldValue(57); } set { setFieldValue(57, value); } }
        public string m_BezEPAnt6 { get { return craftsMgtTools.csvDecode(getFieldValue(58), false); } set { setFieldValue(58, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezEPAnt6 { get { return getFieldValue(58); } set { setFieldValue(58, value); } }
        /// <summary>
        /// BezZeit at index 59 uses the same argument of 20 as the BezEPAnt columns before it.
        /// </summary>
        public string m_BezZeit { get { return craftsMgtTools.csvDecode(getFieldValue(59), false); } set { setFieldValue(59, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_BezZeit { get { return getFieldValue(59); } set { setFieldValue(59, value); } }
        /// <summary>
        /// EpAnteile is stored as encoded text normalized with 12, not as a number.
        /// </summary>
        public string m_EpAnteile { get { return craftsMgtTools.csvDecode(getFieldValue(60), false); } set { setFieldValue(60, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 12))); } }
        public string core_EpAnteile { get { return getFieldValue(60); } set { setFieldValue(60, value); } }
        /// <summary>
        /// RndGPKfm at index 61 is the only boolean column between the BezEPAnt/EpAnteile run and
        /// the Nav columns.
        /// </summary>
        public bool   m_RndGPKfm { get { return craftsMgtTools.StringToBool(getFieldValue(61)); } set { setFieldValue(61, craftsMgtTools.BoolToString(value)); } }
        public string core_RndGPKfm { get { return getFieldValue(61); } set { setFieldValue(61, value); } }
        /// <summary>
        /// The four Nav text columns at 62 to 65 each pass 20 to NormalizeString. NavDocType, their
        /// integer relative, comes later at index 68, after the two double columns.
        /// </summary>
        public string m_NavJobNo { get { return craftsMgtTools.csvDecode(getFieldValue(62), false); } set { setFieldValue(62, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_NavJobNo { get { return getFieldValue(62); } set { setFieldValue(62, value); } }
        public string m_NavDocNo { get { return craftsMgtTools.csvDecode(getFieldValue(63), false); } set { setFieldValue(63, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_NavDocNo { get { return getFieldValue(63); } set { setFieldValue(63, value); } }
        public string m_NavDocNo2 { get { return craftsMgtTools.csvDecode(getFieldValue(64), false); } set { setFieldValue(64, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_NavDocNo2 { get { return getFieldValue(64); } set { setFieldValue(64, value); } }
        public string m_NavDocNo3 { get { return craftsMgtTools.csvDecode(getFieldValue(65), false); } set { setFieldValue(65, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_NavDocNo3 { get { return getFieldValue(65); } set { setFieldValue(65, value); } }
        /// <summary>
        /// AbwVK2LH and AbwFaktor1 at 66 and 67 use the same double converters as the amount block
        /// earlier in the list.
        /// </summary>
        public double m_AbwVK2LH { get { return craftsMgtTools.StringToDouble(getFieldValue(66)); } set { setFieldValue(66, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AbwVK2LH { get { return getFieldValue(66); } set { setFieldValue(66, value); } }
        public double m_AbwFaktor1 { get { return craftsMgtTools.StringToDouble(getFieldValue(67)); } set { setFieldValue(67, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AbwFaktor1 { get { return getFieldValue(67); } set { setFieldValue(67, value); } }
        public int    m_NavDocType { get { return craftsMgtTools.StringToInt(getFieldValue(68)); } set { setFieldValue(68, craftsMgtTools.IntToString(value)); } }
        public string core_NavDocType { get { return getFieldValue(68); } set { setFieldValue(68, value); } }
        /// <summary>
        /// NoSelect is an int column, not a bool, even though bool columns exist elsewhere in this
        /// record.
        /// </summary>
        public int    m_NoSelect { get { return craftsMgtTools.StringToInt(getFieldValue(69)); } set { setFieldValue(69, craftsMgtTools.IntToString(value)); } }
        public string core_NoSelect { get { return getFieldValue(69); } set { setFieldValue(69, value); } }
        /// <summary>
        /// Revision passes 10 and Additional passes 20 to NormalizeString. Both follow the usual
        /// encode-on-write, decode-on-read path.
        /// </summary>
        public string m_Revision { get { return craftsMgtTools.csvDecode(getFieldValue(70), false); } set { setFieldValue(70, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
        public string core_Revision { get { return getFieldValue(70); } set { setFieldValue(70, value); } }
        public string m_Additional { get { return craftsMgtTools.csvDecode(getFieldValue(71), false); } set { setFieldValue(71, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_Additional { get { return getFieldValue(71); } set { setFieldValue(71, value); } }
        /// <summary>
        /// The RefNo, RefDate and RefText groups each have four members laid out consecutively:
        /// RefNo1 to RefNo4 at 72 to 75, RefDate1 to RefDate4 at 76 to 79, and RefText1 to RefText4
        /// at 80 to 83. The slot for RefNoN is therefore 71 + N, for RefDateN 75 + N, and for
        /// RefTextN 79 + N.
        /// </summary>
        public string m_RefNo1 { get { return craftsMgtTools.csvDecode(getFieldValue(72), false); } set { setFieldValue(72, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_RefNo1 { get { return getFieldValue(72); } set { setFieldValue(72, value); } }
        public string m_RefNo2 { get { return craftsMgtTools.csvDecode(getFieldValue(73), false); } set { setFieldValue(73, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_RefNo2 { get { return getFieldValue(73); } set { setFieldValue(73, value); } }
        public string m_RefNo3 { get { return craftsMgtTools.csvDecode(getFieldValue(74), false); } set { setFieldValue(74, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_RefNo3 { get { return getFieldValue(74); } set { setFieldValue(74, value); } }
        public string m_RefNo4 { get { return craftsMgtTools.csvDecode(getFieldValue(75), false); } set { setFieldValue(75, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_RefNo4 { get { return getFieldValue(75); } set { setFieldValue(75, value); } }
        /// <summary>
        /// The RefDate columns follow the same DateStr_ODBC-both-ways rule as ZuschFrist. Their
        /// typed accessor is a string, not a DateTime.
        /// </summary>
        public string m_RefDate1 { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(76)); } set { setFieldValue(76, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_RefDate1 { get { return getFieldValue(76); } set { setFieldValue(76, value); } }
        public string m_RefDate2 { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(77)); } set { setFieldValue(77, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_RefDate2 { get { return getFieldValue(77); } set { setFieldValue(77, value); } }
        public string m_RefDate3 { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(78)); } set { setFieldValue(78, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_RefDate3 { get { return getFieldValue(78); } set { setFieldValue(78, value); } }
        public string m_RefDate4 { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(79)); } set { setFieldValue(79, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_RefDate4 { get { return getFieldValue(79); } set { setFieldValue(79, value); } }
        /// <summary>
        /// RefText columns pass 50 to NormalizeString, more than the 20 used for the RefNo columns.
        /// </summary>
        public string m_RefText1 { get { return craftsMgtTools.csvDecode(getFieldValue(80), false); } set { setFieldValue(80, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
        public string core_RefText1 { get { return getFieldValue(80); } set { setFieldValue(80, value); } }
        public string m_RefText2 { get { return craftsMgtTools.csvDecode(getFieldValue(81), false); } set { setFieldValue(81, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
        public string core_RefText2 { get { return getFieldValue(81); } set { setFieldValue(81, value); } }
        public string m_RefText3 { get { return craftsMgtTools.csvDecode(getFieldValue(82), false); } set { setFieldValue(82, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
        public string core_RefText3 { get { return getFieldValue(82); } set { setFieldValue(82, value); } }
        public string m_RefText4 { get { return craftsMgtTools.csvDecode(getFieldValue(83), false); } set { setFieldValue(83, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
        public string core_RefText4 { get { return getFieldValue(83); } set { setFieldValue(83, value); } }
        /// <summary>
        /// DictPlane at index 84 is a plain integer column.
        /// </summary>
        public int    m_DictPlane { get { return craftsMgtTools.StringToInt(getFieldValue(84)); } set { setFieldValue(84, craftsMgtTools.IntToString(value)); } }
        public string core_DictPlane { get { return getFieldValue(84); } set { setFieldValue(84, value); } }
        /// <summary>
        /// The ONLB group spans indices 85 to 90 and mixes four kinds of conversion: text for Bez,
        /// Name and Kenn, an int for Vers, a DateStr_ODBC string for Date, and a bool for Frei.
        /// Each property has to keep its own converter when this group is edited.
        /// </summary>
        public string m_ONLB_Bez { get { return craftsMgtTools.csvDecode(getFieldValue(85), false); } set { setFieldValue(85, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 60))); } }
        public string core_ONLB_Bez { get { return getFieldValue(85); } set { setFieldValue(85, value); } }
        public string m_ONLB_Name { get { return craftsMgtTools.csvDecode(getFieldValue(86), false); } set { setFieldValue(86, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 60))); } }
        public string core_ONLB_Name { get { return getFieldValue(86); } set { setFieldValue(86, value); } }
        public string m_ONLB_Kenn { get { return craftsMgtTools.csvDecode(getFieldValue(87), false); } set { setFieldValue(87, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
        public string core_ONLB_Kenn { get { return getFieldValue(87); } set { setFieldValue(87, value); } }
        /// <summary>
        /// ONLB_Vers is read and written as an int, while the Revision column at index 70 is held
        /// as text.
        /// </summary>
        public int    m_ONLB_Vers { get { return craftsMgtTools.StringToInt(getFieldValue(88)); } set { setFieldValue(88, craftsMgtTools.IntToString(value)); } }
        public string core_ONLB_Vers { get { return getFieldValue(88); } set { setFieldValue(88, value); } }
        /// <summary>
        /// ONLB_Date is the last of the date-style columns, which sit at indices 11, 76 to 79 and
        /// 89.
        /// </summary>
        public string m_ONLB_Date { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(89)); } set { setFieldValue(89, craftsMgtTools.DateStr_ODBC(value)); } }
        public string core_ONLB_Date { get { return getFieldValue(89); } set { setFieldValue(89, value); } }
        /// <summary>
        /// ONLB_Frei at index 90 is the last boolean column in the record.
        /// </summary>
        public bool   m_ONLB_Frei { get { return craftsMgtTools.StringToBool(getFieldValue(90)); } set { setFieldValue(90, craftsMgtTools.BoolToString(value)); } }
        public string core_ONLB_Frei { get { return getFieldValue(90); } set { setFieldValue(90, value); } }
        /// <summary>
        /// StampXml and StampHtml both pass 32 to NormalizeString. They sit at 91 and 92, directly
        /// after the ONLB group.
        /// </summary>
        public string m_StampXml { get { return craftsMgtTools.csvDecode(getFieldValue(91), false); } set { setFieldValue(91, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32))); } }
        public string core_StampXml { get { return getFieldValue(91); } set { setFieldValue(91, value); } }
        public string m_StampHtml { get { return craftsMgtTools.csvDecode(getFieldValue(92), false); } set { setFieldValue(92, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32))); } }
        public string core_StampHtml { get { return getFieldValue(92); } set { setFieldValue(92, value); } }
        /// <summary>
        /// The BT columns are positioned by list order, not by the number in their names. BT10 to
        /// BT14 take indices 93 to 97, BT17 and BT18 take 98 and 99, and BT71 comes next at 100,
        /// before BT19 at 101.
        /// </summary>
        public string m_BT10 { get { return craftsMgtTools.csvDecode(getFieldValue(93), false); } set { setFieldValue(93, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT10 { get { return getFieldValue(93); } set { setFieldValue(93, value); } }
        public string m_BT11 { get { return craftsMgtTools.csvDecode(getFieldValue(94), false); } set { setFieldValue(94, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT11 { get { return getFieldValue(94); } set { setFieldValue(94, value); } }
        public string m_BT12 { get { return craftsMgtTools.csvDecode(getFieldValue(95), false); } set { setFieldValue(95, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT12 { get { return getFieldValue(95); } set { setFieldValue(95, value); } }
        public string m_BT13 { get { return craftsMgtTools.csvDecode(getFieldValue(96), false); } set { setFieldValue(96, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT13 { get { return getFieldValue(96); } set { setFieldValue(96, value); } }
        /// <summary>
        /// BT14 at 97 is followed directly by BT17 at 98; no columns are named BT15 or BT16 in the
        /// Attach list.
        /// </summary>
        public string m_BT14 { get { return craftsMgtTools.csvDecode(getFieldValue(97), false); } set { setFieldValue(97, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT14 { get { return getFieldValue(97); } set { setFieldValue(97, value); } }
        public string m_BT17 { get { return craftsMgtTools.csvDecode(getFieldValue(98), false); } set { setFieldValue(98, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT17 { get { return getFieldValue(98); } set { setFieldValue(98, value); } }
        public string m_BT18 { get { return craftsMgtTools.csvDecode(getFieldValue(99), false); } set { setFieldValue(99, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT18 { get { return getFieldValue(99); } set { setFieldValue(99, value); } }
        /// <summary>
        /// BT71 is listed between BT18 and BT19 in the Attach string, so it holds index 100 even
        /// though its name sorts after BT19.
        /// </summary>
        public string m_BT71 { get { return craftsMgtTools.csvDecode(getFieldValue(100), false); } set { setFieldValue(100, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
        public string core_BT71 { get { return getFieldValue(100); } set { setFieldValue(100, value); } }
        /// <summary>
        /// BT19 passes 50 to NormalizeString, while every other BT column passes 30.
        /// </summary>
        public string m_BT19 { get { return craftsMgtTools.csvDecode(getFieldValue(101), false); } set { setFieldValue(101, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
        public string core_BT19 { get { return getFieldValue(101); } set { setFieldValue(101, value); } }
        /// <summary>
        /// OzFormel at index 102 is stored as ordinary encoded text normalized with 80. The class
        /// does not parse or evaluate its contents.
        /// </summary>
        public string m_OzFormel { get { return craftsMgtTools.csvDecode(getFieldValue(102), false); } set { setFieldValue(102, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
        public string core_OzFormel { get { return getFieldValue(102); } set { setFieldValue(102, value); } }
        /// <summary>
        /// DestGruppe is the final column, at index 103, matching the last name in the Attach list.
        /// A new column appended to that list would take index 104 and need its own property pair
        /// here.
        /// </summary>
        public string m_DestGruppe { get { return craftsMgtTools.csvDecode(getFieldValue(103), false); } set { setFieldValue(103, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
        /// <summary>
        /// As with every core_ property, this returns the stored text exactly as held. Text written
        /// through m_DestGruppe comes back here in its csvEncode form.
        /// </summary>
        public string core_DestGruppe { get { return getFieldValue(103); } set { setFieldValue(103, value); } }

    } // CBelKopfExt_Csv
}
