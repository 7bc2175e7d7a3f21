using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Tabelle mit den Dokumenttypen.![CDATA[
    /// 
    /// TBELEGDTYP
    /// ----------
    /// 
    /// Table private ("CMAKILLD")
    ///   Column CMACODE VARCHAR2(10)
    ///   Column CMADESCR VARCHAR2(80)
    ///   Column CMAKIND VARCHAR2(20)
    ///   Column CMAAPPLTO VARCHAR2(3)
    ///   Column CMAADDX89B NUMBER(1,0)
    ///   Column CMAADDPARTS NUMBER(1,0)
    ///   Column CMAADDPDF NUMBER(1,0)
    ///   Column CMAADDSUMMAR NUMBER(1,0)
    ///   Column CMAADDDOCS NUMBER(1,0)
    ///   Column CMADISCLAIMER VARCHAR2(255)
    ///   Column CMAEMBFILE VARCHAR2(255)
    ///   Column CMAFILEXT VARCHAR2(5)
    ///   Column CMASTYLESHEET VARCHAR2(255)
    ///   Column CMADISCLPDF VARCHAR2(255)
    ///   Column CMAEMBMIMETYP VARCHAR2(30)
    ///   Column CMAEMBRELATE VARCHAR2(15)
    ///   Column CMAEMBDESCR VARCHAR2(255)
    ///   Column CMAMETAFILE VARCHAR2(255)
    ///   Column CMAMETAPARAMS VARCHAR2(1000)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000449280"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegDocumentType : IsaRecord
    {


        #region Properties


        #region m_Code - Code

        /// <summary>
        /// Code ![CDATA[
        /// 
        /// CMACODE
        /// 
        /// Code ]]>
        /// </summary>
        [DispId(1002)]
        string m_Code { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1003)]
        string x_Code { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2002)]
        object o_Code { set; }
        #endregion


        #region m_Descr - Bezeichnung

        /// <summary>
        /// Bezeichnung ![CDATA[
        /// 
        /// CMADESCR
        /// 
        /// Bezeichnung ]]>
        /// </summary>
        [DispId(1004)]
        string m_Descr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1005)]
        string x_Descr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2004)]
        object o_Descr { set; }
        #endregion


        #region m_Kind - Document-Kind

        /// <summary>
        /// Document-Kind ![CDATA[
        /// 
        /// CMAKIND
        /// 
        /// Document-Kind ]]>
        /// </summary>
        [DispId(1006)]
        string m_Kind { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1007)]
        string x_Kind { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2006)]
        object o_Kind { set; }
        #endregion


        #region m_ApplTo - Gilt für

        /// <summary>
        /// Gilt für ![CDATA[
        /// 
        /// CMAAPPLTO
        /// 
        /// Gilt für ]]>
        /// </summary>
        [DispId(1008)]
        string m_ApplTo { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        string x_ApplTo { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_ApplTo { set; }
        #endregion


        #region m_AddX89B - X89B-Blatt mitdrucken?

        /// <summary>
        /// X89B-Blatt mitdrucken? ![CDATA[
        /// 
        /// CMAADDX89B
        /// 
        /// X89B-Blatt mitdrucken? ]]>
        /// </summary>
        [DispId(1010)]
        bool m_AddX89B { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        bool x_AddX89B { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_AddX89B { set; }
        #endregion


        #region m_AddParts - Parts-Blatt mitdrucken?

        /// <summary>
        /// Parts-Blatt mitdrucken? ![CDATA[
        /// 
        /// CMAADDPARTS
        /// 
        /// Parts-Blatt mitdrucken? ]]>
        /// </summary>
        [DispId(1012)]
        bool m_AddParts { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1013)]
        bool x_AddParts { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2012)]
        object o_AddParts { set; }
        #endregion


        #region m_AddPDF - PDF-Datei mit anhängen?

        /// <summary>
        /// PDF-Datei mit anhängen? ![CDATA[
        /// 
        /// CMAADDPDF
        /// 
        /// PDF-Datei mit anhängen? ]]>
        /// </summary>
        [DispId(1014)]
        bool m_AddPDF { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1015)]
        bool x_AddPDF { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2014)]
        object o_AddPDF { set; }
        #endregion


        #region m_AddSummar - Summar-Blatt mitdrucken?

        /// <summary>
        /// Summar-Blatt mitdrucken? ![CDATA[
        /// 
        /// CMAADDSUMMAR
        /// 
        /// Summar-Blatt mitdrucken? ]]>
        /// </summary>
        [DispId(1016)]
        bool m_AddSummar { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1017)]
        bool x_AddSummar { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2016)]
        object o_AddSummar { set; }
        #endregion


        #region m_AddDocs - Dateien mitdrucken?

        /// <summary>
        /// Dateien mitdrucken? ![CDATA[
        /// 
        /// CMAADDDOCS
        /// 
        /// Dateien mitdrucken? ]]>
        /// </summary>
        [DispId(1018)]
        bool m_AddDocs { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1019)]
        bool x_AddDocs { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2018)]
        object o_AddDocs { set; }
        #endregion


        #region m_Disclaimer - Disclaimer-Kontent

        /// <summary>
        /// Disclaimer-Kontent ![CDATA[
        /// 
        /// CMADISCLAIMER
        /// 
        /// Disclaimer-Kontent ]]>
        /// </summary>
        [DispId(1020)]
        string m_Disclaimer { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1021)]
        string x_Disclaimer { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2020)]
        object o_Disclaimer { set; }
        #endregion


        #region m_EmbFile - Embedded Datei

        /// <summary>
        /// Embedded Datei ![CDATA[
        /// 
        /// CMAEMBFILE
        /// 
        /// Embedded Datei ]]>
        /// </summary>
        [DispId(1022)]
        string m_EmbFile { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1023)]
        string x_EmbFile { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2022)]
        object o_EmbFile { set; }
        #endregion


        #region m_FileExt - Dateiendung (ohne Punkt)

        /// <summary>
        /// Dateiendung (ohne Punkt) ![CDATA[
        /// 
        /// CMAFILEXT
        /// 
        /// Dateiendung (ohne Punkt) ]]>
        /// </summary>
        [DispId(1024)]
        string m_FileExt { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1025)]
        string x_FileExt { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2024)]
        object o_FileExt { set; }
        #endregion


        #region m_Stylesheet - Stylesheet (darf links auch relativ sein)

        /// <summary>
        /// Stylesheet (darf links auch relativ sein) ![CDATA[
        /// 
        /// CMASTYLESHEET
        /// 
        /// Stylesheet (darf links auch relativ sein) ]]>
        /// </summary>
        [DispId(1026)]
        string m_Stylesheet { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1027)]
        string x_Stylesheet { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2026)]
        object o_Stylesheet { set; }
        #endregion


        #region m_DisclPDF - externe PDF-Datei

        /// <summary>
        /// externe PDF-Datei ![CDATA[
        /// 
        /// CMADISCLPDF
        /// 
        /// externe PDF-Datei ]]>
        /// </summary>
        [DispId(1028)]
        string m_DisclPDF { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1029)]
        string x_DisclPDF { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2028)]
        object o_DisclPDF { set; }
        #endregion


        #region m_EmbMimeTyp - Content-Type für eingebettets Dokument

        /// <summary>
        /// Content-Type für eingebettets Dokument ![CDATA[
        /// 
        /// CMAEMBMIMETYP
        /// 
        /// Content-Type für eingebettets Dokument ]]>
        /// </summary>
        [DispId(1030)]
        string m_EmbMimeTyp { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1031)]
        string x_EmbMimeTyp { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2030)]
        object o_EmbMimeTyp { set; }
        #endregion


        #region m_EmbRelate - Erlaubte Werte: \Schema\Relationship.csv

        /// <summary>
        /// Erlaubte Werte: \Schema\Relationship.csv ![CDATA[
        /// 
        /// CMAEMBRELATE
        /// 
        /// Erlaubte Werte: \Schema\Relationship.csv ]]>
        /// </summary>
        [DispId(1032)]
        string m_EmbRelate { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1033)]
        string x_EmbRelate { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2032)]
        object o_EmbRelate { set; }
        #endregion


        #region m_EmbDescr - Text zur Relation des eingebetteten Dokuments

        /// <summary>
        /// Text zur Relation des eingebetteten Dokuments ![CDATA[
        /// 
        /// CMAEMBDESCR
        /// 
        /// Text zur Relation des eingebetteten Dokuments ]]>
        /// </summary>
        [DispId(1034)]
        string m_EmbDescr { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1035)]
        string x_EmbDescr { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2034)]
        object o_EmbDescr { set; }
        #endregion


        #region m_MetaFile - Separate Datei für die Metadaten (zusätzlich zu re-embedding)

        /// <summary>
        /// Separate Datei für die Metadaten (zusätzlich zu re-embedding) ![CDATA[
        /// 
        /// CMAMETAFILE
        /// 
        /// Separate Datei für die Metadaten (zusätzlich zu re-embedding) ]]>
        /// </summary>
        [DispId(1036)]
        string m_MetaFile { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1037)]
        string x_MetaFile { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2036)]
        object o_MetaFile { set; }
        #endregion


        #region m_MetaParams - Parameter für den MetaWriter

        /// <summary>
        /// Parameter für den MetaWriter ![CDATA[
        /// 
        /// CMAMETAPARAMS
        /// 
        /// Parameter für den MetaWriter ]]>
        /// </summary>
        [DispId(1038)]
        string m_MetaParams { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1039)]
        string x_MetaParams { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2038)]
        object o_MetaParams { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelegDocumentType record. DispId 10001 is shared by all record
        /// interfaces and must stay fixed for late-bound callers.
        /// </summary>
        [DispId(10001)]
        IBelegDocumentType CreateNewInstance();

        /// <summary>
        /// Resets the document-type fields, including the five bool print/attach switches
        /// (m_AddX89B through m_AddDocs) and the path and parameter strings. This interface has the
        /// most fields here. They run from 1002 to 1039 for m_/x_ and 2002 to 2038 for o_, so a new
        /// field takes 1040/1041/2040 to stay clear of the method ids at 10001 and 10002.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
