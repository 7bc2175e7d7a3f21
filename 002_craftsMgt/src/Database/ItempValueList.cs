/*
 * Declares the COM dual interface for a five-column record type on IsaRecord. Key, Descr, Value1
 * and Value2 are strings and LfdNr is an int. Each column is a read-write m_ and x_ pair plus a
 * write-only o_ setter typed object, numbered 1002 + 2n, 1003 + 2n and 2002 + 2n.
 * CreateNewInstance and Init stay at 10001 and 10002.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    
    
    [
    Guid( "7435426D-10C0-4B3A-9CA3-BF7000259830" ), 
    ComVisible(true) ,
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ItempValueList : IsaRecord
    {

        [
        DispId(1002)
        ]
        string m_Key
        {
            get;
            set;
        }
        [
        DispId(1003)
        ]
        string x_Key
        {
            get;
            set;
        }
        [
        DispId(2002)
        ]
        object o_Key
        {
            set;
        }

        /// <summary>
        /// LfdNr is the only int column here. Its o_ setter takes object, so a caller may pass a
        /// Variant of another type, and the implementation decides how to convert it.
        /// </summary>
        [
        DispId(1004)
        ]
        int m_LfdNr
        {
            get;
            set;
        }
        [
        DispId(1005)
        ]
        int x_LfdNr
        {
            get;
            set;
        }
        [
        DispId(2004)
        ]
        object o_LfdNr
        {
            set;
        }

        [
        DispId(1006)
        ]
        string m_Descr
        {
            get;
            set;
        }
        [
        DispId(1007)
        ]
        string x_Descr
        {
            get;
            set;
        }
        [
        DispId(2006)
        ]
        object o_Descr
        {
            set;
        }

        [
        DispId(1008)
        ]
        string m_Value1
        {
            get;
            set;
        }
        [
        DispId(1009)
        ]
        string x_Value1
        {
            get;
            set;
        }
        [
        DispId(2008)
        ]
        object o_Value1
        {
            set;
        }

        /// <summary>
        /// Value2 is the last column, at position 4: 1002 + 2*4 = 1010 for m_, 1011 for x_ and 2010
        /// for o_.
        /// </summary>
        [
        DispId(1010)
        ]
        string m_Value2
        {
            get;
            set;
        }
        [
        DispId(1011)
        ]
        string x_Value2
        {
            get;
            set;
        }
        [
        DispId(2010)
        ]
        object o_Value2
        {
            set;
        }

        [
        DispId(10001)   
        ]
        ItempValueList CreateNewInstance();

        [
        DispId(10002)
        ]
        void Init();
    }
}
