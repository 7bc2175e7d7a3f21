/*
 * Declares the COM dual interface for a three-column record type on IsaRecord: Ident and Text42
 * are strings and Aufwand is a double. Each column is a read-write m_ and x_ pair plus a
 * write-only o_ setter typed object. The ids follow the shared scheme, from 1002, 1003 and 2002 up
 * to 1006, 1007 and 2006. CreateNewInstance is 10001 and Init is 10002.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    
    
    [
    Guid( "7435426D-10C0-4B3A-9CA3-BF7000197720" ), 
    ComVisible(true) ,
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IZusatztexte : IsaRecord
    {

        [
        DispId(1002)
        ]
        string m_Ident
        {
            get;
            set;
        }
        [
        DispId(1003)
        ]
        string x_Ident
        {
            get;
            set;
        }
        [
        DispId(2002)
        ]
        object o_Ident
        {
            set;
        }

        [
        DispId(1004)
        ]
        string m_Text42
        {
            get;
            set;
        }
        [
        DispId(1005)
        ]
        string x_Text42
        {
            get;
            set;
        }
        [
        DispId(2004)
        ]
        object o_Text42
        {
            set;
        }

        [
        DispId(1006)
        ]
        double m_Aufwand
        {
            get;
            set;
        }
        [
        DispId(1007)
        ]
        double x_Aufwand
        {
            get;
            set;
        }
        [
        DispId(2006)
        ]
        object o_Aufwand
        {
            set;
        }

        [
        DispId(10001)   
        ]
        IZusatztexte CreateNewInstance();

        [
        DispId(10002)
        ]
        void Init();
    }
}
