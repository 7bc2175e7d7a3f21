using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Tabelle mit den zu verwendenden Steuer-Kennzeichen.![CDATA[
    /// 
    /// TBELMWSTKEN
    /// -----------
    /// 
    /// Table private ("CMAKILLB")
    ///   Column CMABNR_PROJEKT VARCHAR2(8)
    ///   Column CMABEL_ART VARCHAR2(2)
    ///   Column CMABEL_NR NUMBER(7,0)
    ///   Column CMABUCH_GRP VARCHAR2(20)
    ///   Column CMAKZ_MWST VARCHAR2(60)
    ///   Column CMAAB_YMD VARCHAR2(10)
    ///   Column CMAMWST_SATZ NUMBER(28,2)
    ///   Column CMUDRUCKNUNG NUMBER(1,0)
    ///   Column CMAMWST_KATEG VARCHAR2(20)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000619600"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegMwstKennzeichen : IsaRecord
    {


        #region Properties


        #region m_PrjNr - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABNR_PROJEKT
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1002)]
        string m_PrjNr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1003)]
        string x_PrjNr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2002)]
        object o_PrjNr { set; }
        #endregion


        #region m_BelArt - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABEL_ART
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1004)]
        string m_BelArt { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1005)]
        string x_BelArt { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2004)]
        object o_BelArt { set; }
        #endregion


        #region m_BelNr - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABEL_NR
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1006)]
        string m_BelNr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1007)]
        string x_BelNr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2006)]
        object o_BelNr { set; }
        #endregion


        #region m_BuchGrp - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABUCH_GRP
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1008)]
        string m_BuchGrp { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        string x_BuchGrp { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_BuchGrp { set; }
        #endregion


        #region m_KzMwst - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAKZ_MWST
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1010)]
        string m_KzMwst { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        string x_KzMwst { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_KzMwst { set; }
        #endregion


        #region m_AbYMD - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAAB_YMD
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1012)]
        string m_AbYMD { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        string x_AbYMD { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_AbYMD { set; }
        #endregion


        #region m_Satz - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST_SATZ
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1014)]
        double m_Satz { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        double x_Satz { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_Satz { set; }
        #endregion


        #region m_DrkNull - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMUDRUCKNUNG
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1016)]
        bool m_DrkNull { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        bool x_DrkNull { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
        object o_DrkNull { set; }
        #endregion


        #region m_MWStKateg - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST_KATEG
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1018)]
        string m_MWStKateg { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        string x_MWStKateg { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_MWStKateg { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelegMwstKennzeichen record. DispId 10001 matches every other
        /// record interface, so generic scripting code can create any record type the same way.
        /// </summary>
        [DispId(10001)]
        IBelegMwstKennzeichen CreateNewInstance();

        /// <summary>
        /// Resets the tax-code fields. m_Satz is double and m_DrkNull is bool, while m_AbYMD is
        /// kept as a string. The DispIds run from 1002 to 1019 and 2002 to 2018. Because this table
        /// orders its fields differently from IBelegMwstSummen, the same name (e.g. m_Satz: 1014
        /// here, 1016 there) has a different DispId in each interface, so never assume ids carry
        /// over between them.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
