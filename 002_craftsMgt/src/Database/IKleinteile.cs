using System;
using saRecord = saRecordLib.saRecord;


namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;



    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000154810")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IKleinteile : saRecordLib.IsaRecord
    {
        /*#1#Vollständiger Typname für saRecordDef: craftsMgt.Database.IKleinteile
    #1#Tabellenname: Kleinteile
    #Tabellenbeschreibung: Stückliste zu Kleinteilen*/

        [DispId(1002)]
        string m_Lkz
        { get; set; }

        [DispId(1003)]
        string x_Lkz
        { get; set; }
        [DispId(2002)]
        object o_Lkz
        { set; }

        [DispId(1004)]
        string m_Artnr
        { get; set; }

        [DispId(1005)]
        string x_Artnr
        { get; set; }
        [DispId(2004)]
        object o_Artnr
        { set; }

        [DispId(1006)]
        string m_LfdNr
        { get; set; }

        [DispId(1007)]
        string x_LfdNr
        { get; set; }
        [DispId(2006)]
        object o_LfdNr
        { set; }

        [DispId(1008)]
        string m_RefLkz
        { get; set; }

        [DispId(1009)]
        string x_RefLkz
        { get; set; }
        [DispId(2008)]
        object o_RefLkz
        { set; }

        [DispId(1010)]
        string m_RefArtnr
        { get; set; }

        [DispId(1011)]
        string x_RefArtnr
        { get; set; }
        [DispId(2010)]
        object o_RefArtnr
        { set; }

        [DispId(1012)]
        double m_RefMenge
        { get; set; }

        [DispId(1013)]
        double x_RefMenge
        { get; set; }
        [DispId(2012)]
        object o_RefMenge
        { set; }


        [DispId(10001)]
        new IKleinteile CreateNewInstance();

        [DispId(10002)]
        new void Init();
    }
}
