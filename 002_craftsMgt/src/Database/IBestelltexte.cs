/*
 * Declares a COM-visible dual record interface over IsaRecord with five String columns. Each
 * column has m_ and x_ read-write properties plus a write-only o_ Object setter, and the interface
 * ends with CreateNewInstance and Init at 10001 and 10002.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000231690")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBestelltexte:IsaRecord
    {
        [DispId(1002)]
        String m_NRHW
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_NRHW
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_NRHW
        {
            set;
        }
        [DispId(1004)]
        String m_POSNRHW
        {
            get;
            set;
        }
        [DispId(1005)]
        String x_POSNRHW
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_POSNRHW
        {
            set;
        }
        /// <summary>
        /// POSNRGH is column 3, at 1006, 1007 and 2006.
        /// </summary>
        [DispId(1006)]
        String m_POSNRGH
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_POSNRGH
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_POSNRGH
        {
            set;
        }
        /// <summary>
        /// LFDNR is String here, whereas IBestellAbruf and IBestellAbrufMengen declare LfdNr as
        /// Int32, so values do not move between these interfaces without conversion.
        /// </summary>
        [DispId(1008)]
        String m_LFDNR
        {
            get;
            set;
        }
        [DispId(1009)]
        String x_LFDNR
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_LFDNR
        {
            set;
        }
        /// <summary>
        /// TEXT is column 5 and the last one, giving 1010, 1011 and 2010.
        /// </summary>
        [DispId(1010)]
        String m_TEXT
        {
            get;
            set;
        }
        [DispId(1011)]
        String x_TEXT
        {
            get;
            set;
        }
        [DispId(2010)]
        Object o_TEXT
        {
            set;
        }
        /// <summary>
        /// Returns a new object typed as IBestelltexte.
        /// </summary>
        [DispId(10001)]
        IBestelltexte CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
