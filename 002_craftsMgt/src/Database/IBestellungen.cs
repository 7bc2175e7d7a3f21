/*
 * Declares the largest COM-visible dual record interface in this group: thirty-two columns over
 * IsaRecord, mostly String, with some Int32, some Boolean and one Double. Each column is exposed
 * as m_ and x_ read-write properties of its type and a write-only o_ property taking Object.
 * DispIds follow column position as 1000+2k, 1001+2k and 2000+2k. CreateNewInstance and Init sit
 * at 10001 and 10002, above every column ID.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// ComVisible with a fixed Guid and InterfaceIsDual exposes both IDispatch and vtable binding.
    /// Members must stay in this order and keep their DispIds, or compiled and late-bound COM
    /// clients reach the wrong member.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000227810")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBestellungen:IsaRecord
    {
        /// <summary>
        /// PRJNR is column 1, so 1002, 1003 and 2002, and NRHW follows as column 2 at 1004, 1005
        /// and 2004. In the other interfaces here, NRHW is column 1.
        /// </summary>
        [DispId(1002)]
        String m_PRJNR
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_PRJNR
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_PRJNR
        {
            set;
        }
        [DispId(1004)]
        String m_NRHW
        {
            get;
            set;
        }
        [DispId(1005)]
        String x_NRHW
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_NRHW
        {
            set;
        }
        /// <summary>
        /// NRGH is column 3 at 1006, 1007 and 2006, and KDNRGH further on is column 6 at 1012, 1013
        /// and 2012.
        /// </summary>
        [DispId(1006)]
        String m_NRGH
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_NRGH
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_NRGH
        {
            set;
        }
        /// <summary>
        /// STATUS is a String pair, so the types declared here enforce no set of allowed values.
        /// </summary>
        [DispId(1008)]
        String m_STATUS
        {
            get;
            set;
        }
        [DispId(1009)]
        String x_STATUS
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_STATUS
        {
            set;
        }
        [DispId(1010)]
        String m_KDNRHW
        {
            get;
            set;
        }
        [DispId(1011)]
        String x_KDNRHW
        {
            get;
            set;
        }
        [DispId(2010)]
        Object o_KDNRHW
        {
            set;
        }
        [DispId(1012)]
        String m_KDNRGH
        {
            get;
            set;
        }
        [DispId(1013)]
        String x_KDNRGH
        {
            get;
            set;
        }
        [DispId(2012)]
        Object o_KDNRGH
        {
            set;
        }
        /// <summary>
        /// LKZ is column 7, at 1014, 1015 and 2014.
        /// </summary>
        [DispId(1014)]
        String m_LKZ
        {
            get;
            set;
        }
        [DispId(1015)]
        String x_LKZ
        {
            get;
            set;
        }
        [DispId(2014)]
        Object o_LKZ
        {
            set;
        }
        [DispId(1016)]
        String m_BETREFF
        {
            get;
            set;
        }
        [DispId(1017)]
        String x_BETREFF
        {
            get;
            set;
        }
        [DispId(2016)]
        Object o_BETREFF
        {
            set;
        }
        /// <summary>
        /// TERMIN is a String column, like PrBindDatum, AbgabeDatum, Datum and WiederVorl, so the
        /// interface fixes no value format for any of them.
        /// </summary>
        [DispId(1018)]
        String m_TERMIN
        {
            get;
            set;
        }
        [DispId(1019)]
        String x_TERMIN
        {
            get;
            set;
        }
        [DispId(2018)]
        Object o_TERMIN
        {
            set;
        }
        [DispId(1020)]
        String m_WAEHR
        {
            get;
            set;
        }
        [DispId(1021)]
        String x_WAEHR
        {
            get;
            set;
        }
        [DispId(2020)]
        Object o_WAEHR
        {
            set;
        }
        [DispId(1022)]
        String m_BEARB
        {
            get;
            set;
        }
        [DispId(1023)]
        String x_BEARB
        {
            get;
            set;
        }
        [DispId(2022)]
        Object o_BEARB
        {
            set;
        }
        /// <summary>
        /// INFO1 to INFO4 are four consecutive String columns, 12 to 15. They use 1024 to 1031 for
        /// m_/x_ and 2024 to 2030 for o_.
        /// </summary>
        [DispId(1024)]
        String m_INFO1
        {
            get;
            set;
        }
        [DispId(1025)]
        String x_INFO1
        {
            get;
            set;
        }
        [DispId(2024)]
        Object o_INFO1
        {
            set;
        }
        [DispId(1026)]
        String m_INFO2
        {
            get;
            set;
        }
        [DispId(1027)]
        String x_INFO2
        {
            get;
            set;
        }
        [DispId(2026)]
        Object o_INFO2
        {
            set;
        }
        [DispId(1028)]
        String m_INFO3
        {
            get;
            set;
        }
        [DispId(1029)]
        String x_INFO3
        {
            get;
            set;
        }
        [DispId(2028)]
        Object o_INFO3
        {
            set;
        }
        [DispId(1030)]
        String m_INFO4
        {
            get;
            set;
        }
        [DispId(1031)]
        String x_INFO4
        {
            get;
            set;
        }
        [DispId(2030)]
        Object o_INFO4
        {
            set;
        }
        /// <summary>
        /// LADRNR is column 16, directly before KzGaeb, at 1032, 1033 and 2032.
        /// </summary>
        [DispId(1032)]
        String m_LADRNR
        {
            get;
            set;
        }
        [DispId(1033)]
        String x_LADRNR
        {
            get;
            set;
        }
        [DispId(2032)]
        Object o_LADRNR
        {
            set;
        }
        /// <summary>
        /// KzGaeb is the first Int32 column, k=17, giving 1034, 1035 and 2034. o_KzGaeb accepts any
        /// Object.
        /// </summary>
        [DispId(1034)]
        Int32 m_KzGaeb
        {
            get;
            set;
        }
        [DispId(1035)]
        Int32 x_KzGaeb
        {
            get;
            set;
        }
        [DispId(2034)]
        Object o_KzGaeb
        {
            set;
        }
        /// <summary>
        /// AnfrArt, ABNr and VersArt are columns 18 to 20, all String, with o_ setters at 2036,
        /// 2038 and 2040.
        /// </summary>
        [DispId(1036)]
        String m_AnfrArt
        {
            get;
            set;
        }
        [DispId(1037)]
        String x_AnfrArt
        {
            get;
            set;
        }
        [DispId(2036)]
        Object o_AnfrArt
        {
            set;
        }
        [DispId(1038)]
        String m_ABNr
        {
            get;
            set;
        }
        [DispId(1039)]
        String x_ABNr
        {
            get;
            set;
        }
        [DispId(2038)]
        Object o_ABNr
        {
            set;
        }
        [DispId(1040)]
        String m_VersArt
        {
            get;
            set;
        }
        [DispId(1041)]
        String x_VersArt
        {
            get;
            set;
        }
        [DispId(2040)]
        Object o_VersArt
        {
            set;
        }
        [DispId(1042)]
        String m_PrBindDatum
        {
            get;
            set;
        }
        [DispId(1043)]
        String x_PrBindDatum
        {
            get;
            set;
        }
        [DispId(2042)]
        Object o_PrBindDatum
        {
            set;
        }
        [DispId(1044)]
        String m_AbgabeDatum
        {
            get;
            set;
        }
        [DispId(1045)]
        String x_AbgabeDatum
        {
            get;
            set;
        }
        [DispId(2044)]
        Object o_AbgabeDatum
        {
            set;
        }
        /// <summary>
        /// OZMaske is column 23, a String at 1046, 1047 and 2046.
        /// </summary>
        [DispId(1046)]
        String m_OZMaske
        {
            get;
            set;
        }
        [DispId(1047)]
        String x_OZMaske
        {
            get;
            set;
        }
        [DispId(2046)]
        Object o_OZMaske
        {
            set;
        }
        /// <summary>
        /// nTitel is the only other Int32 column, k=24, at 1048, 1049 and 2048.
        /// </summary>
        [DispId(1048)]
        Int32 m_nTitel
        {
            get;
            set;
        }
        [DispId(1049)]
        Int32 x_nTitel
        {
            get;
            set;
        }
        [DispId(2048)]
        Object o_nTitel
        {
            set;
        }
        /// <summary>
        /// ReplArtNr, ReplKtxt1, ReplKtxt2 and ReplVk1M are four adjacent Boolean columns, 25 to
        /// 28. Their m_/x_ IDs run from 1050 to 1057 and their o_ IDs from 2050 to 2056.
        /// </summary>
        [DispId(1050)]
        Boolean m_ReplArtNr
        {
            get;
            set;
        }
        [DispId(1051)]
        Boolean x_ReplArtNr
        {
            get;
            set;
        }
        [DispId(2050)]
        Object o_ReplArtNr
        {
            set;
        }
        [DispId(1052)]
        Boolean m_ReplKtxt1
        {
            get;
            set;
        }
        [DispId(1053)]
        Boolean x_ReplKtxt1
        {
            get;
            set;
        }
        [DispId(2052)]
        Object o_ReplKtxt1
        {
            set;
        }
        [DispId(1054)]
        Boolean m_ReplKtxt2
        {
            get;
            set;
        }
        [DispId(1055)]
        Boolean x_ReplKtxt2
        {
            get;
            set;
        }
        [DispId(2054)]
        Object o_ReplKtxt2
        {
            set;
        }
        [DispId(1056)]
        Boolean m_ReplVk1M
        {
            get;
            set;
        }
        [DispId(1057)]
        Boolean x_ReplVk1M
        {
            get;
            set;
        }
        [DispId(2056)]
        Object o_ReplVk1M
        {
            set;
        }
        /// <summary>
        /// Datum is column 29 and WiederVorl is column 30, both String, at 1058/1059/2058 and
        /// 1060/1061/2060.
        /// </summary>
        [DispId(1058)]
        String m_Datum
        {
            get;
            set;
        }
        [DispId(1059)]
        String x_Datum
        {
            get;
            set;
        }
        [DispId(2058)]
        Object o_Datum
        {
            set;
        }
        [DispId(1060)]
        String m_WiederVorl
        {
            get;
            set;
        }
        [DispId(1061)]
        String x_WiederVorl
        {
            get;
            set;
        }
        [DispId(2060)]
        Object o_WiederVorl
        {
            set;
        }
        /// <summary>
        /// NettoSumme is the only Double column, k=31, giving 1062, 1063 and 2062. The interface
        /// declares no link between it and any other column.
        /// </summary>
        [DispId(1062)]
        Double m_NettoSumme
        {
            get;
            set;
        }
        [DispId(1063)]
        Double x_NettoSumme
        {
            get;
            set;
        }
        [DispId(2062)]
        Object o_NettoSumme
        {
            set;
        }
        /// <summary>
        /// AlsZubehoer is the last column, k=32, so its IDs 1064, 1065 and 2064 are the highest.
        /// Columns can be added only up to k=500, because k=501 would give its m_ property 2002,
        /// the o_ ID of column 1.
        /// </summary>
        [DispId(1064)]
        Boolean m_AlsZubehoer
        {
            get;
            set;
        }
        [DispId(1065)]
        Boolean x_AlsZubehoer
        {
            get;
            set;
        }
        [DispId(2064)]
        Object o_AlsZubehoer
        {
            set;
        }
        /// <summary>
        /// Returns a new object typed as IBestellungen; its ID 10001 stays above both column
        /// ranges.
        /// </summary>
        [DispId(10001)]
        IBestellungen CreateNewInstance();
        /// <summary>
        /// Init takes no arguments and returns nothing. It and CreateNewInstance are the only
        /// methods; every other member is a property.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
