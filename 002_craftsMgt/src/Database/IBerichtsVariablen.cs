/*
 * Declares a COM-visible dual record interface over IsaRecord with six String columns. Each column
 * has m_ and x_ read-write properties plus a write-only o_ Object setter, and CreateNewInstance
 * and Init follow.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000443360")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBerichtsVariablen:IsaRecord
    {
        [DispId(1002)]
        String m_Nr
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_Nr
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_Nr
        {
            set;
        }
        /// <summary>
        /// LfdNr is column 2, so its members use 1004, 1005 and 2004. It is String here, while
        /// IBestellAbruf declares its LfdNr as Int32.
        /// </summary>
        [DispId(1004)]
        String m_LfdNr
        {
            get;
            set;
        }
        [DispId(1005)]
        String x_LfdNr
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_LfdNr
        {
            set;
        }
        [DispId(1006)]
        String m_Prompt
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_Prompt
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_Prompt
        {
            set;
        }
        [DispId(1008)]
        String m_VarName
        {
            get;
            set;
        }
        [DispId(1009)]
        String x_VarName
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_VarName
        {
            set;
        }
        [DispId(1010)]
        String m_Format
        {
            get;
            set;
        }
        [DispId(1011)]
        String x_Format
        {
            get;
            set;
        }
        [DispId(2010)]
        Object o_Format
        {
            set;
        }
        /// <summary>
        /// DefVal is the last column, k=6, giving 1012, 1013 and 2012. A new column would continue
        /// at 1014, 1015 and 2014.
        /// </summary>
        [DispId(1012)]
        String m_DefVal
        {
            get;
            set;
        }
        [DispId(1013)]
        String x_DefVal
        {
            get;
            set;
        }
        [DispId(2012)]
        Object o_DefVal
        {
            set;
        }
        /// <summary>
        /// Returns a new object typed directly as IBerichtsVariablen, so the caller gets this
        /// interface and not only the IsaRecord base.
        /// </summary>
        [DispId(10001)]
        IBerichtsVariablen CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
