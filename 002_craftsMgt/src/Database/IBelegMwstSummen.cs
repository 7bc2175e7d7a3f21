using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der MwSt.Summenbildung.![CDATA[
    /// 
    /// TBELMWSTSUMMEN
    /// --------------
    /// 
    /// Table private ("CMAKUMWST")
    ///   Column CMABNR_PROJEKT VARCHAR2(8)
    ///   Column CMABEL_ART VARCHAR2(2)
    ///   Column CMABEL_NR NUMBER(7,0)
    ///   Column CMAMWST_BEREICH NUMBER(3,0)
    ///   Column CMAMWST_KATEG VARCHAR2(20)
    ///   Column CMABEZEICHNUNG VARCHAR2(80)
    ///   Column CMABEZEICHNUNG2 VARCHAR2(80)
    ///   Column CMAMWST_SATZ NUMBER(0,2)
    ///   Column CMUDRUCKNUNG NUMBER(1,0)
    ///   Column CMUNETTO NUMBER(28,2)
    ///   Column CMAMWST NUMBER(28,2)
    ///   Column CMABRUTTO NUMBER(28,2)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000351320"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegMwstSummen : IsaRecord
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


        #region m_Bereich - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST_BEREICH
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1008)]
        string m_Bereich { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        string x_Bereich { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_Bereich { set; }
        #endregion


        #region m_MWStKateg - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST_KATEG
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1010)]
        string m_MWStKateg { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        string x_MWStKateg { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_MWStKateg { set; }
        #endregion


        #region m_Bez1 - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABEZEICHNUNG
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1012)]
        string m_Bez1 { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        string x_Bez1 { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_Bez1 { set; }
        #endregion


        #region m_Bez2 - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABEZEICHNUNG2
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1014)]
        string m_Bez2 { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        string x_Bez2 { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_Bez2 { set; }
        #endregion


        #region m_Satz - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST_SATZ
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1016)]
        double m_Satz { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        double x_Satz { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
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
        [DispId(1018)]
        bool m_DrkNull { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        bool x_DrkNull { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_DrkNull { set; }
        #endregion


        #region m_Netto - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMUNETTO
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1020)]
        double m_Netto { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1021)]
        double x_Netto { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2020)]
        object o_Netto { set; }
        #endregion


        #region m_MWSt - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMAMWST
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1022)]
        double m_MWSt { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1023)]
        double x_MWSt { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2022)]
        object o_MWSt { set; }
        #endregion


        #region m_Brutto - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMABRUTTO
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1024)]
        double m_Brutto { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1025)]
        double x_Brutto { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2024)]
        object o_Brutto { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelegMwstSummen record, one tax total per document. It uses DispId
        /// 10001 like the other record interfaces.
        /// </summary>
        [DispId(10001)]
        IBelegMwstSummen CreateNewInstance();

        /// <summary>
        /// Resets the tax-total fields. m_Satz, m_Netto, m_MWSt and m_Brutto are double and
        /// m_Bereich is a string, so keep the declared types when reading or writing through
        /// scripting. The o_ setters accept object and share the numbering o_ = m_ + 1000, e.g.
        /// m_Brutto 1024 goes with o_Brutto 2024.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
