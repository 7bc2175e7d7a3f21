using System;
using saRecord = saRecordLib.saRecord;


namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;



    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000180890")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IKladdenKopf : saRecordLib.IsaRecord
    {
        /*#1#Vollständiger Typname für saRecordDef: craftsMgt.Database.IKladdenKopf
    #1#Tabellenname: KladdenKopf
    #Tabellenbeschreibung: Kladdenkopfzeilen*/

        [DispId(1002)]
        string m_Code
        { get; set; }

        [DispId(1003)]
        string x_Code
        { get; set; }

        [DispId(2002)] object o_Code
        { set; }

        [DispId(1004)]
        string m_Bez
        { get; set; }

        [DispId(1005)]
        string x_Bez
        { get; set; }

        [DispId(2004)] object o_Bez
        { set; }

        [DispId(1006)]
        string m_Kto
        { get; set; }

        [DispId(1007)]
        string x_Kto
        { get; set; }

        [DispId(2006)] object o_Kto
        { set; }

        [DispId(1008)]
        string m_GK_Kto
        { get; set; }

        [DispId(1009)]
        string x_GK_Kto
        { get; set; }

        [DispId(2008)] object o_GK_Kto
        { set; }

        [DispId(1010)]
        bool m_DupBuchDat
        { get; set; }

        [DispId(1011)]
        bool x_DupBuchDat
        { get; set; }

        [DispId(2010)] object o_DupBuchDat
        { set; }

        [DispId(1012)]
        bool m_DupBelDat
        { get; set; }

        [DispId(1013)]
        bool x_DupBelDat
        { get; set; }

        [DispId(2012)] object o_DupBelDat
        { set; }

        [DispId(1014)]
        bool m_CpyBuchDat
        { get; set; }

        [DispId(1015)]
        bool x_CpyBuchDat
        { get; set; }

        [DispId(2014)] object o_CpyBuchDat
        { set; }

        [DispId(1016)]
        bool m_CpyBelDat
        { get; set; }

        [DispId(1017)]
        bool x_CpyBelDat
        { get; set; }

        [DispId(2016)] object o_CpyBelDat
        { set; }

        [DispId(1018)]
        bool m_CpyKto
        { get; set; }

        [DispId(1019)]
        bool x_CpyKto
        { get; set; }

        [DispId(2018)] object o_CpyKto
        { set; }

        [DispId(1020)]
        bool m_CpyGK_Kto
        { get; set; }

        [DispId(1021)]
        bool x_CpyGK_Kto
        { get; set; }

        [DispId(2020)] object o_CpyGK_Kto
        { set; }

        [DispId(1022)]
        bool m_CpyBelNr
        { get; set; }

        [DispId(1023)]
        bool x_CpyBelNr
        { get; set; }

        [DispId(2022)] object o_CpyBelNr
        { set; }

        [DispId(1024)]
        bool m_CpyKst
        { get; set; }

        [DispId(1025)]
        bool x_CpyKst
        { get; set; }

        [DispId(2024)] object o_CpyKst
        { set; }

        [DispId(1026)]
        bool m_CpyKtr
        { get; set; }

        [DispId(1027)]
        bool x_CpyKtr
        { get; set; }

        [DispId(2026)] object o_CpyKtr
        { set; }

        [DispId(1028)]
        bool m_CpyExtBelN
        { get; set; }

        [DispId(1029)]
        bool x_CpyExtBelN
        { get; set; }

        [DispId(2028)] object o_CpyExtBelN
        { set; }

        [DispId(1030)]
        bool m_CpyVorgang
        { get; set; }

        [DispId(1031)]
        bool x_CpyVorgang
        { get; set; }

        [DispId(2030)] object o_CpyVorgang
        { set; }

        [DispId(1032)]
        int m_Layout
        { get; set; }

        [DispId(1033)]
        int x_Layout
        { get; set; }

        [DispId(2032)] object o_Layout
        { set; }

        [DispId(1034)]
        string m_AbstKonto
        { get; set; }

        [DispId(1035)]
        string x_AbstKonto
        { get; set; }

        [DispId(2034)] object o_AbstKonto
        { set; }

        [DispId(1036)]
        bool m_ShowAll
        { get; set; }

        [DispId(1037)]
        bool x_ShowAll
        { get; set; }

        [DispId(2036)] object o_ShowAll
        { set; }

        [DispId(1038)]
        string m_AbwMandant
        { get; set; }

        [DispId(1039)]
        string x_AbwMandant
        { get; set; }

        [DispId(2038)] object o_AbwMandant
        { set; }

        [DispId(1040)]
        int m_VkzExport
        { get; set; }

        [DispId(1041)]
        int x_VkzExport
        { get; set; }

        [DispId(2040)] object o_VkzExport
        { set; }


        [DispId(10001)]
        new IKladdenKopf CreateNewInstance();

        [DispId(10002)]
        new void Init();
    }
}
