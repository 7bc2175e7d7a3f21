using System;
using saRecord = saRecordLib.saRecord;


namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;



    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000215930")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IKladdenZeile : saRecordLib.IsaRecord
    {
        /*#1#Vollständiger Typname für saRecordDef: craftsMgt.Database.IKladdenZeile
    #1#Tabellenname: KladdenZeile
    #Tabellenbeschreibung: Kladdenzeilen*/

        [DispId(1002)]
        string m_Code
        { get; set; }

        [DispId(1003)]
        string x_Code
        { get; set; }

        [DispId(2002)] object o_Code
        { set; }

        [DispId(1004)]
        int m_LfdNr
        { get; set; }

        [DispId(1005)]
        int x_LfdNr
        { get; set; }

        [DispId(2004)] object o_LfdNr
        { set; }

        [DispId(1006)]
        bool m_Joined
        { get; set; }

        [DispId(1007)]
        bool x_Joined
        { get; set; }

        [DispId(2006)] object o_Joined
        { set; }

        [DispId(1008)]
        string m_TransNo
        { get; set; }

        [DispId(1009)]
        string x_TransNo
        { get; set; }

        [DispId(2008)] object o_TransNo
        { set; }

        [DispId(1010)]
        double m_Betrag
        { get; set; }

        [DispId(1011)]
        double x_Betrag
        { get; set; }

        [DispId(2010)] object o_Betrag
        { set; }

        [DispId(1012)]
        double m_MWSt
        { get; set; }

        [DispId(1013)]
        double x_MWSt
        { get; set; }

        [DispId(2012)] object o_MWSt
        { set; }

        [DispId(1014)]
        double m_Netto
        { get; set; }

        [DispId(1015)]
        double x_Netto
        { get; set; }

        [DispId(2014)] object o_Netto
        { set; }

        [DispId(1016)]
        string m_Typ
        { get; set; }

        [DispId(1017)]
        string x_Typ
        { get; set; }

        [DispId(2016)] object o_Typ
        { set; }

        [DispId(1018)]
        string m_Kto
        { get; set; }

        [DispId(1019)]
        string x_Kto
        { get; set; }

        [DispId(2018)] object o_Kto
        { set; }

        [DispId(1020)]
        string m_SchlDatev
        { get; set; }

        [DispId(1021)]
        string x_SchlDatev
        { get; set; }

        [DispId(2020)] object o_SchlDatev
        { set; }

        [DispId(1022)]
        double m_UStSatz
        { get; set; }

        [DispId(1023)]
        double x_UStSatz
        { get; set; }

        [DispId(2022)] object o_UStSatz
        { set; }

        [DispId(1024)]
        string m_KtoUSt
        { get; set; }

        [DispId(1025)]
        string x_KtoUSt
        { get; set; }

        [DispId(2024)] object o_KtoUSt
        { set; }

        [DispId(1026)]
        string m_GK_Typ
        { get; set; }

        [DispId(1027)]
        string x_GK_Typ
        { get; set; }

        [DispId(2026)] object o_GK_Typ
        { set; }

        [DispId(1028)]
        string m_GK_Kto
        { get; set; }

        [DispId(1029)]
        string x_GK_Kto
        { get; set; }

        [DispId(2028)] object o_GK_Kto
        { set; }

        [DispId(1030)]
        double m_GK_UStSatz
        { get; set; }

        [DispId(1031)]
        double x_GK_UStSatz
        { get; set; }

        [DispId(2030)] object o_GK_UStSatz
        { set; }

        [DispId(1032)]
        string m_GK_KtoUSt
        { get; set; }

        [DispId(1033)]
        string x_GK_KtoUSt
        { get; set; }

        [DispId(2032)] object o_GK_KtoUSt
        { set; }

        [DispId(1034)]
        string m_PrjNr
        { get; set; }

        [DispId(1035)]
        string x_PrjNr
        { get; set; }

        [DispId(2034)] object o_PrjNr
        { set; }

        [DispId(1036)]
        string m_BelArt
        { get; set; }

        [DispId(1037)]
        string x_BelArt
        { get; set; }

        [DispId(2036)] object o_BelArt
        { set; }

        [DispId(1038)]
        string m_BelNr
        { get; set; }

        [DispId(1039)]
        string x_BelNr
        { get; set; }

        [DispId(2038)] object o_BelNr
        { set; }

        [DispId(1040)]
        string m_ExtBelNr
        { get; set; }

        [DispId(1041)]
        string x_ExtBelNr
        { get; set; }

        [DispId(2040)] object o_ExtBelNr
        { set; }


        [DispId(1042)]
        string m_Kst
        { get; set; }

        [DispId(1043)]
        string x_Kst
        { get; set; }

        [DispId(2042)] object o_Kst
        { set; }

        [DispId(1044)]
        string m_Ktr
        { get; set; }

        [DispId(1045)]
        string x_Ktr
        { get; set; }

        [DispId(2044)] object o_Ktr
        { set; }

        [DispId(1046)]
        string m_BuText
        { get; set; }

        [DispId(1047)]
        string x_BuText
        { get; set; }

        [DispId(2046)] object o_BuText
        { set; }

        [DispId(1048)]
        int m_Faellig
        { get; set; }

        [DispId(1049)]
        int x_Faellig
        { get; set; }

        [DispId(2048)] object o_Faellig
        { set; }

        [DispId(1050)]
        int m_SkoFrist
        { get; set; }

        [DispId(1051)]
        int x_SkoFrist
        { get; set; }

        [DispId(2050)] object o_SkoFrist
        { set; }

        [DispId(1052)]
        double m_SkoSatz
        { get; set; }

        [DispId(1053)]
        double x_SkoSatz
        { get; set; }

        [DispId(2052)] object o_SkoSatz
        { set; }

        [DispId(1054)]
        string m_Name1
        { get; set; }

        [DispId(1055)]
        string x_Name1
        { get; set; }

        [DispId(2054)] object o_Name1
        { set; }

        [DispId(1056)]
        string m_Name2
        { get; set; }

        [DispId(1057)]
        string x_Name2
        { get; set; }

        [DispId(2056)] object o_Name2
        { set; }

        [DispId(1058)]
        string m_Strasse
        { get; set; }

        [DispId(1059)]
        string x_Strasse
        { get; set; }

        [DispId(2058)] object o_Strasse
        { set; }

        [DispId(1060)]
        string m_Plz
        { get; set; }

        [DispId(1061)]
        string x_Plz
        { get; set; }

        [DispId(2060)] object o_Plz
        { set; }

        [DispId(1062)]
        string m_Ort
        { get; set; }

        [DispId(1063)]
        string x_Ort
        { get; set; }

        [DispId(2062)] object o_Ort
        { set; }

        [DispId(1064)]
        int m_VkzExport
        { get; set; }

        [DispId(1065)]
        int x_VkzExport
        { get; set; }

        [DispId(2064)] object o_VkzExport
        { set; }

        [DispId(1066)]
        string m_BuchDatum
        { get; set; }

        [DispId(1067)]
        string x_BuchDatum
        { get; set; }

        [DispId(2066)] object o_BuchDatum
        { set; }

        [DispId(1068)]
        string m_BelegDatum
        { get; set; }

        [DispId(1069)]
        string x_BelegDatum
        { get; set; }

        [DispId(2068)] object o_BelegDatum
        { set; }

        [DispId(1070)]
        int m_Purpose
        { get; set; }

        [DispId(1071)]
        int x_Purpose
        { get; set; }

        [DispId(2070)] object o_Purpose
        { set; }

        [DispId(1072)]
        string m_Vorgang
        { get; set; }

        [DispId(1073)]
        string x_Vorgang
        { get; set; }

        [DispId(2072)] object o_Vorgang
        { set; }

        [DispId(1074)]
        string m_AusglFuer
        { get; set; }

        [DispId(1075)]
        string x_AusglFuer
        { get; set; }

        [DispId(2074)] object o_AusglFuer
        { set; }

        [DispId(1076)]
        double m_AusglBetr
        { get; set; }

        [DispId(1077)]
        double x_AusglBetr
        { get; set; }

        [DispId(2076)] object o_AusglBetr
        { set; }

        [DispId(1078)]
        double m_AusglSkon
        { get; set; }

        [DispId(1079)]
        double x_AusglSkon
        { get; set; }

        [DispId(2078)] object o_AusglSkon
        { set; }

        [DispId(1080)]
        string m_AusglKto
        { get; set; }

        [DispId(1081)]
        string x_AusglKto
        { get; set; }

        [DispId(2080)] object o_AusglKto
        { set; }

        [DispId(1082)]
        string m_AusglSKto
        { get; set; }

        [DispId(1083)]
        string x_AusglSKto
        { get; set; }

        [DispId(2082)] object o_AusglSKto
        { set; }

        [DispId(1084)]
        int m_DatumsTyp
        { get; set; }

        [DispId(1085)]
        int x_DatumsTyp
        { get; set; }

        [DispId(2084)] object o_DatumsTyp
        { set; }

        [DispId(1086)]
        string m_AttStamp
        { get; set; }

        [DispId(1087)]
        string x_AttStamp
        { get; set; }

        [DispId(2086)] object o_AttStamp
        { set; }

        [DispId(1088)]
        string m_AttName
        { get; set; }

        [DispId(1089)]
        string x_AttName
        { get; set; }

        [DispId(2088)] object o_AttName
        { set; }


        [DispId(10001)]
        new IKladdenZeile CreateNewInstance();

        [DispId(10002)]
        new void Init();
    }
}
