using saRecordLib;
using System;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{

    /// <summary>
    /// Interface Enthält die Properties der Transaktionsvorschriften.![CDATA[
    /// 
    /// TBELEGTRANS
    /// -----------
    /// 
    /// Table private ("CMATXKEN")
    ///   Column CMABNR_PROJEKT VARCHAR2(0)
    ///   Column CMABEL_ART VARCHAR2(0)
    ///   Column CMABEL_NR NUMBER(0,0)
    ///   Column CMATRANSNO VARCHAR2(0)
    ///   Column CMATRANS_STATUS VARCHAR2(0)
    /// ]]>
    /// </summary>
    [ComVisible(true),
        Guid("7435426D-10C0-4B3A-9CA3-BF7000307640"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelTransaction : IsaRecord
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


        #region m_TransNo - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMATRANSNO
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1008)]
        string m_TransNo { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1009)]
        string x_TransNo { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2008)]
        object o_TransNo { set; }
        #endregion


        #region m_Status - -

        /// <summary>
        ///  ![CDATA[
        /// 
        /// CMATRANS_STATUS
        /// 
        ///  ]]>
        /// </summary>
        [DispId(1010)]
        string m_Status { get; set; }

        /// <summary>
        /// Changed before "set"?
        /// </summary>
        [DispId(1011)]
        string x_Status { get; set; }

        /// <summary>
        /// Write Only! 
        /// Bugfix for VBA-API ignores set-Methods!
        /// </summary>
	    [DispId(2010)]
        object o_Status { set; }
        #endregion

        #endregion


        #region Methods

        /// <summary>
        /// Factory for a fresh IBelTransaction record. Like every interface here it uses DispId
        /// 10001, so scripting code can call CreateNewInstance the same way on any record type.
        /// </summary>
        [DispId(10001)]
        IBelTransaction CreateNewInstance();

        /// <summary>
        /// Resets the five transaction fields. The properties use DispIds 1002 to 1011 and the o_
        /// setters 2002 to 2010, with each o_ id equal to its m_ id + 1000. New fields should
        /// continue at 1012/1013/2012.
        /// </summary>
        [DispId(10002)]
        void Init();
        #endregion
    }
}
