/*
 * Declares a COM-visible dual record interface over IsaRecord with twenty-one columns of String,
 * Double, Int32 and Boolean type. Every column is exposed the same way: m_ and x_ read-write
 * properties of the column's type and a write-only o_ property taking Object, numbered by column
 * position. CreateNewInstance returns a new IBestellpositionen and Init takes no arguments.
 * Nothing declared here relates one column's value to another's.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// COM clients look this interface up by its Guid, so a different value hides it from existing
    /// clients. The InterfaceIsDual layout means members must also keep their order.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000464510")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBestellpositionen:IsaRecord
    {
        /// <summary>
        /// NRHW is column 1 here, with 1002, 1003 and 2002. The same name in IBestellungen is
        /// column 2, because DispIds are numbered per interface.
        /// </summary>
        [DispId(1002)]
        String m_NRHW
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_NRHW
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_NRHW
        {
            set;
        }
        [DispId(1004)]
        String m_POSNRHW
        {
            get;
            set;
        }
        [DispId(1005)]
        String x_POSNRHW
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_POSNRHW
        {
            set;
        }
        [DispId(1006)]
        String m_POSNRGH
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_POSNRGH
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_POSNRGH
        {
            set;
        }
        [DispId(1008)]
        String m_ARTNRHWP
        {
            get;
            set;
        }
        [DispId(1009)]
        String x_ARTNRHWP
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_ARTNRHWP
        {
            set;
        }
        [DispId(1010)]
        String m_ARTNR
        {
            get;
            set;
        }
        [DispId(1011)]
        String x_ARTNR
        {
            get;
            set;
        }
        [DispId(2010)]
        Object o_ARTNR
        {
            set;
        }
        /// <summary>
        /// MENGE is column 6, giving 1012, 1013 and 2012, and it is the first Double column. Its o_
        /// setter still takes Object.
        /// </summary>
        [DispId(1012)]
        Double m_MENGE
        {
            get;
            set;
        }
        [DispId(1013)]
        Double x_MENGE
        {
            get;
            set;
        }
        [DispId(2012)]
        Object o_MENGE
        {
            set;
        }
        /// <summary>
        /// TEXT1 and TEXT2 are separate String columns, 7 and 8, at 1014/1015/2014 and
        /// 1016/1017/2016.
        /// </summary>
        [DispId(1014)]
        String m_TEXT1
        {
            get;
            set;
        }
        [DispId(1015)]
        String x_TEXT1
        {
            get;
            set;
        }
        [DispId(2014)]
        Object o_TEXT1
        {
            set;
        }
        [DispId(1016)]
        String m_TEXT2
        {
            get;
            set;
        }
        [DispId(1017)]
        String x_TEXT2
        {
            get;
            set;
        }
        [DispId(2016)]
        Object o_TEXT2
        {
            set;
        }
        /// <summary>
        /// BRUTTO, RAB1, RAB2 and NETTO are four independent Double pairs, and the interface
        /// declares no relation between them.
        /// </summary>
        [DispId(1018)]
        Double m_BRUTTO
        {
            get;
            set;
        }
        [DispId(1019)]
        Double x_BRUTTO
        {
            get;
            set;
        }
        [DispId(2018)]
        Object o_BRUTTO
        {
            set;
        }
        [DispId(1020)]
        Double m_RAB1
        {
            get;
            set;
        }
        [DispId(1021)]
        Double x_RAB1
        {
            get;
            set;
        }
        [DispId(2020)]
        Object o_RAB1
        {
            set;
        }
        [DispId(1022)]
        Double m_RAB2
        {
            get;
            set;
        }
        [DispId(1023)]
        Double x_RAB2
        {
            get;
            set;
        }
        [DispId(2022)]
        Object o_RAB2
        {
            set;
        }
        [DispId(1024)]
        Double m_NETTO
        {
            get;
            set;
        }
        [DispId(1025)]
        Double x_NETTO
        {
            get;
            set;
        }
        [DispId(2024)]
        Object o_NETTO
        {
            set;
        }
        [DispId(1026)]
        String m_LVNR
        {
            get;
            set;
        }
        [DispId(1027)]
        String x_LVNR
        {
            get;
            set;
        }
        [DispId(2026)]
        Object o_LVNR
        {
            set;
        }
        /// <summary>
        /// PE and ME are Int32 columns 14 and 15, so their members use 1028/1029/2028 and
        /// 1030/1031/2030.
        /// </summary>
        [DispId(1028)]
        Int32 m_PE
        {
            get;
            set;
        }
        [DispId(1029)]
        Int32 x_PE
        {
            get;
            set;
        }
        [DispId(2028)]
        Object o_PE
        {
            set;
        }
        [DispId(1030)]
        Int32 m_ME
        {
            get;
            set;
        }
        [DispId(1031)]
        Int32 x_ME
        {
            get;
            set;
        }
        [DispId(2030)]
        Object o_ME
        {
            set;
        }
        /// <summary>
        /// Alternativ, Vorbehalt and KzLager are the Boolean columns. Like every other column, each
        /// still has an o_ setter typed Object rather than Boolean.
        /// </summary>
        [DispId(1032)]
        Boolean m_Alternativ
        {
            get;
            set;
        }
        [DispId(1033)]
        Boolean x_Alternativ
        {
            get;
            set;
        }
        [DispId(2032)]
        Object o_Alternativ
        {
            set;
        }
        [DispId(1034)]
        String m_PosTyp
        {
            get;
            set;
        }
        [DispId(1035)]
        String x_PosTyp
        {
            get;
            set;
        }
        [DispId(2034)]
        Object o_PosTyp
        {
            set;
        }
        [DispId(1036)]
        Boolean m_Vorbehalt
        {
            get;
            set;
        }
        [DispId(1037)]
        Boolean x_Vorbehalt
        {
            get;
            set;
        }
        [DispId(2036)]
        Object o_Vorbehalt
        {
            set;
        }
        /// <summary>
        /// PreisKz is column 19 and Int32, giving 1038, 1039 and 2038.
        /// </summary>
        [DispId(1038)]
        Int32 m_PreisKz
        {
            get;
            set;
        }
        [DispId(1039)]
        Int32 x_PreisKz
        {
            get;
            set;
        }
        [DispId(2038)]
        Object o_PreisKz
        {
            set;
        }
        [DispId(1040)]
        Boolean m_KzLager
        {
            get;
            set;
        }
        [DispId(1041)]
        Boolean x_KzLager
        {
            get;
            set;
        }
        [DispId(2040)]
        Object o_KzLager
        {
            set;
        }
        /// <summary>
        /// ZuschlTyp is the last column, k=21, so its IDs 1042, 1043 and 2042 are the highest in
        /// each range. A new column would take 1044, 1045 and 2044.
        /// </summary>
        [DispId(1042)]
        String m_ZuschlTyp
        {
            get;
            set;
        }
        [DispId(1043)]
        String x_ZuschlTyp
        {
            get;
            set;
        }
        [DispId(2042)]
        Object o_ZuschlTyp
        {
            set;
        }
        /// <summary>
        /// Returns a new object typed as IBestellpositionen rather than as the base IsaRecord.
        /// </summary>
        [DispId(10001)]
        IBestellpositionen CreateNewInstance();
        /// <summary>
        /// Init takes no arguments and returns nothing. Its DispId 10002 sits directly after
        /// CreateNewInstance and far above the column ranges.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
