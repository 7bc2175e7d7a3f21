/*
 * Declares the COM contract for a record type of 11 fields, all typed string except the int Ident.
 * It uses the same triplet pattern as the other record interfaces beside it: m_ and x_ properties
 * of one type with get and set, plus a write-only o_ property of type object. The interface itself
 * says nothing about where the field values come from or how they are filled. CreateNewInstance
 * returns an object typed as IWartungsAuftraege_Lookup rather than as IsaRecord. Init takes no
 * arguments and returns nothing.
 */
using saRecordLib;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid fixes the identity COM clients bind to, and the dual interface lets late-bound
    /// callers reach members by DispId, so neither may change once clients exist. The DispIds
    /// follow the shared scheme: m_ runs from 1002 to 1022 in steps of two, x_ is one higher, and
    /// o_ is the m_ value plus 1000. For example, SO_Plz, the sixth field, has 1012, 1013 and 2012.
    /// A field added after WM_Bearb would take 1024, 1025 and 2024, well below the method DispIds
    /// 10001 and 10002.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000893660")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsAuftraege_Lookup : IsaRecord
    {
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1002)]
        int m_Ident { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1003)]
        int x_Ident { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2002)]
        object o_Ident { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1004)]
        string m_MT_Name1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1005)]
        string x_MT_Name1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2004)]
        object o_MT_Name1 { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1006)]
        string m_KD_Nr { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1007)]
        string x_KD_Nr { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2006)]
        object o_KD_Nr { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1008)]
        string m_KD_Name1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1009)]
        string x_KD_Name1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2008)]
        object o_KD_Name1 { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1010)]
        string m_SO_Strasse { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1011)]
        string x_SO_Strasse { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2010)]
        object o_SO_Strasse { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1012)]
        string m_SO_Plz { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1013)]
        string x_SO_Plz { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2012)]
        object o_SO_Plz { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1014)]
        string m_SO_Ort { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1015)]
        string x_SO_Ort { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2014)]
        object o_SO_Ort { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1016)]
        string m_AN_Nr { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1017)]
        string x_AN_Nr { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2016)]
        object o_AN_Nr { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1018)]
        string m_AN_Bez1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1019)]
        string x_AN_Bez1 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2018)]
        object o_AN_Bez1 { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1020)]
        string m_AN_Bez2 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1021)]
        string x_AN_Bez2 { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2020)]
        object o_AN_Bez2 { set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1022)]
        string m_WM_Bearb { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(1023)]
        string x_WM_Bearb { get; set; }
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(2022)]
        object o_WM_Bearb { set; }

        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(10001)]
        IWartungsAuftraege_Lookup CreateNewInstance();
        /// <summary>IWartungsAuftraege_Lookup</summary>
        [DispId(10002)]
        void Init();

    }
}
