/*
 * Wraps a saRecordLib record so the fields of a long-text line can be read and written through
 * typed properties, while every IsaRecord call is passed straight to the wrapped record. All state
 * lives in the one record given to the constructor, and the wrapper keeps nothing of its own, so
 * navigation such as GoNext or FindFirst changes what the typed properties return. Each field has
 * accessors keyed by a fixed index from 1 to 9: m_ goes through GetI/SetI, x_ through xGetI/xSetI,
 * and o_ is a set-only variant taking an untyped object. CreateNewInstance builds a further
 * wrapper around a record created by the current one.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    public class CLangtextzeilen : ILangtextzeilen, IsaRecord
    {
        #region ctor
        /// <summary>
        /// The record is stored unchecked, so a null here surfaces as a NullReferenceException on
        /// the first member call, because every member dereferences m_rec.
        /// </summary>
        public CLangtextzeilen( IsaRecord rec )
        {
            m_rec = rec;
        }
        #endregion

        #region protected
        protected IsaRecord m_rec;

        /// <summary>
        /// _GetI and _xGetI are the read paths the typed properties use: m_ properties use the
        /// plain pair, and x_ properties use the x-prefixed pair.
        /// </summary>
        protected Object _GetI( int nFieldIndex )
        {
            return m_rec.GetI( nFieldIndex );
        }

        protected Object _xGetI( int nFieldIndex )
        {
            return m_rec.xGetI( nFieldIndex );
        }

        /// <summary>
        /// pValue is this method's own parameter, so passing it by ref lets the record change it
        /// without touching any variable of the caller.
        /// </summary>
        protected void _SetI( int nFieldIndex, Object pValue )
        {
            m_rec.SetI( nFieldIndex, ref pValue ); // saRecord unterscheidet nicht richtig async/sync-mode
        }

        protected void _xSetI( int nFieldIndex, Object pValue )
        {
            m_rec.xSetI( nFieldIndex, ref pValue ); // saRecord unterscheidet nicht richtig async/sync-mode
        }
        #endregion

        #region IsaRecord implementation
        public int      FieldCount      { get { return m_rec.FieldCount;    } }

        public int      KeyCount        { get { return m_rec.KeyCount;      } }

        public int      CurrentKey      { get { return m_rec.CurrentKey;    } set { m_rec.CurrentKey = value; } }

        public int      Recno           { get { return m_rec.Recno;         } }

        public int      BufferAddr      { get { return m_rec.BufferAddr;    } }

        public int      DbHandle        { get { return m_rec.DbHandle;      } }

        public int      FieldIndex( String bsName )                     { return m_rec.FieldIndex( bsName );    }

        public String   FieldName( int nIndex )                         { return m_rec.FieldName( nIndex );     }

        public int      FieldType( int nIndex )                         { return m_rec.FieldType( nIndex );     }

        public int      FieldLen( int nIndex )                          { return m_rec.FieldLen( nIndex );      }

        public int      FieldDec( int nIndex )                          { return m_rec.FieldDec( nIndex );      }

        public Object   Get( String bsName )                            { return m_rec.Get( bsName );           }

        /// <summary>
        /// pValue is copied into a local before the call, so whatever the wrapped record writes
        /// back through ref lands in the copy and the caller's pValue stays as it was.
        /// </summary>
        public void     Set( String bsName, ref Object pValue )         { Object value = pValue; m_rec.Set( bsName, ref value );      }

        public Object   xGet( String bsName )                           { return m_rec.xGet( bsName );          }

        public void     xSet( String bsName, ref Object pValue )        { Object value = pValue; m_rec.xSet( bsName, ref value );     }

        public void     GoTop()         { m_rec.GoTop();        }

        public void     GoBottom()      { m_rec.GoBottom();     }

        public void     GoNext()        { m_rec.GoNext();       }

        public void     GoPrev()        { m_rec.GoPrev();       }

        public void     Refresh()       { m_rec.Refresh();      }

        public void     Update()        { m_rec.Update();       }

        public void     Insert()        { m_rec.Insert();       }

        public void     Delete()        { m_rec.Delete();       }

        public bool     FindFirst( String bsSearch, int nLen )  { return m_rec.FindFirst( bsSearch, nLen );         }

        public bool     FindLast( String bsSearch, int nLen )   { return m_rec.FindLast( bsSearch, nLen );          }

        public bool     SeekTo( int lRecno )                    { return m_rec.SeekTo( lRecno );                    }

        public bool     FindAndSave( String bsSearch, int nLen ){ return m_rec.FindAndSave( bsSearch, nLen );       }

        public Object   GetI( int nFieldIndex )                 { return m_rec.GetI( nFieldIndex );                 }

        /// <summary>
        /// Unlike Set and xSet, this passes the caller's reference straight through, so a value
        /// written back by the wrapped record reaches the caller.
        /// </summary>
        public void     SetI( int nFieldIndex, ref Object pValue )  { m_rec.SetI( nFieldIndex, ref pValue );        }

        public Object   xGetI( int nFieldIndex )                    { return m_rec.xGetI( nFieldIndex );            }

        public void     xSetI( int nFieldIndex, ref Object pValue ) { m_rec.xSetI( nFieldIndex, ref pValue );       }

        /// <summary>
        /// The setter discards the value, so TableName always reports the wrapped record's name.
        /// </summary>
        public String   TableName                               { get { return m_rec.TableName;    } set { } }

        public bool     CopyBufferFrom( Object pSourceRecord )  { return m_rec.CopyBufferFrom(  pSourceRecord );    }

        /// <summary>
        /// Returns a new CLangtextzeilen built around a record made by the wrapped one, so asking
        /// the IsaRecord interface for a new record still yields this wrapper type.
        /// </summary>
        public IsaRecord    CreateRecord()  { return CreateNewInstance();   }

        // commandline program support interface
        // -------------------------------------
        public String   GenExportHeader( int lTrenner )             { return m_rec.GenExportHeader( lTrenner );                     }

        public String   GenExportLine( int lTrenner, bool bHochkomma ){ return m_rec.GenExportLine( lTrenner,bHochkomma );          }
 
        public bool     ScanImportLine( String bsLine, String bsFields, int lTrenner, bool bHochkomma )
                                                                    {return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );   }

        public IsaRecord    innerRecord     {get {return m_rec;}}

        public String       GetKeyExpression( int nIndex )          { return m_rec.GetKeyExpression( nIndex ); }       

        #endregion

        #region ILangtextzeilen implementation

        /// <summary>
        /// Fields are addressed by position rather than by name, so these indexes must match the
        /// field order of the wrapped record.
        /// </summary>
        public String m_Art
        {
            // The cast throws InvalidCastException if field 1 holds something other than a string,
            // while a null passes through as null.
            get { return (String)_GetI( 1 );     } 
            set { _SetI( 1, value );             } 
        }
        /// <summary>
        /// The o_ setters accept any object, such as a value read from another record, and store it
        /// without a cast; they have no getter.
        /// </summary>
        public object o_Art
        {
            set { _SetI( 1, value ); }
        }

        public String x_Art
        {
            get { return (String)_xGetI( 1 );   } 
            set { _xSetI( 1, value );           } 
        }

        public String m_Lkz
        {
            get { return (String)_GetI( 2 );     } 
            set { _SetI( 2, value );             } 
        }
        public object o_Lkz
        {
            set { _SetI( 2, value ); }
        }

        public String x_Lkz
        {
            get { return (String)_xGetI( 2 );   } 
            set { _xSetI( 2, value );           } 
        }

        public String m_Nr
        {
            get { return (String)_GetI( 3 );     } 
            set { _SetI( 3, value );             } 
        }
        public object o_Nr
        {
            set { _SetI( 3, value ); }
        }

        public String x_Nr
        {
            get { return (String)_xGetI( 3 );   } 
            set { _xSetI( 3, value );           } 
        }

        public String m_LfdNr
        {
            get { return (String)_GetI( 4 );     } 
            set { _SetI( 4, value );             } 
        }
        public object o_LfdNr
        {
            set { _SetI( 4, value ); }
        }

        public String x_LfdNr
        {
            get { return (String)_xGetI( 4 );   } 
            set { _xSetI( 4, value );           } 
        }

        public bool  m_Abschluss
        {
            // Unboxing to Boolean throws NullReferenceException if the stored value is null and
            // InvalidCastException if it is another type, so field 5 must hold a bool when this is
            // read.
            get { return (Boolean)_GetI( 5 );     } 
            set { _SetI( 5, value );             } 
        }
        public object o_Abschluss
        {
            set { _SetI( 5, value ); }
        }

        public Boolean x_Abschluss
        {
            get { return (Boolean)_xGetI( 5 );  } 
            set { _xSetI( 5, value );           } 
        }

        public Boolean m_SoftBreak
        {
            get { return (Boolean)_GetI( 6 );    } 
            set { _SetI( 6, value );             } 
        }
        public object o_SoftBreak
        {
            set { _SetI( 6, value ); }
        }

        public Boolean x_SoftBreak
        {
            get { return (Boolean)_xGetI( 6 );   } 
            set { _xSetI( 6, value );            } 
        }

        public int m_LineFeeds
        {
            // Field 7 follows the same unboxing rule: the stored object must be a boxed int, and a
            // long or a null makes the cast throw.
            get { return (int)_GetI( 7 );    } 
            set { _SetI( 7, value );             } 
        }
        public object o_LineFeeds
        {
            set { _SetI( 7, value ); }
        }

        public int x_LineFeeds
        {
            get { return (int)_xGetI( 7 );  } 
            set { _xSetI( 7, value );        } 
        }

        public int m_CntChar
        {
            get { return (int)_GetI( 8 );   } 
            set { _SetI( 8, value );        } 
        }
        public object o_CntChar
        {
            set { _SetI( 8, value ); }
        }

        public int x_CntChar
        {
            get { return (int)_xGetI( 8 );  } 
            set { _xSetI( 8, value );       } 
        }

        public String m_Daten
        {
            get { return (String)_GetI( 9 );     } 
            set { _SetI( 9, value );             } 
        }
        public object o_Daten
        {
            set { _SetI( 9, value ); }
        }

        public String x_Daten
        {
            get { return (String)_xGetI( 9 );   } 
            set { _xSetI( 9, value );           } 
        }
        #endregion

        #region ILangtextzeilen extensions
        /// <summary>
        /// The new wrapper holds whatever record m_rec.CreateRecord() returns, and this code copies
        /// none of the current field values into it.
        /// </summary>
        public ILangtextzeilen   CreateNewInstance()    
        {
            return new CLangtextzeilen( m_rec.CreateRecord() );
        }
        #endregion

        #region IsaRecordExtensions
        public void Init()
        {
            // The bound is read once into iCnt, and the loop runs from 1 up to and including
            // FieldCount, treating indexes as 1-based like the typed properties; with a FieldCount
            // of 9 it writes "" to fields 1 through 9 via SetI.
            for ( int iCnt = FieldCount, i = 1; i <= iCnt; i++ )    _SetI( i, "" ); // Init with Empty Strings !        
        }
        #endregion
    }
}
