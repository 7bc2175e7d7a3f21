using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Ansprechblätter.![CDATA[
    /// 
    /// TBELARCHIV
    /// ----------
    /// 
    /// Table private ("CMAKILLG")
    ///   Column CMABNR_PROJEKT VARCHAR2(8)
    ///   Column CMABEL_ART VARCHAR2(2)
    ///   Column CMABEL_NR NUMBER(7,0)
    ///   Column CMULFD_NR NUMBER(3,0)
    ///   Column CMUTYPE NUMBER(2,0)
    ///   Column CMUBLOB_ID NUMBER(5,0)
    ///   Column CMAMANUELL NUMBER(1,0)
    ///   Column CMADATUM VARCHAR2(10)
    ///   Column CMAUHRZEIT VARCHAR2(8)
    ///   Column CMABELDATUM VARCHAR2(10)
    ///   Column CMUNETTO VARCHAR2(40)
    ///   Column CMABSH_LOGIN VARCHAR2(10)
    ///   Column CMAWIN_LOGIN VARCHAR2(20)
    ///   Column CMASTATION VARCHAR2(40)
    ///   Column CMAFILE_NAME VARCHAR2(40)
    ///   Column CMABEMERKUNG VARCHAR2(40)
    ///   Column CMAFILE_STAMP VARCHAR2(10)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000183310"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegArchiv : IsaRecord
    {


        #region Properties


        #region m_PrjNr - Nummer Projekt

        /// <summary>
        /// Nummer Projekt ![CDATA[
        /// 
        /// CMABNR_PROJEKT
        /// 
        /// Nummer Projekt ]]>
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


        #region m_Type - Typ

        /// <summary>
        /// Typ ![CDATA[
        /// 
        /// CMUTYPE
        /// 
        /// Typ ]]>
        /// </summary>
        [DispId(1010)]
        int m_Type { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        int x_Type { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_Type { set; }
        #endregion


        #region m_BlobId - BLOB-Id

        /// <summary>
        /// BLOB-Id ![CDATA[
        /// 
        /// CMUBLOB_ID
        /// 
        /// BLOB-Id ]]>
        /// </summary>
        [DispId(1012)]
        int m_BlobId { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        int x_BlobId { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_BlobId { set; }
        #endregion


        #region m_Manuell - manuell erzeugtes Dokument

        /// <summary>
        /// manuell erzeugtes Dokument ![CDATA[
        /// 
        /// CMAMANUELL
        /// 
        /// manuell erzeugtes Dokument ]]>
        /// </summary>
        [DispId(1014)]
        bool m_Manuell { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        bool x_Manuell { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_Manuell { set; }
        #endregion


        #region m_Datum - Druck-Datum

        /// <summary>
        /// Druck-Datum ![CDATA[
        /// 
        /// CMADATUM
        /// 
        /// Druck-Datum ]]>
        /// </summary>
        [DispId(1016)]
        string m_Datum { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        string x_Datum { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
        object o_Datum { set; }
        #endregion


        #region m_Uhrzeit - Druck-Uhrzeit

        /// <summary>
        /// Druck-Uhrzeit ![CDATA[
        /// 
        /// CMAUHRZEIT
        /// 
        /// Druck-Uhrzeit ]]>
        /// </summary>
        [DispId(1018)]
        string m_Uhrzeit { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        string x_Uhrzeit { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_Uhrzeit { set; }
        #endregion



        #region m_BelDatum - Beleg-Datum

        /// <summary>
        /// Beleg-Datum ![CDATA[
        /// 
        /// CMABELDATUM
        /// 
        /// Beleg-Datum ]]>
        /// </summary>
        [DispId(1020)]
        string m_BelDatum { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1021)]
        string x_BelDatum { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2020)]
        object o_BelDatum { set; }
        #endregion


        #region m_Netto - Netto-Betrag

        /// <summary>
        /// Netto-Betrag ![CDATA[
        /// 
        /// CMUNETTO
        /// 
        /// Netto-Betrag ]]>
        /// </summary>
        [DispId(1022)]
        double m_Netto { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1023)]
        double x_Netto { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2022)]
        object o_Netto { set; }
        #endregion


        #region m_DorravelLogin - DORRAVEL-Login

        /// <summary>
        /// DORRAVEL-Login ![CDATA[
        /// 
        /// CMABSH_LOGIN
        /// 
        /// DORRAVEL-Login ]]>
        /// </summary>
        [DispId(1024)]
        string m_DorravelLogin { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1025)]
        string x_DorravelLogin { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2024)]
        object o_DorravelLogin { set; }
        #endregion


        #region m_WinLogin - Windows-Login

        /// <summary>
        /// Windows-Login ![CDATA[
        /// 
        /// CMAWIN_LOGIN
        /// 
        /// Windows-Login ]]>
        /// </summary>
        [DispId(1026)]
        string m_WinLogin { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1027)]
        string x_WinLogin { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2026)]
        object o_WinLogin { set; }
        #endregion


        #region m_Station - PC

        /// <summary>
        /// PC ![CDATA[
        /// 
        /// CMASTATION
        /// 
        /// PC ]]>
        /// </summary>
        [DispId(1028)]
        string m_Station { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1029)]
        string x_Station { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2028)]
        object o_Station { set; }
        #endregion


        #region m_FileName - Dateiname

        /// <summary>
        /// Dateiname ![CDATA[
        /// 
        /// CMAFILE_NAME
        /// 
        /// Dateiname ]]>
        /// </summary>
        [DispId(1030)]
        string m_FileName { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1031)]
        string x_FileName { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2030)]
        object o_FileName { set; }
        #endregion


        #region m_Bemerkung - Bemerkung

        /// <summary>
        /// Bemerkung ![CDATA[
        /// 
        /// CMABEMERKUNG
        /// 
        /// Bemerkung ]]>
        /// </summary>
        [DispId(1032)]
        string m_Bemerkung { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1033)]
        string x_Bemerkung { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2032)]
        object o_Bemerkung { set; }
        #endregion


        #region m_FileStamp - Datei Stand/Ablage

        /// <summary>
        /// Datei Stand/Ablage ![CDATA[
        /// 
        /// CMAFILE_STAMP
        /// 
        /// Datei Stand/Ablage ]]>
        /// </summary>
        [DispId(1034)]
        string m_FileStamp { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1035)]
        string x_FileStamp { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2034)]
        object o_FileStamp { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelegArchiv record for one printed document. It uses the shared
        /// DispId 10001, so renumbering breaks every scripting client that creates archive records.
        /// </summary>
        [DispId(10001)]
        IBelegArchiv CreateNewInstance();

        /// <summary>
        /// Resets the archive fields. m_Netto is declared double, so callers get a number, while
        /// date and time stay strings. The DispIds run from m_PrjNr 1002 to m_FileStamp 1034/1035,
        /// with o_ setters 2002 to 2034 (m_ + 1000). A new field takes 1036/1037/2036.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
