/*
 * Declares the COM dual interface for a record type on IsaRecord with eleven columns. Nine are
 * strings, and Exported and IsComment are bool. As in the other record interfaces here, each
 * column is a read-write m_ and x_ pair plus a write-only o_ setter typed object. The column at
 * position n uses ids 1002 + 2n, 1003 + 2n and 2002 + 2n, and CreateNewInstance and Init keep
 * 10001 and 10002.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    
    
    /// <summary>
    /// The Guid shares its leading groups with the other record interfaces here and differs only in
    /// its final digits. Copying this block to make a new interface therefore needs new final
    /// digits to avoid a clash.
    /// </summary>
    [
    Guid( "7435426D-10C0-4B3A-9CA3-BF7000215390" ), 
    ComVisible(true) ,
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ItempRebLines : IsaRecord
    {

        /// <summary>
        /// PrjNr, BelArt and BelNr come first here, with ids 1002 to 1007 and 2002 to 2006. The
        /// same names sit at 1026 to 1031 in IZeitKladdenZeile, so code that calls by DispId must
        /// use the ids of the exact interface it holds.
        /// </summary>
        [
        DispId(1002)
        ]
        string m_PrjNr
        {
            get;
            set;
        }
        [
        DispId(1003)
        ]
        string x_PrjNr
        {
            get;
            set;
        }
        [
        DispId(2002)
        ]
        object o_PrjNr
        {
            set;
        }

        [
        DispId(1004)
        ]
        string m_BelArt
        {
            get;
            set;
        }
        [
        DispId(1005)
        ]
        string x_BelArt
        {
            get;
            set;
        }
        [
        DispId(2004)
        ]
        object o_BelArt
        {
            set;
        }

        [
        DispId(1006)
        ]
        string m_BelNr
        {
            get;
            set;
        }
        [
        DispId(1007)
        ]
        string x_BelNr
        {
            get;
            set;
        }
        [
        DispId(2006)
        ]
        object o_BelNr
        {
            set;
        }

        [
        DispId(1008)
        ]
        string m_REBLine
        {
            get;
            set;
        }
        [
        DispId(1009)
        ]
        string x_REBLine
        {
            get;
            set;
        }
        [
        DispId(2008)
        ]
        object o_REBLine
        {
            set;
        }

        [
        DispId(1010)
        ]
        string m_AmRefKey
        {
            get;
            set;
        }
        [
        DispId(1011)
        ]
        string x_AmRefKey
        {
            get;
            set;
        }
        [
        DispId(2010)
        ]
        object o_AmRefKey
        {
            set;
        }

        [
        DispId(1012)
        ]
        string m_PosRefNr
        {
            get;
            set;
        }
        [
        DispId(1013)
        ]
        string x_PosRefNr
        {
            get;
            set;
        }
        [
        DispId(2012)
        ]
        object o_PosRefNr
        {
            set;
        }

        [
        DispId(1014)
        ]
        string m_PosRefKey
        {
            get;
            set;
        }
        [
        DispId(1015)
        ]
        string x_PosRefKey
        {
            get;
            set;
        }
        [
        DispId(2014)
        ]
        object o_PosRefKey
        {
            set;
        }

        [
        DispId(1016)
        ]
        string m_REBLineRef
        {
            get;
            set;
        }
        [
        DispId(1017)
        ]
        string x_REBLineRef
        {
            get;
            set;
        }
        [
        DispId(2016)
        ]
        object o_REBLineRef
        {
            set;
        }

        /// <summary>
        /// Position 8: 1002 + 2*8 = 1018 for m_, 1019 for x_ and 2018 for o_. Exported and
        /// IsComment are bool and travel as VARIANT_BOOL through IDispatch.
        /// </summary>
        [
        DispId(1018)
        ]
        bool m_Exported
        {
            get;
            set;
        }
        [
        DispId(1019)
        ]
        bool x_Exported
        {
            get;
            set;
        }
        [
        DispId(2018)
        ]
        object o_Exported
        {
            set;
        }

        [
        DispId(1020)
        ]
        bool m_IsComment
        {
            get;
            set;
        }
        [
        DispId(1021)
        ]
        bool x_IsComment
        {
            get;
            set;
        }
        [
        DispId(2020)
        ]
        object o_IsComment
        {
            set;
        }

        /// <summary>
        /// Last column, position 10: ids 1022, 1023 and 2022. A new column appended after it would
        /// take 1024, 1025 and 2024.
        /// </summary>
        [
        DispId(1022)
        ]
        string m_LineData
        {
            get;
            set;
        }
        [
        DispId(1023)
        ]
        string x_LineData
        {
            get;
            set;
        }
        [
        DispId(2022)
        ]
        object o_LineData
        {
            set;
        }

        /// <summary>
        /// The result is typed as ItempRebLines, so callers need no cast from IsaRecord.
        /// </summary>
        [
        DispId(10001)   
        ]
        ItempRebLines CreateNewInstance();

        [
        DispId(10002)
        ]
        void Init();
    }
}
