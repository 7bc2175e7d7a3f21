/*
 * Declares the COM contract for a record type with 27 fields, so that COM clients can reach an
 * implementing class either through the vtable or by name through IDispatch. Each field appears as
 * a triplet: an m_ and an x_ property of the same type with get and set, and a write-only o_
 * property of type object. Besides the fields, it extends IsaRecord and adds two methods.
 * CreateNewInstance returns an object typed as this same interface. Init takes no arguments and
 * returns nothing. What either method does is left to the implementing class.
 */
using saRecordLib;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{
    /// <summary>
    /// ComVisible, the fixed Guid and InterfaceIsDual make this the interface identity that COM
    /// clients bind to. Once clients are built against it, the Guid and every DispId must stay as
    /// they are. The DispIds follow one scheme: the m_ property of the k-th field, counting from
    /// zero, takes 1002 + 2k, its x_ partner takes the next odd number, and its o_ setter takes the
    /// m_ number plus 1000. For example, Bez1, the fifth field, gets 1010, 1011 and 2010.
    /// LRechDatum ends the run at 1054, 1055 and 2054, so a field appended after it would continue
    /// with 1056, 1057 and 2056, staying clear of 10001 and 10002.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000343070")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsAnlagen : IsaRecord
    {
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1002)]
        int m_Ident { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1003)]
        int x_Ident { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2002)]
        object o_Ident { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1004)]
        string m_Nr { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1005)]
        string x_Nr { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2004)]
        object o_Nr { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1006)]
        int m_ObjektId { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1007)]
        int x_ObjektId { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2006)]
        object o_ObjektId { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1008)]
        int m_AnlTyp { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1009)]
        int x_AnlTyp { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2008)]
        object o_AnlTyp { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1010)]
        string m_Bez1 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1011)]
        string x_Bez1 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2010)]
        object o_Bez1 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1012)]
        string m_Bez2 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1013)]
        string x_Bez2 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2012)]
        object o_Bez2 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1014)]
        string m_Inbetrieb { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1015)]
        string x_Inbetrieb { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2014)]
        object o_Inbetrieb { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1016)]
        string m_Garantie { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1017)]
        string x_Garantie { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2016)]
        object o_Garantie { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1018)]
        string m_Letzte { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1019)]
        string x_Letzte { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2018)]
        object o_Letzte { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1020)]
        string m_Naechste { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1021)]
        string x_Naechste { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2020)]
        object o_Naechste { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1022)]
        string m_Termin { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1023)]
        string x_Termin { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2022)]
        object o_Termin { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1024)]
        string m_Uhrzeit { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1025)]
        string x_Uhrzeit { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2024)]
        object o_Uhrzeit { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1026)]
        string m_Monteur { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1027)]
        string x_Monteur { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2026)]
        object o_Monteur { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1028)]
        bool m_Vorgemerkt { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1029)]
        bool x_Vorgemerkt { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2028)]
        object o_Vorgemerkt { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1030)]
        string m_Dimension1 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1031)]
        string x_Dimension1 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2030)]
        object o_Dimension1 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1032)]
        string m_Dimension2 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1033)]
        string x_Dimension2 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2032)]
        object o_Dimension2 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1034)]
        string m_Dimension3 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1035)]
        string x_Dimension3 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2034)]
        object o_Dimension3 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1036)]
        string m_Dimension4 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1037)]
        string x_Dimension4 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2036)]
        object o_Dimension4 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1038)]
        string m_Dimension5 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1039)]
        string x_Dimension5 { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2038)]
        object o_Dimension5 { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1040)]
        int m_AnzBT { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1041)]
        int x_AnzBT { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2040)]
        object o_AnzBT { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1042)]
        int m_AnzMD { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1043)]
        int x_AnzMD { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2042)]
        object o_AnzMD { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1044)]
        int m_KzCheck { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1045)]
        int x_KzCheck { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2044)]
        object o_KzCheck { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1046)]
        int m_KzMark { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1047)]
        int x_KzMark { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2046)]
        object o_KzMark { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1048)]
        string m_Mieter { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1049)]
        string x_Mieter { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2048)]
        object o_Mieter { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1050)]
        string m_KdNrRng { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1051)]
        string x_KdNrRng { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2050)]
        object o_KdNrRng { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1052)]
        string m_RechDatum { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1053)]
        string x_RechDatum { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2052)]
        object o_RechDatum { set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1054)]
        string m_LRechDatum { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(1055)]
        string x_LRechDatum { get; set; }
        /// <summary>IWartungsAnlagen</summary>
        [DispId(2054)]
        object o_LRechDatum { set; }

        /// <summary>IWartungsAnlagen</summary>
        [DispId(10001)]
        IWartungsAnlagen CreateNewInstance();
        /// <summary>IWartungsAnlagen</summary>
        [DispId(10002)]
        void Init();

    }
}
