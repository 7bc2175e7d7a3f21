/*
 * Wraps an IsaRecord passed in at construction and presents it both as IMitarbeitergruppen and as
 * IsaRecord. Nearly every member forwards directly to that inner record, so navigation, searching,
 * editing and import/export all act on the record's own cursor and buffer. The typed properties
 * reach fields 1 to 3 by index: the m_ pairs go through GetI/SetI, the x_ pairs through
 * xGetI/xSetI, and the o_ setters take a plain object. CreateRecord and CreateNewInstance wrap a
 * record produced by the inner record, and Init writes an empty string into every field.
 */
using System.Windows.Forms;
using saRecordLib;

namespace craftsMgt.Database
{
    public class CMitarbeitergruppen : IMitarbeitergruppen, IsaRecord
    {
        /// <summary>
        /// The single source of all state here. Current key, record number and buffer live in this
        /// object and are shared with anyone else holding it, for example through innerRecord.
        /// </summary>
        protected IsaRecord m_rec;

        /// <summary>
        /// The argument is stored without a check. A null record only fails later, with a
        /// NullReferenceException on the first forwarded call.
        /// </summary>
        public CMitarbeitergruppen( IsaRecord rec )
        {
            m_rec = rec;
        }

        protected object _GetI( int nFieldIndex )
        {
            return m_rec.GetI( nFieldIndex );
        }

        protected object _xGetI( int nFieldIndex )
        {
            return m_rec.xGetI( nFieldIndex );
        }

        /// <summary>
        /// pValue is this method's own parameter, so if SetI reassigns it through ref, the change
        /// never reaches the caller of _SetI.
        /// </summary>
        protected void _SetI( int nFieldIndex, object pValue )
        {
            m_rec.SetI( nFieldIndex, ref pValue );
        }

        protected void _xSetI( int nFieldIndex, object pValue )
        {
            m_rec.xSetI( nFieldIndex, ref pValue );
        }

        public int FieldCount
        {
            get
            {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get
            {
                return m_rec.KeyCount;
            }
        }

        public int CurrentKey
        {
            get
            {
                return m_rec.CurrentKey;
            }

            set
            {
                m_rec.CurrentKey = value;
            }
        }

        public int Recno
        {
            get
            {
                return m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get
            {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get
            {
                return m_rec.DbHandle;
            }
        }

        public int FieldIndex( string bsName )
        {
            return m_rec.FieldIndex( bsName );
        }

        public string FieldName( int nIndex )
        {
            return m_rec.FieldName( nIndex );
        }

        public int FieldType( int nIndex )
        {
            return m_rec.FieldType( nIndex );
        }

        public int FieldLen( int nIndex )
        {
            return m_rec.FieldLen( nIndex );
        }

        public int FieldDec( int nIndex )
        {
            return m_rec.FieldDec( nIndex );
        }

        public object Get( string bsName )
        {
            return m_rec.Get( bsName );
        }

        /// <summary>
        /// The value is copied into a local first. If the inner Set reassigns it, the caller's
        /// variable stays unchanged. SetI below passes the caller's reference straight through
        /// instead.
        /// </summary>
        public void Set( string bsName, ref object pValue )
        {
            object value = pValue;
            m_rec.Set( bsName, ref value );
        }

        public object xGet( string bsName )
        {
            return m_rec.xGet( bsName );
        }

        /// <summary>
        /// Uses the same local copy as Set, so the caller's variable is shielded from reassignment
        /// by the inner xSet.
        /// </summary>
        public void xSet( string bsName, ref object pValue )
        {
            object value = pValue;
            m_rec.xSet( bsName, ref value );
        }

        public void GoTop()
        {
            m_rec.GoTop();
        }

        public void GoBottom()
        {
            m_rec.GoBottom();
        }

        public void GoNext()
        {
            m_rec.GoNext();
        }

        public void GoPrev()
        {
            m_rec.GoPrev();
        }

        public void Refresh()
        {
            m_rec.Refresh();
        }

        public void Update()
        {
            m_rec.Update();
        }

        public void Insert()
        {
            m_rec.Insert();
        }

        public void Delete()
        {
            m_rec.Delete();
        }

        public bool FindFirst( string bsSearch, int nLen )
        {
            return m_rec.FindFirst( bsSearch, nLen );
        }

        public bool FindLast( string bsSearch, int nLen )
        {
            return m_rec.FindLast( bsSearch, nLen );
        }

        public bool SeekTo( int lRecno )
        {
            return m_rec.SeekTo( lRecno );
        }

        public bool FindAndSave( string bsSearch, int nLen )
        {
            return m_rec.FindAndSave( bsSearch, nLen );
        }

        public object GetI( int nFieldIndex )
        {
            return m_rec.GetI( nFieldIndex );
        }

        public void SetI( int nFieldIndex, ref object pValue )
        {
            m_rec.SetI( nFieldIndex, ref pValue );
        }

        public object xGetI( int nFieldIndex )
        {
            return m_rec.xGetI( nFieldIndex );
        }

        /// <summary>
        /// Unlike xSet, the caller's reference is passed through, so any reassignment by the inner
        /// record is visible to the caller.
        /// </summary>
        public void xSetI( int nFieldIndex, ref object pValue )
        {
            m_rec.xSetI( nFieldIndex, ref pValue );
        }

        public string TableName
        {
            get
            {
                return m_rec.TableName;
            }

            // Assigned values are discarded, so reading TableName always returns the wrapped
            // record's name.
            set
            {
            }
        }

        public bool CopyBufferFrom( object pSourceRecord )
        {
            return m_rec.CopyBufferFrom( pSourceRecord );
        }

        /// <summary>
        /// Goes through CreateNewInstance, so the result is a new CMitarbeitergruppen wrapping a
        /// record made by the inner record.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        public string GenExportHeader( int lTrenner )
        {
            return m_rec.GenExportHeader( lTrenner );
        }

        public string GenExportLine( int lTrenner, bool bHochkomma )
        {
            return m_rec.GenExportLine( lTrenner, bHochkomma );
        }

        public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
        {
            return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
        }

        /// <summary>
        /// Hands out the wrapped record itself, so moving or editing through it changes what this
        /// wrapper sees.
        /// </summary>
        public IsaRecord innerRecord
        {
            get
            {
                return m_rec;
            }
        }

        public string GetKeyExpression( int nIndex )
        {
            return m_rec.GetKeyExpression( nIndex );
        }

        /// <summary>
        /// Field index 1 cast to string. A null value passes through, but a value of any other type
        /// throws InvalidCastException.
        /// </summary>
        public string m_bsgruppe
        {
            get
            {
                return (string)_GetI( 1 );
            }

            set
            {
                _SetI( 1, value );
            }
        }

        /// <summary>
        /// Write-only and untyped, so values that are not strings can be stored in field 1.
        /// </summary>
        public object o_bsgruppe
        {
            set
            {
                _SetI( 1, value );
            }
        }

        /// <summary>
        /// Same field index as m_bsgruppe, but read and written through the record's x-prefixed
        /// accessors.
        /// </summary>
        public string x_bsgruppe
        {
            get
            {
                return (string)_xGetI( 1 );
            }

            set
            {
                _xSetI( 1, value );
            }
        }

        /// <summary>
        /// Field 2 is unboxed to double. That only succeeds for a boxed double; a boxed int or a
        /// null throws.
        /// </summary>
        public double m_sollstd
        {
            get
            {
                return (double)_GetI( 2 );
            }

            set
            {
                _SetI( 2, value );
            }
        }

        public object o_sollstd
        {
            set
            {
                _SetI( 2, value );
            }
        }

        public double x_sollstd
        {
            get
            {
                return (double)_xGetI( 2 );
            }

            set
            {
                _xSetI( 2, value );
            }
        }

        /// <summary>
        /// Field 3, with the same unboxing rule as m_sollstd.
        /// </summary>
        public double m_VkLohn2
        {
            get
            {
                return (double)_GetI( 3 );
            }

            set
            {
                _SetI( 3, value );
            }
        }

        public object o_VkLohn2
        {
            set
            {
                _SetI( 3, value );
            }
        }

        public double x_VkLohn2
        {
            get
            {
                return (double)_xGetI( 3 );
            }

            set
            {
                _xSetI( 3, value );
            }
        }

        /// <summary>
        /// The new wrapper does not reuse m_rec; it wraps whatever the inner record's CreateRecord
        /// returns.
        /// </summary>
        public IMitarbeitergruppen CreateNewInstance()
        {
            return new CMitarbeitergruppen( m_rec.CreateRecord() );
        }

        /// <summary>
        /// Field indexes run from 1 to FieldCount inclusive, matching the 1-based indexes used by
        /// the properties. With FieldCount 3, fields 1, 2 and 3 each receive "", the numeric ones
        /// included. With FieldCount 0 nothing is written.
        /// </summary>
        public void Init()
        {
            for( int n = FieldCount, l = 1; l <= n; l++ )
                _SetI( l, "" );
        }
    }
}
