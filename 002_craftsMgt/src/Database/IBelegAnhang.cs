using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Belegätze in der Tabelle 'TBELANHANG'.![CDATA[
    /// 
    /// TBELANHANG
    /// ----------
    /// 
    /// Table private ("CMAKILLA")
    ///   Column CMABNR_PROJEKT VARCHAR2(8)
    ///   Column CMABEL_ART VARCHAR2(2)
    ///   Column CMABEL_NR NUMBER(7,0)
    ///   Column CMULFD_NR NUMBER(3,0)
    ///   Column CMADOC_TYPE NUMBER(3,0)
    ///   Column CMACONT_TYPE NUMBER(3,0)
    ///   Column CMAPROCESSED CHAR(1)
    ///   Column CMASTAMP VARCHAR2(10)
    ///   Column CMAORG_NAME VARCHAR2(80)
    ///   Column CMAEXTENSION VARCHAR2(3)
    ///   Column CMAFILE_COMMENT VARCHAR2(40)
    ///   Column CMAFILE_DATUM VARCHAR2(10)
    ///   Column CMASCAN_DATUM VARCHAR2(10)
    ///   Column CMAATTACHMENT NUMBER(1,0)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000178650"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegAnhang : IsaRecord
    {


        #region Properties


        #region m_PrjNr - PrjName

        /// <summary>
        /// PrjName ![CDATA[
        /// 
        /// CMABNR_PROJEKT
        /// 
        /// PrjName ]]>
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


        #region m_BelArt - Belegart

        /// <summary>
        /// Belegart ![CDATA[
        /// 
        /// CMABEL_ART
        /// 
        /// Belegart ]]>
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


        #region m_BelNr - Belegnr

        /// <summary>
        /// Belegnr ![CDATA[
        /// 
        /// CMABEL_NR
        /// 
        /// Belegnr ]]>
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


        #region m_LfdNr - Lfd-Nr

        /// <summary>
        /// Lfd-Nr ![CDATA[
        /// 
        /// CMULFD_NR
        /// 
        /// Lfd-Nr ]]>
        /// </summary>
        [DispId(1008)]
        int m_LfdNr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        int x_LfdNr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_LfdNr { set; }
        #endregion


        #region m_DocType - Doc-Typ

        /// <summary>
        /// Doc-Typ ![CDATA[
        /// 
        /// CMADOC_TYPE
        /// 
        /// Doc-Typ ]]>
        /// </summary>
        [DispId(1010)]
        int m_DocType { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        int x_DocType { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_DocType { set; }
        #endregion


        #region m_ContType - Content-Typ

        /// <summary>
        /// Content-Typ ![CDATA[
        /// 
        /// CMACONT_TYPE
        /// 
        /// Content-Typ ]]>
        /// </summary>
        [DispId(1012)]
        int m_ContType { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        int x_ContType { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_ContType { set; }
        #endregion


        #region m_Prozessed - Prozessed

        /// <summary>
        /// Prozessed ![CDATA[
        /// 
        /// CMAPROCESSED
        /// 
        /// Prozessed ]]>
        /// </summary>
        [DispId(1014)]
        bool m_Prozessed { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        bool x_Prozessed { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_Prozessed { set; }
        #endregion


        #region m_Stamp - Stamp

        /// <summary>
        /// Stamp ![CDATA[
        /// 
        /// CMASTAMP
        /// 
        /// Stamp ]]>
        /// </summary>
        [DispId(1016)]
        string m_Stamp { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        string x_Stamp { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
        object o_Stamp { set; }
        #endregion


        #region m_OrgName - Original-Name

        /// <summary>
        /// Original-Name ![CDATA[
        /// 
        /// CMAORG_NAME
        /// 
        /// Original-Name ]]>
        /// </summary>
        [DispId(1018)]
        string m_OrgName { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        string x_OrgName { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_OrgName { set; }
        #endregion


        #region m_Extension - Extension

        /// <summary>
        /// Extension ![CDATA[
        /// 
        /// CMAEXTENSION
        /// 
        /// Extension ]]>
        /// </summary>
        [DispId(1020)]
        string m_Extension { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1021)]
        string x_Extension { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2020)]
        object o_Extension { set; }
        #endregion


        #region m_Comment - Kommentar

        /// <summary>
        /// Kommentar ![CDATA[
        /// 
        /// CMAFILE_COMMENT
        /// 
        /// Kommentar ]]>
        /// </summary>
        [DispId(1022)]
        string m_Comment { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1023)]
        string x_Comment { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2022)]
        object o_Comment { set; }
        #endregion


        #region m_DatumFile - Datei-Datum

        /// <summary>
        /// Datei-Datum ![CDATA[
        /// 
        /// CMAFILE_DATUM
        /// 
        /// Datei-Datum ]]>
        /// </summary>
        [DispId(1024)]
        string m_DatumFile { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1025)]
        string x_DatumFile { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2024)]
        object o_DatumFile { set; }
        #endregion


        #region m_DatumScan - Scan-Datum

        /// <summary>
        /// Scan-Datum ![CDATA[
        /// 
        /// CMASCAN_DATUM
        /// 
        /// Scan-Datum ]]>
        /// </summary>
        [DispId(1026)]
        string m_DatumScan { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1027)]
        string x_DatumScan { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2026)]
        object o_DatumScan { set; }
        #endregion


        #region m_Attachment - Attachment

        /// <summary>
        /// Attachment ![CDATA[
        /// 
        /// CMAATTACHMENT
        /// 
        /// Attachment ]]>
        /// </summary>
        [DispId(1028)]
        bool m_Attachment { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1029)]
        bool x_Attachment { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2028)]
        object o_Attachment { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelegAnhang record. DispId 10001 matches the other record
        /// interfaces and must not be renumbered, because late-bound VBA callers resolve members by
        /// this id.
        /// </summary>
        [DispId(10001)]
        IBelegAnhang CreateNewInstance();

        /// <summary>
        /// Resets the attachment fields. m_LfdNr, m_DocType and m_ContType are int here and
        /// m_Prozessed and m_Attachment are bool, so a reset value follows each property's declared
        /// type, not the column text. The o_ setters take object so scripting clients can pass any
        /// variant. Numbering rule: m_ even from 1002, x_ = m_ + 1, o_ = m_ + 1000 (last is
        /// m_Attachment 1028/1029/2028).
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
