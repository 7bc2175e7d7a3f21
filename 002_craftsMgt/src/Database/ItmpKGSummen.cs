/*
 * Declares a dual COM interface through which clients read and write a record holding the string
 * fields PrjNr, BelArt, BelNr and RefKey, the int KGruppe, a run of double amounts and the string
 * KgName. Each field appears three ways: an m_ and an x_ property of the field's own type, both
 * readable and writable, and a write-only o_ property typed object. The DispIds follow one rule:
 * m_ takes an even id from 1002 up, x_ the next odd id, and o_ the m_ id plus 1000. The interface
 * extends IsaRecord and adds CreateNewInstance and Init on ids 10001 and 10002, apart from the
 * field range.
 */
using saRecordLib;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;

namespace craftsMgt.Database
{
    /// <summary>
    /// ComVisible, the fixed Guid and InterfaceIsDual let clients reach these members both by
    /// DispId through IDispatch and by vtable slot in declaration order. A new Guid makes this a
    /// different COM interface. Inserting or reordering members shifts the slots that early-bound
    /// clients were built against.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000180950")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpKGSummen : IsaRecord
    {
        /// <summary>
        /// Worked rule: m_PrjNr is 1002, x_PrjNr is 1003 and o_PrjNr is 2002. Late-bound callers
        /// bind to these numbers, so renumbering an id breaks them even if the name stays.
        /// </summary>
        [DispId(1002)] string m_PrjNr { get; set; }
        [DispId(1003)] string x_PrjNr { get; set; }
        [DispId(2002)] object o_PrjNr { set; }
        [DispId(1004)] string m_BelArt { get; set; }
        [DispId(1005)] string x_BelArt { get; set; }
        [DispId(2004)] object o_BelArt { set; }
        [DispId(1006)] string m_BelNr { get; set; }
        [DispId(1007)] string x_BelNr { get; set; }
        [DispId(2006)] object o_BelNr { set; }
        [DispId(1008)] string m_RefKey { get; set; }
        [DispId(1009)] string x_RefKey { get; set; }
        [DispId(2008)] object o_RefKey { set; }
        /// <summary>
        /// KGruppe is the only int field here. Its o_ setter is typed object, so through IDispatch
        /// it accepts any VARIANT, and any conversion to int is left to the implementing class.
        /// </summary>
        [DispId(1010)] int m_KGruppe { get; set; }
        [DispId(1011)] int x_KGruppe { get; set; }
        [DispId(2010)] object o_KGruppe { set; }
        /// <summary>
        /// From EkMat through LohnAnt2 every field is a double, on m_/x_ ids 1012–1045 and o_ ids
        /// 2012–2044.
        /// </summary>
        [DispId(1012)] double m_EkMat { get; set; }
        [DispId(1013)] double x_EkMat { get; set; }
        [DispId(2012)] object o_EkMat { set; }
        [DispId(1014)] double m_VkMat { get; set; }
        [DispId(1015)] double x_VkMat { get; set; }
        [DispId(2014)] object o_VkMat { set; }
        [DispId(1016)] double m_EkLohn { get; set; }
        [DispId(1017)] double x_EkLohn { get; set; }
        [DispId(2016)] object o_EkLohn { set; }
        [DispId(1018)] double m_VkLohn { get; set; }
        [DispId(1019)] double x_VkLohn { get; set; }
        [DispId(2018)] object o_VkLohn { set; }
        [DispId(1020)] double m_EkFremd { get; set; }
        [DispId(1021)] double x_EkFremd { get; set; }
        [DispId(2020)] object o_EkFremd { set; }
        [DispId(1022)] double m_VkFremd { get; set; }
        [DispId(1023)] double x_VkFremd { get; set; }
        [DispId(2022)] object o_VkFremd { set; }
        [DispId(1024)] double m_Zeit { get; set; }
        [DispId(1025)] double x_Zeit { get; set; }
        [DispId(2024)] object o_Zeit { set; }
        [DispId(1026)] double m_DBMat { get; set; }
        [DispId(1027)] double x_DBMat { get; set; }
        [DispId(2026)] object o_DBMat { set; }
        [DispId(1028)] double m_DBLohn { get; set; }
        [DispId(1029)] double x_DBLohn { get; set; }
        [DispId(2028)] object o_DBLohn { set; }
        [DispId(1030)] double m_DBFremd { get; set; }
        [DispId(1031)] double x_DBFremd { get; set; }
        [DispId(2030)] object o_DBFremd { set; }
        [DispId(1032)] double m_AufMat { get; set; }
        [DispId(1033)] double x_AufMat { get; set; }
        [DispId(2032)] object o_AufMat { set; }
        [DispId(1034)] double m_AufLohn { get; set; }
        [DispId(1035)] double x_AufLohn { get; set; }
        [DispId(2034)] object o_AufLohn { set; }
        [DispId(1036)] double m_AufFremd { get; set; }
        [DispId(1037)] double x_AufFremd { get; set; }
        [DispId(2036)] object o_AufFremd { set; }
        [DispId(1038)] double m_FixMat { get; set; }
        [DispId(1039)] double x_FixMat { get; set; }
        [DispId(2038)] object o_FixMat { set; }
        [DispId(1040)] double m_FixLohn { get; set; }
        [DispId(1041)] double x_FixLohn { get; set; }
        [DispId(2040)] object o_FixLohn { set; }
        [DispId(1042)] double m_LohnAnt1 { get; set; }
        [DispId(1043)] double x_LohnAnt1 { get; set; }
        [DispId(2042)] object o_LohnAnt1 { set; }
        [DispId(1044)] double m_LohnAnt2 { get; set; }
        [DispId(1045)] double x_LohnAnt2 { get; set; }
        [DispId(2044)] object o_LohnAnt2 { set; }
        /// <summary>
        /// KgName is the last field, at 1046/1047/2046. A further field would keep the pattern by
        /// taking 1048, 1049 and 2048 and by being declared after it.
        /// </summary>
        [DispId(1046)] string m_KgName { get; set; }
        [DispId(1047)] string x_KgName { get; set; }
        [DispId(2046)] object o_KgName { set; }
        /// <summary>
        /// Returns the interface type itself, so a caller can obtain another ItmpKGSummen without
        /// naming the implementing class.
        /// </summary>
        [DispId(10001)] ItmpKGSummen CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
