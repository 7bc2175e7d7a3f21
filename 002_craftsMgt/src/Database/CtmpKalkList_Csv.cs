/*
 * Maps one row of a 68-column record onto typed C# properties, using the row storage in
 * CsvObjects.SqlCsvResult. The constructor registers the column names with Attach. After that,
 * every accessor reads or writes its column by zero-based position through getFieldValue and
 * setFieldValue. Most columns have two accessors: an m_ property that converts between the stored
 * text and an int, bool, double or string using craftsMgtTools, and a core_ property that passes
 * the stored text through unchanged. Both accessors of a column share one cell, so a value written
 * through core_ reaches the m_ getter only after that getter's decode or parse step.
 */
using System.Data.SqlTypes;

namespace craftsMgt.Database
{
    /// <summary>
    /// The class adds no fields of its own. All row data lives in the base class and is reached
    /// through the indexed getFieldValue and setFieldValue calls below.
    /// </summary>
    public class CtmpKalkList_Csv : CsvObjects.SqlCsvResult
    {
        /// <summary>
        /// The language runs the parameterless base constructor before this body, so the base
        /// object is fully constructed before Attach registers the column list.
        /// </summary>
        public CtmpKalkList_Csv()
            : base()
        {
            // The order of names in this semicolon-separated string sets the index each accessor
            // uses: RecId is 0, PrjNr is 1, and so on up to Sort3 at 67. Inserting, removing or
            // reordering a name shifts every later position. For example, adding a name after
            // BelArt would make index 3 the new column while m_BelNr still reads 3, so the literal
            // indices in the accessors below must be changed to match.
            Attach("RecId;PrjNr;BelArt;BelNr;LfdNr;RefKey;SatzArt;VKZ;PosNr;NEP;Ktxt1;Ktxt2;Ktxt3;Fremd;Einheit;Menge;Aufwand;ParMenge;EkMat;VkMat;AntMat;AufMat;DB1Mat;DB1vHMat;DB1hMat;EkLohn;VkLohn;AntLohn;AufLohn;DB1Lohn;DB1vHLohn;DB1hLohn;EkFremd;VkFremd;AntFremd;AufFremd;DB1Fremd;DB1vHFremd;DB1hFremd;Ek;Vk;AufGes;DB1;DB1vH;DB1h;Zeit;ZeitStd;EkLohnStd;VkLohnStd;Minuten;RabattVH;RabattDM;EP;GP;Preis;StdMin;TextZeile;RefLfd;Ebene;ArtNr;Bedarf;Entfaellt;KGruppe;StdMinGes;SumBrutto;Sort1;Sort2;Sort3");
        }
        /// <summary>
        /// RecId has only a typed accessor. Its getter parses with StringToInt like the other int
        /// columns, but its setter stores value.ToString() instead of going through IntToString.
        /// Whatever formatting IntToString gives m_SatzArt, m_Ebene and m_KGruppe is therefore not
        /// applied here.
        /// </summary>
        public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
        /// <summary>
        /// String columns share one pattern. The setter passes the value and a per-column number (8
        /// for PrjNr) to NormalizeString, runs csvEncode on the result and stores that text. The
        /// getter runs csvDecode with false on the stored text. A round trip through m_PrjNr
        /// therefore returns the normalized value, which need not equal the value assigned.
        /// </summary>
        public string m_PrjNr { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
        /// <summary>
        /// core_ accessors read and write the raw cell with no normalization, encoding or decoding.
        /// Text written here must already be in the encoded form that m_PrjNr decodes, because the
        /// m_ getter will decode it as if it were.
        /// </summary>
        public string core_PrjNr { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
        /// <summary>
        /// BelArt passes 2 to NormalizeString, the second smallest number among the string columns.
        /// </summary>
        public string m_BelArt { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
        public string core_BelArt { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
        public string m_BelNr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
        public string core_BelNr { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
        /// <summary>
        /// LfdNr passes 6 to NormalizeString, the same number used by RefKey, Einheit and RefLfd.
        /// </summary>
        public string m_LfdNr { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
        public string core_LfdNr { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
        public string m_RefKey { get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
        public string core_RefKey { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
        /// <summary>
        /// SatzArt, Ebene and KGruppe are int columns. They parse with StringToInt and format with
        /// IntToString, and their core_ counterparts expose the same text before parsing.
        /// </summary>
        public int m_SatzArt { get { return craftsMgtTools.StringToInt(getFieldValue(6)); } set { setFieldValue(6, craftsMgtTools.IntToString(value)); } }
        public string core_SatzArt { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
        /// <summary>
        /// VKZ passes 1 to NormalizeString, the smallest number given to any string column in this
        /// row.
        /// </summary>
        public string m_VKZ { get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
        public string core_VKZ { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
        public string m_PosNr { get { return craftsMgtTools.csvDecode(getFieldValue(8), false); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_PosNr { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
        /// <summary>
        /// NEP, Fremd, Bedarf and Entfaellt are bool columns. They store the text BoolToString
        /// produces and read it back through StringToBool, so text set through core_NEP must use
        /// that same form to read back as the intended bool.
        /// </summary>
        public bool m_NEP { get { return craftsMgtTools.StringToBool(getFieldValue(9)); } set { setFieldValue(9, craftsMgtTools.BoolToString(value)); } }
        public string core_NEP { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
        /// <summary>
        /// Ktxt1, Ktxt2 and Ktxt3 sit at consecutive indices 10 to 12, and each passes 42 to
        /// NormalizeString.
        /// </summary>
        public string m_Ktxt1 { get { return craftsMgtTools.csvDecode(getFieldValue(10), false); } set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
        public string core_Ktxt1 { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
        public string m_Ktxt2 { get { return craftsMgtTools.csvDecode(getFieldValue(11), false); } set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
        public string core_Ktxt2 { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
        public string m_Ktxt3 { get { return craftsMgtTools.csvDecode(getFieldValue(12), false); } set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
        public string core_Ktxt3 { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
        public bool m_Fremd { get { return craftsMgtTools.StringToBool(getFieldValue(13)); } set { setFieldValue(13, craftsMgtTools.BoolToString(value)); } }
        public string core_Fremd { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
        public string m_Einheit { get { return craftsMgtTools.csvDecode(getFieldValue(14), false); } set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
        public string core_Einheit { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
        /// <summary>
        /// Double columns write through DoubleToCoreString_EN and read through StringToDouble.
        /// Every column from Menge at 15 through Preis at 54 uses this pair, as does SumBrutto at
        /// 64, so a change to either helper changes how all of them are stored and read.
        /// </summary>
        public double m_Menge { get { return craftsMgtTools.StringToDouble(getFieldValue(15)); } set { setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Menge { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
        public double m_Aufwand { get { return craftsMgtTools.StringToDouble(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Aufwand { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
        public double m_ParMenge { get { return craftsMgtTools.StringToDouble(getFieldValue(17)); } set { setFieldValue(17, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_ParMenge { get { return getFieldValue(17); } set { setFieldValue(17, value); } }
        public double m_EkMat { get { return craftsMgtTools.StringToDouble(getFieldValue(18)); } set { setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_EkMat { get { return getFieldValue(18); } set { setFieldValue(18, value); } }
        public double m_VkMat { get { return craftsMgtTools.StringToDouble(getFieldValue(19)); } set { setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_VkMat { get { return getFieldValue(19); } set { setFieldValue(19, value); } }
        public double m_AntMat { get { return craftsMgtTools.StringToDouble(getFieldValue(20)); } set { setFieldValue(20, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AntMat { get { return getFieldValue(20); } set { setFieldValue(20, value); } }
        public double m_AufMat { get { return craftsMgtTools.StringToDouble(getFieldValue(21)); } set { setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AufMat { get { return getFieldValue(21); } set { setFieldValue(21, value); } }
        public double m_DB1Mat { get { return craftsMgtTools.StringToDouble(getFieldValue(22)); } set { setFieldValue(22, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1Mat { get { return getFieldValue(22); } set { setFieldValue(22, value); } }
        public double m_DB1vHMat { get { return craftsMgtTools.StringToDouble(getFieldValue(23)); } set { setFieldValue(23, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1vHMat { get { return getFieldValue(23); } set { setFieldValue(23, value); } }
        public double m_DB1hMat { get { return craftsMgtTools.StringToDouble(getFieldValue(24)); } set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1hMat { get { return getFieldValue(24); } set { setFieldValue(24, value); } }
        public double m_EkLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(25)); } set { setFieldValue(25, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_EkLohn { get { return getFieldValue(25); } set { setFieldValue(25, value); } }
        public double m_VkLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(26)); } set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_VkLohn { get { return getFieldValue(26); } set { setFieldValue(26, value); } }
        public double m_AntLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AntLohn { get { return getFieldValue(27); } set { setFieldValue(27, value); } }
        public double m_AufLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(28)); } set { setFieldValue(28, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AufLohn { get { return getFieldValue(28); } set { setFieldValue(28, value); } }
        public double m_DB1Lohn { get { return craftsMgtTools.StringToDouble(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1Lohn { get { return getFieldValue(29); } set { setFieldValue(29, value); } }
        public double m_DB1vHLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(30)); } set { setFieldValue(30, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1vHLohn { get { return getFieldValue(30); } set { setFieldValue(30, value); } }
        public double m_DB1hLohn { get { return craftsMgtTools.StringToDouble(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1hLohn { get { return getFieldValue(31); } set { setFieldValue(31, value); } }
        public double m_EkFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(32)); } set { setFieldValue(32, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_EkFremd { get { return getFieldValue(32); } set { setFieldValue(32, value); } }
        public double m_VkFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(33)); } set { setFieldValue(33, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_VkFremd { get { return getFieldValue(33); } set { setFieldValue(33, value); } }
        public double m_AntFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(34)); } set { setFieldValue(34, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AntFremd { get { return getFieldValue(34); } set { setFieldValue(34, value); } }
        public double m_AufFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(35)); } set { setFieldValue(35, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AufFremd { get { return getFieldValue(35); } set { setFieldValue(35, value); } }
        public double m_DB1Fremd { get { return craftsMgtTools.StringToDouble(getFieldValue(36)); } set { setFieldValue(36, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1Fremd { get { return getFieldValue(36); } set { setFieldValue(36, value); } }
        public double m_DB1vHFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(37)); } set { setFieldValue(37, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1vHFremd { get { return getFieldValue(37); } set { setFieldValue(37, value); } }
        public double m_DB1hFremd { get { return craftsMgtTools.StringToDouble(getFieldValue(38)); } set { setFieldValue(38, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1hFremd { get { return getFieldValue(38); } set { setFieldValue(38, value); } }
        /// <summary>
        /// Ek and Vk at 39 and 40 follow the Mat, Lohn and Fremd groups, which each hold seven
        /// consecutive double columns starting at 18, 25 and 32.
        /// </summary>
        public double m_Ek { get { return craftsMgtTools.StringToDouble(getFieldValue(39)); } set { setFieldValue(39, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Ek { get { return getFieldValue(39); } set { setFieldValue(39, value); } }
        public double m_Vk { get { return craftsMgtTools.StringToDouble(getFieldValue(40)); } set { setFieldValue(40, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Vk { get { return getFieldValue(40); } set { setFieldValue(40, value); } }
        public double m_AufGes { get { return craftsMgtTools.StringToDouble(getFieldValue(41)); } set { setFieldValue(41, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_AufGes { get { return getFieldValue(41); } set { setFieldValue(41, value); } }
        public double m_DB1 { get { return craftsMgtTools.StringToDouble(getFieldValue(42)); } set { setFieldValue(42, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1 { get { return getFieldValue(42); } set { setFieldValue(42, value); } }
        public double m_DB1vH { get { return craftsMgtTools.StringToDouble(getFieldValue(43)); } set { setFieldValue(43, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1vH { get { return getFieldValue(43); } set { setFieldValue(43, value); } }
        public double m_DB1h { get { return craftsMgtTools.StringToDouble(getFieldValue(44)); } set { setFieldValue(44, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_DB1h { get { return getFieldValue(44); } set { setFieldValue(44, value); } }
        public double m_Zeit { get { return craftsMgtTools.StringToDouble(getFieldValue(45)); } set { setFieldValue(45, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Zeit { get { return getFieldValue(45); } set { setFieldValue(45, value); } }
        public double m_ZeitStd { get { return craftsMgtTools.StringToDouble(getFieldValue(46)); } set { setFieldValue(46, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_ZeitStd { get { return getFieldValue(46); } set { setFieldValue(46, value); } }
        public double m_EkLohnStd { get { return craftsMgtTools.StringToDouble(getFieldValue(47)); } set { setFieldValue(47, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_EkLohnStd { get { return getFieldValue(47); } set { setFieldValue(47, value); } }
        public double m_VkLohnStd { get { return craftsMgtTools.StringToDouble(getFieldValue(48)); } set { setFieldValue(48, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_VkLohnStd { get { return getFieldValue(48); } set { setFieldValue(48, value); } }
        public double m_Minuten { get { return craftsMgtTools.StringToDouble(getFieldValue(49)); } set { setFieldValue(49, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Minuten { get { return getFieldValue(49); } set { setFieldValue(49, value); } }
        public double m_RabattVH { get { return craftsMgtTools.StringToDouble(getFieldValue(50)); } set { setFieldValue(50, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_RabattVH { get { return getFieldValue(50); } set { setFieldValue(50, value); } }
        public double m_RabattDM { get { return craftsMgtTools.StringToDouble(getFieldValue(51)); } set { setFieldValue(51, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_RabattDM { get { return getFieldValue(51); } set { setFieldValue(51, value); } }
        public double m_EP { get { return craftsMgtTools.StringToDouble(getFieldValue(52)); } set { setFieldValue(52, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_EP { get { return getFieldValue(52); } set { setFieldValue(52, value); } }
        public double m_GP { get { return craftsMgtTools.StringToDouble(getFieldValue(53)); } set { setFieldValue(53, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_GP { get { return getFieldValue(53); } set { setFieldValue(53, value); } }
        public double m_Preis { get { return craftsMgtTools.StringToDouble(getFieldValue(54)); } set { setFieldValue(54, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_Preis { get { return getFieldValue(54); } set { setFieldValue(54, value); } }
        /// <summary>
        /// StdMin is a string column that passes 12 to NormalizeString, not a double like the
        /// numeric columns just before it. m_StdMin therefore yields the decoded text, and any
        /// arithmetic on it needs a separate conversion by the caller.
        /// </summary>
        public string m_StdMin { get { return craftsMgtTools.csvDecode(getFieldValue(55), false); } set { setFieldValue(55, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 12))); } }
        public string core_StdMin { get { return getFieldValue(55); } set { setFieldValue(55, value); } }
        /// <summary>
        /// TextZeile passes 200 to NormalizeString, the largest number given to any column in this
        /// row.
        /// </summary>
        public string m_TextZeile { get { return craftsMgtTools.csvDecode(getFieldValue(56), false); } set { setFieldValue(56, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 200))); } }
        public string core_TextZeile { get { return getFieldValue(56); } set { setFieldValue(56, value); } }
        /// <summary>
        /// RefLfd passes 6 to NormalizeString, like LfdNr and RefKey.
        /// </summary>
        public string m_RefLfd { get { return craftsMgtTools.csvDecode(getFieldValue(57), false); } set { setFieldValue(57, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
        public string core_RefLfd { get { return getFieldValue(57); } set { setFieldValue(57, value); } }
        /// <summary>
        /// Ebene at index 58 is an int column read through StringToInt, and core_Ebene returns the
        /// unparsed text.
        /// </summary>
        public int m_Ebene { get { return craftsMgtTools.StringToInt(getFieldValue(58)); } set { setFieldValue(58, craftsMgtTools.IntToString(value)); } }
        public string core_Ebene { get { return getFieldValue(58); } set { setFieldValue(58, value); } }
        /// <summary>
        /// ArtNr passes 20 to NormalizeString, the same number used by PosNr and the three Sort
        /// columns.
        /// </summary>
        public string m_ArtNr { get { return craftsMgtTools.csvDecode(getFieldValue(59), false); } set { setFieldValue(59, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_ArtNr { get { return getFieldValue(59); } set { setFieldValue(59, value); } }
        public bool m_Bedarf { get { return craftsMgtTools.StringToBool(getFieldValue(60)); } set { setFieldValue(60, craftsMgtTools.BoolToString(value)); } }
        public string core_Bedarf { get { return getFieldValue(60); } set { setFieldValue(60, value); } }
        /// <summary>
        /// Entfaellt at index 61 is a bool column and follows the same StringToBool and
        /// BoolToString pair as NEP.
        /// </summary>
        public bool m_Entfaellt { get { return craftsMgtTools.StringToBool(getFieldValue(61)); } set { setFieldValue(61, craftsMgtTools.BoolToString(value)); } }
        public string core_Entfaellt { get { return getFieldValue(61); } set { setFieldValue(61, value); } }
        /// <summary>
        /// KGruppe at index 62 is the last int column in the row.
        /// </summary>
        public int m_KGruppe { get { return craftsMgtTools.StringToInt(getFieldValue(62)); } set { setFieldValue(62, craftsMgtTools.IntToString(value)); } }
        public string core_KGruppe { get { return getFieldValue(62); } set { setFieldValue(62, value); } }
        /// <summary>
        /// StdMinGes mirrors StdMin: it is stored as a string, passes 12 to NormalizeString and
        /// sits at index 63.
        /// </summary>
        public string m_StdMinGes { get { return craftsMgtTools.csvDecode(getFieldValue(63), false); } set { setFieldValue(63, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 12))); } }
        public string core_StdMinGes { get { return getFieldValue(63); } set { setFieldValue(63, value); } }
        /// <summary>
        /// SumBrutto is the only double column after index 54. It sits between the string columns
        /// StdMinGes and Sort1.
        /// </summary>
        public double m_SumBrutto { get { return craftsMgtTools.StringToDouble(getFieldValue(64)); } set { setFieldValue(64, craftsMgtTools.DoubleToCoreString_EN(value)); } }
        public string core_SumBrutto { get { return getFieldValue(64); } set { setFieldValue(64, value); } }
        /// <summary>
        /// Sort1, Sort2 and Sort3 occupy the last three indices, 65 to 67, and each passes 20 to
        /// NormalizeString.
        /// </summary>
        public string m_Sort1 { get { return craftsMgtTools.csvDecode(getFieldValue(65), false); } set { setFieldValue(65, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_Sort1 { get { return getFieldValue(65); } set { setFieldValue(65, value); } }
        public string m_Sort2 { get { return craftsMgtTools.csvDecode(getFieldValue(66), false); } set { setFieldValue(66, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public string core_Sort2 { get { return getFieldValue(66); } set { setFieldValue(66, value); } }
        /// <summary>
        /// Sort3 at index 67 is the final name in the Attach string. A column appended after it
        /// would take index 68 and need its own accessor pair here.
        /// </summary>
        public string m_Sort3 { get { return craftsMgtTools.csvDecode(getFieldValue(67), false); } set { setFieldValue(67, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        /// <summary>
        /// core_Sort3 reads and writes index 67 directly with no NormalizeString, csvEncode or
        /// csvDecode step, like every other core_ accessor.
        /// </summary>
        public string core_Sort3 { get { return getFieldValue(67); } set { setFieldValue(67, value); } }
    }
}
