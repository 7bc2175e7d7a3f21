/*
 * Exposes one record type to COM as a dual interface on top of IsaRecord. Each column appears as
 * three members: m_ and x_ read-write properties that share the column's type, and a write-only o_
 * property that takes Object. Dispatch IDs follow column position, and CreateNewInstance and Init
 * sit apart at 10001 and 10002.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// ComVisible, the fixed Guid and InterfaceIsDual let COM clients bind through IDispatch by
    /// DispId or through the vtable in declaration order. Changing the Guid or reordering members
    /// breaks callers compiled against the old layout.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000098690")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBerichte:IsaRecord
    {
        /// <summary>
        /// Column k gets 1000+2k for m_, 1001+2k for x_ and 2000+2k for o_. Tabelle is k=1, so its
        /// IDs are 1002, 1003 and 2002.
        /// </summary>
        [DispId(1002)]
        String m_Tabelle
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_Tabelle
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_Tabelle
        {
            set;
        }
        [DispId(1004)]
        String m_Titel
        {
            get;
            set;
        }
        [DispId(1005)]
        String x_Titel
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_Titel
        {
            set;
        }
        [DispId(1006)]
        String m_Datei
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_Datei
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_Datei
        {
            set;
        }
        [DispId(1008)]
        String m_Output
        {
            get;
            set;
        }
        [DispId(1009)]
        String x_Output
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_Output
        {
            set;
        }
        [DispId(1010)]
        String m_Nr
        {
            get;
            set;
        }
        [DispId(1011)]
        String x_Nr
        {
            get;
            set;
        }
        [DispId(2010)]
        Object o_Nr
        {
            set;
        }
        [DispId(1012)]
        Boolean m_Design
        {
            get;
            set;
        }
        [DispId(1013)]
        Boolean x_Design
        {
            get;
            set;
        }
        [DispId(2012)]
        Object o_Design
        {
            set;
        }
        [DispId(1014)]
        Int32 m_Engine
        {
            get;
            set;
        }
        [DispId(1015)]
        Int32 x_Engine
        {
            get;
            set;
        }
        [DispId(2014)]
        Object o_Engine
        {
            set;
        }
        [DispId(10001)]
        IBerichte CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
