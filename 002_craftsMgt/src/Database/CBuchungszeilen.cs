/*
 * Wraps an existing saRecordLib record and exposes it both as the full IsaRecord interface and as
 * typed, named properties for fields 1 through 36. Every navigation, search, insert, update,
 * delete and import/export call is forwarded unchanged to the record held in m_rec, so the cursor
 * position, current key and field buffer all live there and are shared with anyone else holding
 * that record. The typed properties read and write the current buffer by field index through the
 * protected _GetI, _xGetI, _SetI and _xSetI helpers. New instances come from asking the wrapped
 * record for a fresh record and wrapping it again.
 */
using craftsMgt;
using saRecordLib;

namespace craftsMgt.Database
{
    public class CBuchungszeilen : IBuchungszeilen, saRecordLib.IsaRecord
    {
        /// <summary>
        /// The wrapped record receives every call; it is set once in the constructor and never
        /// replaced, so all state belongs to it.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// Only the reference is stored, so changes made through this wrapper show up in the
        /// caller's record and the reverse.
        /// </summary>
        public CBuchungszeilen( saRecordLib.IsaRecord rec )
        {
            m_rec = rec;
        }
        /// <summary>
        /// _GetI and _xGetI return the raw object from the record; the typed properties cast it,
        /// which for value types is an unboxing that throws InvalidCastException unless the boxed
        /// type matches exactly, for example a boxed int read through m_Soll.
        /// </summary>
        protected object _GetI( int nFieldIndex ) { return m_rec.GetI( nFieldIndex ); }
        protected object _xGetI( int nFieldIndex ) { return m_rec.xGetI( nFieldIndex ); }
        /// <summary>
        /// _SetI and _xSetI pass their own parameter by ref, so any value the record writes back
        /// into it is dropped; the property setters below therefore never see such a write-back.
        /// </summary>
        protected void _SetI( int nFieldIndex, object pValue ) { m_rec.SetI( nFieldIndex, ref pValue ); }
        protected void _xSetI( int nFieldIndex, object pValue ) { m_rec.xSetI( nFieldIndex, ref pValue ); }


        public int FieldCount
        {
            get { return m_rec.FieldCount; }
        }

        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }

        /// <summary>
        /// Reading and setting CurrentKey go straight to the wrapped record, so a key chosen
        /// through this wrapper stays selected for every other holder of that record.
        /// </summary>
        public int CurrentKey
        {
            get { return m_rec.CurrentKey; }
            set { m_rec.CurrentKey = value; }
        }

        public int Recno
        {
            get { return m_rec.Recno; }
        }

        public int BufferAddr
        {
            get { return m_rec.BufferAddr; }
        }

        public int DbHandle
        {
            get { return m_rec.DbHandle; }
        }

        /// <summary>
        /// Field lookups by name or index are answered by the wrapped record; FieldIndex gives the
        /// position that the GetI and SetI family expect.
        /// </summary>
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
        /// The argument is copied into a local before the call, so if the wrapped record assigns to
        /// its ref parameter the caller's variable keeps its original value; SetI and xSetI below
        /// pass the caller's reference straight through, so a write-back there does reach the
        /// caller.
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

        public void xSet( string bsName, ref object pValue )
        {
            object value = pValue;
            m_rec.xSet( bsName, ref value );
        }

        /// <summary>
        /// Navigation and the write operations act on the wrapped record's cursor and buffer, so
        /// the typed properties below refer to whichever row that record is positioned on after
        /// these calls.
        /// </summary>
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

        /// <summary>
        /// Searches return the wrapped record's result unchanged; the search string, its length and
        /// any key chosen via CurrentKey are interpreted entirely by that record.
        /// </summary>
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

        public void xSetI( int nFieldIndex, ref object pValue )
        {
            m_rec.xSetI( nFieldIndex, ref pValue );
        }

        /// <summary>
        /// Reads return the wrapped record's table name; the setter body is empty, so an assignment
        /// is accepted and discarded and the name stays whatever the wrapped record reports.
        /// </summary>
        public string TableName
        {
            get { return m_rec.TableName; }
            set { }
        }

        public bool CopyBufferFrom( object pSourceRecord )
        {
            return m_rec.CopyBufferFrom( pSourceRecord );
        }

        /// <summary>
        /// Goes through CreateNewInstance, so the result is a fresh record from the wrapped one,
        /// wrapped again in a CBuchungszeilen rather than returned bare.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        /// <summary>
        /// Export and import lines are produced and parsed by the wrapped record from its current
        /// buffer; lTrenner and bHochkomma are passed through without checks.
        /// </summary>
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
        /// Gives direct access to the wrapped record, for example to pass it to code that expects
        /// the library type; calls made on it bypass this class entirely.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }
        public string GetKeyExpression( int nIndex )
        {
            return m_rec.GetKeyExpression( nIndex );
        }

        /// <summary>
        /// Each field has up to three properties sharing one index: m_ reads and writes through
        /// GetI and SetI, x_ through xGetI and xSetI, and the setter-only o_ accepts any object, so
        /// a caller can store a value that is not of the property's declared type. Index 1 is the
        /// first typed field; index 0 has no property here.
        /// </summary>
        public string m_Typ
        {
            get { return (string)_GetI( 1 ); }
            set { _SetI( 1, value ); }
        }
        /// <summary>
        /// o_ setters pass the object straight to _SetI without a cast, so whether a mismatched
        /// type is accepted or converted depends on the wrapped record.
        /// </summary>
        public object o_Typ { set { _SetI( 1, value ); } }
        public string x_Typ
        {
            get { return (string)_xGetI( 1 ); }
            set { _xSetI( 1, value ); }
        }
        public string m_Konto
        {
            get { return (string)_GetI( 2 ); }
            set { _SetI( 2, value ); }
        }
        public object o_Konto { set { _SetI( 2, value ); } }
        public string x_Konto
        {
            get { return (string)_xGetI( 2 ); }
            set { _xSetI( 2, value ); }
        }
        public string m_Jahr
        {
            get { return (string)_GetI( 3 ); }
            set { _SetI( 3, value ); }
        }
        public object o_Jahr { set { _SetI( 3, value ); } }
        public string x_Jahr
        {
            get { return (string)_xGetI( 3 ); }
            set { _xSetI( 3, value ); }
        }
        public string m_Monat
        {
            get { return (string)_GetI( 4 ); }
            set { _SetI( 4, value ); }
        }
        public object o_Monat { set { _SetI( 4, value ); } }
        public string x_Monat
        {
            get { return (string)_xGetI( 4 ); }
            set { _xSetI( 4, value ); }
        }
        public string m_Tag
        {
            get { return (string)_GetI( 5 ); }
            set { _SetI( 5, value ); }
        }
        public object o_Tag { set { _SetI( 5, value ); } }
        public string x_Tag
        {
            get { return (string)_xGetI( 5 ); }
            set { _xSetI( 5, value ); }
        }
        public string m_TransNo
        {
            get { return (string)_GetI( 6 ); }
            set { _SetI( 6, value ); }
        }
        public object o_TransNo { set { _SetI( 6, value ); } }
        public string x_TransNo
        {
            get { return (string)_xGetI( 6 ); }
            set { _xSetI( 6, value ); }
        }
        /// <summary>
        /// Soll, Haben and the saldo, amount and rate fields are read with a double unboxing cast,
        /// so the wrapped record must hand back a boxed double for fields 7 to 11, 16, 25 and 26.
        /// </summary>
        public double m_Soll
        {
            get { return (double)_GetI( 7 ); }
            set { _SetI( 7, value ); }
        }
        public object o_Soll { set { _SetI( 7, value ); } }
        public double x_Soll
        {
            get { return (double)_xGetI( 7 ); }
            set { _xSetI( 7, value ); }
        }
        public double m_Haben
        {
            get { return (double)_GetI( 8 ); }
            set { _SetI( 8, value ); }
        }
        public object o_Haben { set { _SetI( 8, value ); } }
        public double x_Haben
        {
            get { return (double)_xGetI( 8 ); }
            set { _xSetI( 8, value ); }
        }
        public double m_SaldoAlt
        {
            get { return (double)_GetI( 9 ); }
            set { _SetI( 9, value ); }
        }
        public object o_SaldoAlt { set { _SetI( 9, value ); } }
        public double x_SaldoAlt
        {
            get { return (double)_xGetI( 9 ); }
            set { _xSetI( 9, value ); }
        }
        public double m_SaldoNeu
        {
            get { return (double)_GetI( 10 ); }
            set { _SetI( 10, value ); }
        }
        public object o_SaldoNeu { set { _SetI( 10, value ); } }
        public double x_SaldoNeu
        {
            get { return (double)_xGetI( 10 ); }
            set { _xSetI( 10, value ); }
        }
        public double m_BtrOrg
        {
            get { return (double)_GetI( 11 ); }
            set { _SetI( 11, value ); }
        }
        public object o_BtrOrg { set { _SetI( 11, value ); } }
        public double x_BtrOrg
        {
            get { return (double)_xGetI( 11 ); }
            set { _xSetI( 11, value ); }
        }
        public string m_BtrWae
        {
            get { return (string)_GetI( 12 ); }
            set { _SetI( 12, value ); }
        }
        public object o_BtrWae { set { _SetI( 12, value ); } }
        public string x_BtrWae
        {
            get { return (string)_xGetI( 12 ); }
            set { _xSetI( 12, value ); }
        }
        /// <summary>
        /// Saldiert and Abgeholt at fields 13 and 14 are unboxed as bool, so a record that returns
        /// them as numbers or text makes these getters throw.
        /// </summary>
        public bool m_Saldiert
        {
            get { return (bool)_GetI( 13 ); }
            set { _SetI( 13, value ); }
        }
        public object o_Saldiert { set { _SetI( 13, value ); } }
        public bool x_Saldiert
        {
            get { return (bool)_xGetI( 13 ); }
            set { _xSetI( 13, value ); }
        }
        public bool m_Abgeholt
        {
            get { return (bool)_GetI( 14 ); }
            set { _SetI( 14, value ); }
        }
        public object o_Abgeholt { set { _SetI( 14, value ); } }
        public bool x_Abgeholt
        {
            get { return (bool)_xGetI( 14 ); }
            set { _xSetI( 14, value ); }
        }
        /// <summary>
        /// Text getters use a reference cast, which passes null through unchanged and throws only
        /// when the stored object is some other non-string type.
        /// </summary>
        public string m_Text
        {
            get { return (string)_GetI( 15 ); }
            set { _SetI( 15, value ); }
        }
        public object o_Text { set { _SetI( 15, value ); } }
        public string x_Text
        {
            get { return (string)_xGetI( 15 ); }
            set { _xSetI( 15, value ); }
        }
        public double m_SaldoUms
        {
            get { return (double)_GetI( 16 ); }
            set { _SetI( 16, value ); }
        }
        public object o_SaldoUms { set { _SetI( 16, value ); } }
        public double x_SaldoUms
        {
            get { return (double)_xGetI( 16 ); }
            set { _xSetI( 16, value ); }
        }
        public string m_Kst
        {
            get { return (string)_GetI( 17 ); }
            set { _SetI( 17, value ); }
        }
        public object o_Kst { set { _SetI( 17, value ); } }
        public string x_Kst
        {
            get { return (string)_xGetI( 17 ); }
            set { _xSetI( 17, value ); }
        }
        public string m_Ktr
        {
            get { return (string)_GetI( 18 ); }
            set { _SetI( 18, value ); }
        }
        public object o_Ktr { set { _SetI( 18, value ); } }
        public string x_Ktr
        {
            get { return (string)_xGetI( 18 ); }
            set { _xSetI( 18, value ); }
        }
        public string m_PrjNr
        {
            get { return (string)_GetI( 19 ); }
            set { _SetI( 19, value ); }
        }
        public object o_PrjNr { set { _SetI( 19, value ); } }
        public string x_PrjNr
        {
            get { return (string)_xGetI( 19 ); }
            set { _xSetI( 19, value ); }
        }
        public string m_BelNr
        {
            get { return (string)_GetI( 20 ); }
            set { _SetI( 20, value ); }
        }
        public object o_BelNr { set { _SetI( 20, value ); } }
        public string x_BelNr
        {
            get { return (string)_xGetI( 20 ); }
            set { _xSetI( 20, value ); }
        }
        public string m_FJahr
        {
            get { return (string)_GetI( 21 ); }
            set { _SetI( 21, value ); }
        }
        public object o_FJahr { set { _SetI( 21, value ); } }
        public string x_FJahr
        {
            get { return (string)_xGetI( 21 ); }
            set { _xSetI( 21, value ); }
        }
        public string m_FMonat
        {
            get { return (string)_GetI( 22 ); }
            set { _SetI( 22, value ); }
        }
        public object o_FMonat { set { _SetI( 22, value ); } }
        public string x_FMonat
        {
            get { return (string)_xGetI( 22 ); }
            set { _xSetI( 22, value ); }
        }
        public string m_FTag
        {
            get { return (string)_GetI( 23 ); }
            set { _SetI( 23, value ); }
        }
        public object o_FTag { set { _SetI( 23, value ); } }
        public string x_FTag
        {
            get { return (string)_xGetI( 23 ); }
            set { _xSetI( 23, value ); }
        }
        public string m_AusglTRN
        {
            get { return (string)_GetI( 24 ); }
            set { _SetI( 24, value ); }
        }
        public object o_AusglTRN { set { _SetI( 24, value ); } }
        public string x_AusglTRN
        {
            get { return (string)_xGetI( 24 ); }
            set { _xSetI( 24, value ); }
        }
        public double m_AusglBtr
        {
            get { return (double)_GetI( 25 ); }
            set { _SetI( 25, value ); }
        }
        public object o_AusglBtr { set { _SetI( 25, value ); } }
        public double x_AusglBtr
        {
            get { return (double)_xGetI( 25 ); }
            set { _xSetI( 25, value ); }
        }
        public double m_SkoSatz
        {
            get { return (double)_GetI( 26 ); }
            set { _SetI( 26, value ); }
        }
        public object o_SkoSatz { set { _SetI( 26, value ); } }
        public double x_SkoSatz
        {
            get { return (double)_xGetI( 26 ); }
            set { _xSetI( 26, value ); }
        }
        /// <summary>
        /// SkoFrist, Status1, Status2 and JnlLine at fields 27, 31, 32 and 34 are unboxed as int; a
        /// boxed short or long from the record would throw here even if its value fits.
        /// </summary>
        public int m_SkoFrist
        {
            get { return (int)_GetI( 27 ); }
            set { _SetI( 27, value ); }
        }
        public object o_SkoFrist { set { _SetI( 27, value ); } }
        public int x_SkoFrist
        {
            get { return (int)_xGetI( 27 ); }
            set { _xSetI( 27, value ); }
        }
        public string m_BelNrExt
        {
            get { return (string)_GetI( 28 ); }
            set { _SetI( 28, value ); }
        }
        public object o_BelNrExt { set { _SetI( 28, value ); } }
        public string x_BelNrExt
        {
            get { return (string)_xGetI( 28 ); }
            set { _xSetI( 28, value ); }
        }
        public string m_BelDatum
        {
            get { return (string)_GetI( 29 ); }
            set { _SetI( 29, value ); }
        }
        public object o_BelDatum { set { _SetI( 29, value ); } }
        public string x_BelDatum
        {
            get { return (string)_xGetI( 29 ); }
            set { _xSetI( 29, value ); }
        }
        public string m_Vorgang
        {
            get { return (string)_GetI( 30 ); }
            set { _SetI( 30, value ); }
        }
        public object o_Vorgang { set { _SetI( 30, value ); } }
        public string x_Vorgang
        {
            get { return (string)_xGetI( 30 ); }
            set { _xSetI( 30, value ); }
        }
        public int m_Status1
        {
            get { return (int)_GetI( 31 ); }
            set { _SetI( 31, value ); }
        }
        public object o_Status1 { set { _SetI( 31, value ); } }
        public int x_Status1
        {
            get { return (int)_xGetI( 31 ); }
            set { _xSetI( 31, value ); }
        }
        public int m_Status2
        {
            get { return (int)_GetI( 32 ); }
            set { _SetI( 32, value ); }
        }
        public object o_Status2 { set { _SetI( 32, value ); } }
        public int x_Status2
        {
            get { return (int)_xGetI( 32 ); }
            set { _xSetI( 32, value ); }
        }
        public string m_StatusDate
        {
            get { return (string)_GetI( 33 ); }
            set { _SetI( 33, value ); }
        }
        public object o_StatusDate { set { _SetI( 33, value ); } }
        public string x_StatusDate
        {
            get { return (string)_xGetI( 33 ); }
            set { _xSetI( 33, value ); }
        }
        public int m_JnlLine
        {
            get { return (int)_GetI( 34 ); }
            set { _SetI( 34, value ); }
        }
        public object o_JnlLine { set { _SetI( 34, value ); } }
        public int x_JnlLine
        {
            get { return (int)_xGetI( 34 ); }
            set { _xSetI( 34, value ); }
        }
        public string m_RefTRN
        {
            get { return (string)_GetI( 35 ); }
            set { _SetI( 35, value ); }
        }
        public object o_RefTRN { set { _SetI( 35, value ); } }
        public string x_RefTRN
        {
            get { return (string)_xGetI( 35 ); }
            set { _xSetI( 35, value ); }
        }
        public string m_BelArt
        {
            get { return (string)_GetI( 36 ); }
            set { _SetI( 36, value ); }
        }
        public object o_BelArt { set { _SetI( 36, value ); } }
        public string x_BelArt
        {
            get { return (string)_xGetI( 36 ); }
            set { _xSetI( 36, value ); }
        }
        /// <summary>
        /// Asks the wrapped record for a new record via CreateRecord and wraps the result in a new
        /// CBuchungszeilen; this instance keeps its own m_rec.
        /// </summary>
        public IBuchungszeilen CreateNewInstance()
        {
            return new CBuchungszeilen( m_rec.CreateRecord() );
        }
        /// <summary>
        /// Writes an empty string into every field from 1 up to and including FieldCount, for
        /// example fields 1 to 36 when FieldCount is 36; field 0 is never touched, and each write
        /// goes through _SetI, so the wrapped record decides how an empty string is stored in
        /// numeric or boolean fields.
        /// </summary>
        public void Init()
        { int lF, lMax;
            // FieldCount is read once before the loop, so the upper bound is whatever the wrapped
            // record reports at call time.
            lMax = FieldCount;
            for( lF = 1; lF <= lMax; lF++ )
                _SetI( lF, "" );
        }
    }
}
