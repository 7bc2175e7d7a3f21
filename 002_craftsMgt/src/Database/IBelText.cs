using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Ansprechblätter.![CDATA[
    /// 
    /// TBELTEXT
    /// --------
    /// 
    /// Table private ("CMAKILLT")
    ///   Column CMABNR_PROJEKT VARCHAR2(8)
    ///   Column CMABEL_ART VARCHAR2(2)
    ///   Column CMABEL_NR NUMBER(7,0)
    ///   Column CMATXT_ART CHAR(1)
    ///   Column CMAREF_KEY VARCHAR2(20)
    ///   Column CMULFD_NR NUMBER(3,0)
    ///   Column CMALOGSCH CHAR(1)
    ///   Column CMALOGZSO CHAR(1)
    ///   Column CMAZEILEN NUMBER(4,0)
    ///   Column CMAZCHAR NUMBER(9,0)
    ///   Column CMUDATEN LONG
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000076770"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelText : IsaRecord
    {


        #region Properties


        #region m_PrjNr - Projekt-Nr

        /// <summary>
        /// Projekt-Nr ![CDATA[
        /// 
        /// CMABNR_PROJEKT
        /// 
        /// Projekt-Nr ]]>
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


        #region m_TextArt - Vordef. Typ/Text

        /// <summary>
        /// Vordef. Typ/Text ![CDATA[
        /// 
        /// CMATXT_ART
        /// 
        /// E: Einleit; S: Schluss;?Objekt; [L]Ieferung; [Z]ahlung; [K]onstruktion; [P]rodukt; [A]rbeit; [F]uss; [T]ransport; [M]ontage; [G]arantie; [W]iderruf; Schl[u]ß];; [1-9]..e;
        /// 
        /// Vordef. Typ/Text ]]>
        /// </summary>
        [DispId(1008)]
        string m_TextArt { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        string x_TextArt { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_TextArt { set; }
        #endregion


        #region m_RefKey - Referenz-Key-Nr

        /// <summary>
        /// Referenz-Key-Nr ![CDATA[
        /// 
        /// CMAREF_KEY
        /// 
        /// Referenz-Key-Nr ]]>
        /// </summary>
        [DispId(1010)]
        string m_RefKey { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        string x_RefKey { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_RefKey { set; }
        #endregion


        #region m_LfdNr - laufende Nr

        /// <summary>
        /// laufende Nr ![CDATA[
        /// 
        /// CMULFD_NR
        /// 
        /// laufende Nr ]]>
        /// </summary>
        [DispId(1012)]
        string m_LfdNr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        string x_LfdNr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_LfdNr { set; }
        #endregion



        #region m_Abschluss - Verwendung: Abschluss-Text

        /// <summary>
        /// Verwendung: Abschluss-Text ![CDATA[
        /// 
        /// CMALOGSCH
        /// 
        /// Verwendung: Abschluss-Text ]]>
        /// </summary>
        [DispId(1014)]
        bool m_Abschluss { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        bool x_Abschluss { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_Abschluss { set; }
        #endregion


        #region m_SoftBreak - Verwendung im zwei-spaltigen Text

        /// <summary>
        /// Verwendung im zwei-spaltigen Text ![CDATA[
        /// 
        /// CMALOGZSO
        /// 
        /// Verwendung im zwei-spaltigen Text ]]>
        /// </summary>
        [DispId(1016)]
        bool m_SoftBreak { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        bool x_SoftBreak { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
        object o_SoftBreak { set; }
        #endregion



        #region m_LineFeeds - Anzahl Zeilen

        /// <summary>
        /// Anzahl Zeilen ![CDATA[
        /// 
        /// CMAZEILEN
        /// 
        /// Anzahl Zeilen ]]>
        /// </summary>
        [DispId(1018)]
        int m_LineFeeds { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        int x_LineFeeds { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_LineFeeds { set; }
        #endregion


        #region m_CntChar - Anzahl Buchstaben

        /// <summary>
        /// Anzahl Buchstaben ![CDATA[
        /// 
        /// CMAZCHAR
        /// 
        /// Anzahl Buchstaben ]]>
        /// </summary>
        [DispId(1020)]
        int m_CntChar { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1021)]
        int x_CntChar { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2020)]
        object o_CntChar { set; }
        #endregion


        #region m_Daten - Daten (Formatierter Text)

        /// <summary>
        /// Daten (Formatierter Text) ![CDATA[
        /// 
        /// CMUDATEN
        /// 
        /// Daten (Formatierter Text) ]]>
        /// </summary>
        [DispId(1022)]
        string m_Daten { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1023)]
        string x_Daten { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2022)]
        object o_Daten { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelText record, so scripting clients can get a new record without
        /// their own COM registration. DispId 10001 is the same slot in every record interface here
        /// and sits well above the property range (1002 to 1023 for m_ and x_, 2002 to 2022 for the
        /// o_ setters). Late-bound clients dispatch by this number, so changing it breaks them even
        /// if the name stays.
        /// </summary>
        [DispId(10001)]
        IBelText CreateNewInstance();

        /// <summary>
        /// Resets the record's fields. DispId 10002 must stay fixed for dual and late-bound
        /// callers. Each field has a getter/setter m_ (even DispId, e.g. m_Daten 1022), a changed
        /// flag x_ (m_ + 1, e.g. 1023) and a write-only o_ setter (m_ + 1000, e.g. 2022). A new
        /// field must follow this pattern so its numbers don't collide.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
