/*
 * Gives typed, named access to the 28 address columns of one database record, in two forms.
 * CBelAdresse holds an IsaRecord and passes its navigation, search, import/export and field calls
 * to it. Its typed properties map each column name to a fixed 1-based field index and read or
 * write through GetI/SetI or the x-prefixed pair. CBelAdresse_Csv attaches a semicolon-separated
 * column list to a SqlCsvResult and exposes the same columns as text. It decodes on read and
 * normalizes then encodes on write, with an extra RecId column at position 0. Both classes give
 * each named column the same index, PrjNr at 1 through PeppolAddr at 28.
 */
using System;
using craftsMgt;
using craftsMgt.CsvObjects;
using saRecordLib;

namespace  craftsMgt.Database
{


  //-------------------------------------------------------------------------
  /// <summary>
  /// Wrapper around the saRecord object
  /// </summary>
  public class CBelAdresse : IBelAdresse
  {
    //-----------------------------------------------------------------------
    protected IsaRecord m_rec;


    /// <summary>
    /// Stores the given record without copying or checking it. Every member below works on this
    /// same object, so all reads and writes go to whatever row that record currently holds. A null
    /// record is accepted here and only fails with NullReferenceException on first use.
    /// </summary>
    public  CBelAdresse ( IsaRecord rec )
    {
      m_rec = rec;
    }


    //-----------------------------------------------------------------------
    // interface saRecord
    //
    protected object _GetI ( int nFieldIndex )
    {
      // The underscore helpers are the only route the typed properties below take to the record by
      // index. The plain pair uses GetI/SetI and the x pair uses xGetI/xSetI, so all property
      // access funnels through these four.
      return m_rec.GetI ( nFieldIndex );
    }

    protected object _xGetI ( int nFieldIndex )
    {
      return m_rec.xGetI ( nFieldIndex );
    }

    protected void _SetI ( int nFieldIndex, object pValue )
    {
      // pValue is this method's own parameter, so passing it by ref lets SetI change only that
      // local slot. Anything SetI writes back never reaches the property setter that called _SetI.
      m_rec.SetI ( nFieldIndex, ref pValue );
    }

    protected void _xSetI ( int nFieldIndex, object pValue )
    {
      // As with _SetI, a value written back by xSetI stays in the parameter and is dropped.
      m_rec.xSetI ( nFieldIndex, ref pValue );
    }



    /// <summary>
    /// Init uses this count as the last 1-based index it clears.
    /// </summary>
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

    /// <summary>
    /// Unlike the other counters this one is settable, and the value goes straight to the record
    /// with no range check against KeyCount here.
    /// </summary>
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



    //---------------------------------------------------------------
    public int FieldIndex ( string bsName )
    {
      // Lets callers look a column up by name; the typed properties below skip this lookup and use
      // fixed indexes instead.
      return m_rec.FieldIndex ( bsName );
    }

    //---------------------------------------------------------------
    public string FieldName ( int nIndex )
    {
      return m_rec.FieldName ( nIndex );
    }

    //---------------------------------------------------------------
    public int FieldType ( int nIndex )
    {
      return m_rec.FieldType ( nIndex );
    }

    //---------------------------------------------------------------
    public int FieldLen ( int nIndex )
    {
      return m_rec.FieldLen ( nIndex );
    }

    public int FieldDec ( int nIndex )
    {
      return m_rec.FieldDec ( nIndex );
    }

    public object Get ( string bsName )
    {
      return m_rec.Get ( bsName );
    }

    public void Set ( string bsName, ref object pValue )
    {
      // The incoming value is copied into a local before the call. Whatever the record writes back
      // through its ref parameter lands in that local, and the caller's pValue is left as it was.
      object value = pValue;
      m_rec.Set ( bsName, ref value );
    }

    public object xGet ( string bsName )
    {
      return m_rec.xGet ( bsName );
    }

    public void xSet ( string bsName, ref object pValue )
    {
      // Same copy-before-call as Set: changes the record makes to the ref argument don't flow back
      // to the caller.
      object value = pValue;
      m_rec.xSet ( bsName, ref value );
    }

    /// <summary>
    /// Navigation, refresh and write calls go straight to the record. No state is kept in this
    /// wrapper, so their effect on the current row is entirely the record's.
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

    public bool FindFirst ( string bsSearch, int nLen )
    {
      // Search text and length pass through untouched, and the boolean result is the record's.
      // This wrapper keeps no note of whether the last search matched.
      return m_rec.FindFirst ( bsSearch, nLen );
    }

    public bool FindLast ( string bsSearch, int nLen )
    {
      return m_rec.FindLast ( bsSearch, nLen );
    }

    public bool SeekTo ( int lRecno )
    {
      // Takes a record number, for instance one read earlier from Recno; nothing is validated
      // here.
      return m_rec.SeekTo( lRecno );
    }

    public bool FindAndSave ( string bsSearch, int nLen )
    {
      return m_rec.FindAndSave ( bsSearch, nLen );
    }

    public object GetI ( int nFieldIndex )
    {
      return m_rec.GetI ( nFieldIndex );
    }

    public void SetI ( int nFieldIndex, ref object pValue )
    {
      // Unlike Set and xSet, the caller's own variable is passed on by ref. A value the record
      // writes back into pValue therefore becomes visible to the caller.
      m_rec.SetI ( nFieldIndex, ref pValue );
    }

    public object xGetI ( int nFieldIndex )
    {
      return m_rec.xGetI ( nFieldIndex );
    }

    public void xSetI ( int nFieldIndex, ref object pValue )
    {
      // Passes the caller's variable by ref like SetI, so write-backs reach the caller here too.
      m_rec.xSetI ( nFieldIndex, ref pValue );
    }


    public string TableName
    {
      get { return m_rec.TableName; }
      set { }
    }

    public bool CopyBufferFrom ( object pSourceRecord )
    {
      // The source object reaches the record exactly as given; a CBelAdresse passed here is not
      // unwrapped by this method.
      return m_rec.CopyBufferFrom ( pSourceRecord );
    }

    public IsaRecord CreateRecord()
    {
      // Returns a new wrapper around a fresh record obtained from the wrapped one, so callers get
      // a CBelAdresse even through the IsaRecord-typed signature.
      return CreateNewInstance();
    }

    public string GenExportHeader ( int lTrenner )
    {
      // lTrenner and bHochkomma are forwarded unchanged; the header and line layout come entirely
      // from the record.
      return m_rec.GenExportHeader ( lTrenner );
    }

    public string GenExportLine ( int lTrenner, bool bHochkomma )
    {
      return m_rec.GenExportLine ( lTrenner, bHochkomma );
    }

    public bool ScanImportLine ( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
    {
      // All four arguments go to the record unchanged and its result is returned as is; nothing
      // here checks the line first.
      return m_rec.ScanImportLine ( bsLine, bsFields, lTrenner, bHochkomma );
    }

    public IsaRecord innerRecord
    {
      // Exposes the wrapped record itself, not a copy. Calls made on it affect the same row this
      // wrapper reads and writes.
      get { return m_rec; }
    }

    public string  GetKeyExpression ( int  nIndex )
    {
      return m_rec.GetKeyExpression ( nIndex );
    }


    #region interface IBelAdresse property accessors

    /// <summary>
    /// Each column gets three accessors sharing one fixed index. m_ reads and writes through
    /// GetI/SetI, x_ goes through xGetI/xSetI, and o_ is write-only and takes any object. PrjNr
    /// sits at index 1, and no typed property uses index 0. The getter casts the returned object to
    /// string, so a non-string value from the record throws InvalidCastException while null comes
    /// back as null.
    /// </summary>
    public  System.String m_PrjNr
    {
      get
      {
        return (System.String) _GetI ( 1 );
      }
      set
      {
        _SetI ( 1, value );
      }
    }

    /// <summary>
    /// Write-only counterpart without the string type, so any object can be stored at index 1. A
    /// value that is not a string will then make the m_PrjNr getter throw.
    /// </summary>
    public  object o_PrjNr
    {
      set { _SetI ( 1, value ); }
    }

    /// <summary>
    /// Same index 1 as m_PrjNr, but read and written through xGetI/xSetI instead of GetI/SetI.
    /// </summary>
    public  System.String x_PrjNr
    {
      get
      {
        return (System.String) _xGetI ( 1 );
      }
      set
      {
        _xSetI ( 1, value );
      }
    }

    public  System.String m_BelArt
    {
      get
      {
        return (System.String) _GetI ( 2 );
      }
      set
      {
        _SetI ( 2, value );
      }
    }

    public  object o_BelArt
    {
      set { _SetI ( 2, value ); }
    }

    public  System.String x_BelArt
    {
      get
      {
        return (System.String) _xGetI ( 2 );
      }
      set
      {
        _xSetI ( 2, value );
      }
    }

    public  System.String m_BelNr
    {
      get
      {
        return (System.String) _GetI ( 3 );
      }
      set
      {
        _SetI ( 3, value );
      }
    }

    public  object o_BelNr
    {
      set { _SetI ( 3, value ); }
    }

    public  System.String x_BelNr
    {
      get
      {
        return (System.String) _xGetI ( 3 );
      }
      set
      {
        _xSetI ( 3, value );
      }
    }

    public  System.String m_LfdNr
    {
      get
      {
        return (System.String) _GetI ( 4 );
      }
      set
      {
        _SetI ( 4, value );
      }
    }

    public  object o_LfdNr
    {
      set { _SetI ( 4, value ); }
    }

    public  System.String x_LfdNr
    {
      get
      {
        return (System.String) _xGetI ( 4 );
      }
      set
      {
        _xSetI ( 4, value );
      }
    }

    public  System.String m_DestDebNr
    {
      get
      {
        return (System.String) _GetI ( 5 );
      }
      set
      {
        _SetI ( 5, value );
      }
    }

    public  object o_DestDebNr
    {
      set { _SetI ( 5, value ); }
    }

    public  System.String x_DestDebNr
    {
      get
      {
        return (System.String) _xGetI ( 5 );
      }
      set
      {
        _xSetI ( 5, value );
      }
    }

    /// <summary>
    /// This is the only non-string column here, and its getter unboxes with (int). The record must
    /// return a boxed int at index 6: null throws NullReferenceException, and any other boxed type,
    /// even a long, throws InvalidCastException.
    /// </summary>
    public  int m_DestTyp
    {
      get
      {
        return (int) _GetI ( 6 );
      }
      set
      {
        _SetI ( 6, (object) value );
      }
    }

    /// <summary>
    /// Accepts any object for index 6, including types the m_DestTyp getter cannot unbox.
    /// </summary>
    public  object o_DestTyp
    {
      set { _SetI ( 6, value ); }
    }

    /// <summary>
    /// Same unboxing rule as m_DestTyp, applied to what xGetI returns.
    /// </summary>
    public  int x_DestTyp
    {
      get
      {
        return (int) _xGetI ( 6 );
      }
      set
      {
        _xSetI ( 6, (object) value );
      }
    }

    public  System.String m_Suchen
    {
      get
      {
        return (System.String) _GetI ( 7 );
      }
      set
      {
        _SetI ( 7, value );
      }
    }

    public  object o_Suchen
    {
      set { _SetI ( 7, value ); }
    }

    public  System.String x_Suchen
    {
      get
      {
        return (System.String) _xGetI ( 7 );
      }
      set
      {
        _xSetI ( 7, value );
      }
    }

    public  System.String m_Anrede
    {
      get
      {
        return (System.String) _GetI ( 8 );
      }
      set
      {
        _SetI ( 8, value );
      }
    }

    public  object o_Anrede
    {
      set { _SetI ( 8, value ); }
    }

    public  System.String x_Anrede
    {
      get
      {
        return (System.String) _xGetI ( 8 );
      }
      set
      {
        _xSetI ( 8, value );
      }
    }

    public  System.String m_Vorname
    {
      get
      {
        return (System.String) _GetI ( 9 );
      }
      set
      {
        _SetI ( 9, value );
      }
    }

    public  object o_Vorname
    {
      set { _SetI ( 9, value ); }
    }

    public  System.String x_Vorname
    {
      get
      {
        return (System.String) _xGetI ( 9 );
      }
      set
      {
        _xSetI ( 9, value );
      }
    }

    public  System.String m_Name1
    {
      get
      {
        return (System.String) _GetI ( 10 );
      }
      set
      {
        _SetI ( 10, value );
      }
    }

    public  object o_Name1
    {
      set { _SetI ( 10, value ); }
    }

    public  System.String x_Name1
    {
      get
      {
        return (System.String) _xGetI ( 10 );
      }
      set
      {
        _xSetI ( 10, value );
      }
    }

    public  System.String m_Name2
    {
      get
      {
        return (System.String) _GetI ( 11 );
      }
      set
      {
        _SetI ( 11, value );
      }
    }

    public  object o_Name2
    {
      set { _SetI ( 11, value ); }
    }

    public  System.String x_Name2
    {
      get
      {
        return (System.String) _xGetI ( 11 );
      }
      set
      {
        _xSetI ( 11, value );
      }
    }

    public  System.String m_Branche
    {
      get
      {
        return (System.String) _GetI ( 12 );
      }
      set
      {
        _SetI ( 12, value );
      }
    }

    public  object o_Branche
    {
      set { _SetI ( 12, value ); }
    }

    public  System.String x_Branche
    {
      get
      {
        return (System.String) _xGetI ( 12 );
      }
      set
      {
        _xSetI ( 12, value );
      }
    }

    public  System.String m_Strasse
    {
      get
      {
        return (System.String) _GetI ( 13 );
      }
      set
      {
        _SetI ( 13, value );
      }
    }

    public  object o_Strasse
    {
      set { _SetI ( 13, value ); }
    }

    public  System.String x_Strasse
    {
      get
      {
        return (System.String) _xGetI ( 13 );
      }
      set
      {
        _xSetI ( 13, value );
      }
    }

    public  System.String m_Ort
    {
      get
      {
        return (System.String) _GetI ( 14 );
      }
      set
      {
        _SetI ( 14, value );
      }
    }

    public  object o_Ort
    {
      set { _SetI ( 14, value ); }
    }

    public  System.String x_Ort
    {
      get
      {
        return (System.String) _xGetI ( 14 );
      }
      set
      {
        _xSetI ( 14, value );
      }
    }

    public  System.String m_Plz
    {
      get
      {
        return (System.String) _GetI ( 15 );
      }
      set
      {
        _SetI ( 15, value );
      }
    }

    public  object o_Plz
    {
      set { _SetI ( 15, value ); }
    }

    public  System.String x_Plz
    {
      get
      {
        return (System.String) _xGetI ( 15 );
      }
      set
      {
        _xSetI ( 15, value );
      }
    }

    public  System.String m_PlzSub
    {
      get
      {
        return (System.String) _GetI ( 16 );
      }
      set
      {
        _SetI ( 16, value );
      }
    }

    public  object o_PlzSub
    {
      set { _SetI ( 16, value ); }
    }

    public  System.String x_PlzSub
    {
      get
      {
        return (System.String) _xGetI ( 16 );
      }
      set
      {
        _xSetI ( 16, value );
      }
    }

    public  System.String m_zuHaenden
    {
      get
      {
        return (System.String) _GetI ( 17 );
      }
      set
      {
        _SetI ( 17, value );
      }
    }

    public  object o_zuHaenden
    {
      set { _SetI ( 17, value ); }
    }

    public  System.String x_zuHaenden
    {
      get
      {
        return (System.String) _xGetI ( 17 );
      }
      set
      {
        _xSetI ( 17, value );
      }
    }

    public  System.String m_BrAnrede
    {
      get
      {
        return (System.String) _GetI ( 18 );
      }
      set
      {
        _SetI ( 18, value );
      }
    }

    public  object o_BrAnrede
    {
      set { _SetI ( 18, value ); }
    }

    public  System.String x_BrAnrede
    {
      get
      {
        return (System.String) _xGetI ( 18 );
      }
      set
      {
        _xSetI ( 18, value );
      }
    }

    public  System.String m_BrGruss
    {
      get
      {
        return (System.String) _GetI ( 19 );
      }
      set
      {
        _SetI ( 19, value );
      }
    }

    public  object o_BrGruss
    {
      set { _SetI ( 19, value ); }
    }

    public  System.String x_BrGruss
    {
      get
      {
        return (System.String) _xGetI ( 19 );
      }
      set
      {
        _xSetI ( 19, value );
      }
    }

    public  System.String m_Telefon1
    {
      get
      {
        return (System.String) _GetI ( 20 );
      }
      set
      {
        _SetI ( 20, value );
      }
    }

    public  object o_Telefon1
    {
      set { _SetI ( 20, value ); }
    }

    public  System.String x_Telefon1
    {
      get
      {
        return (System.String) _xGetI ( 20 );
      }
      set
      {
        _xSetI ( 20, value );
      }
    }

    public  System.String m_Telefon2
    {
      get
      {
        return (System.String) _GetI ( 21 );
      }
      set
      {
        _SetI ( 21, value );
      }
    }

    public  object o_Telefon2
    {
      set { _SetI ( 21, value ); }
    }

    public  System.String x_Telefon2
    {
      get
      {
        return (System.String) _xGetI ( 21 );
      }
      set
      {
        _xSetI ( 21, value );
      }
    }

    public  System.String m_FaxNummer
    {
      get
      {
        return (System.String) _GetI ( 22 );
      }
      set
      {
        _SetI ( 22, value );
      }
    }

    public  object o_FaxNummer
    {
      set { _SetI ( 22, value ); }
    }

    public  System.String x_FaxNummer
    {
      get
      {
        return (System.String) _xGetI ( 22 );
      }
      set
      {
        _xSetI ( 22, value );
      }
    }

    public  System.String m_EMail
    {
      get
      {
        return (System.String) _GetI ( 23 );
      }
      set
      {
        _SetI ( 23, value );
      }
    }

    public  object o_EMail
    {
      set { _SetI ( 23, value ); }
    }

    public  System.String x_EMail
    {
      get
      {
        return (System.String) _xGetI ( 23 );
      }
      set
      {
        _xSetI ( 23, value );
      }
    }

    public  System.String m_FibuKonto
    {
      get
      {
        return (System.String) _GetI ( 24 );
      }
      set
      {
        _SetI ( 24, value );
      }
    }

    public  object o_FibuKonto
    {
      set { _SetI ( 24, value ); }
    }

    public  System.String x_FibuKonto
    {
      get
      {
        return (System.String) _xGetI ( 24 );
      }
      set
      {
        _xSetI ( 24, value );
      }
    }

    public  System.String m_UstId1
    {
      get
      {
        return (System.String) _GetI ( 25 );
      }
      set
      {
        _SetI ( 25, value );
      }
    }

    public  object o_UstId1
    {
      set { _SetI ( 25, value ); }
    }

    public  System.String x_UstId1
    {
      get
      {
        return (System.String) _xGetI ( 25 );
      }
      set
      {
        _xSetI ( 25, value );
      }
    }

    public  System.String m_Land
    {
      get
      {
        return (System.String) _GetI ( 26 );
      }
      set
      {
        _SetI ( 26, value );
      }
    }

    public  object o_Land
    {
      set { _SetI ( 26, value ); }
    }

    public  System.String x_Land
    {
      get
      {
        return (System.String) _xGetI ( 26 );
      }
      set
      {
        _xSetI ( 26, value );
      }
    }

    public  System.String m_LandName
    {
      get
      {
        return (System.String) _GetI ( 27 );
      }
      set
      {
        _SetI ( 27, value );
      }
    }

    public  object o_LandName
    {
      set { _SetI ( 27, value ); }
    }

    public  System.String x_LandName
    {
      get
      {
        return (System.String) _xGetI ( 27 );
      }
      set
      {
        _xSetI ( 27, value );
      }
    }

    /// <summary>
    /// Index 28 is the highest index any typed property uses.
    /// </summary>
    public  System.String m_PeppolAddr
    {
      get
      {
        return (System.String) _GetI ( 28 );
      }
      set
      {
        _SetI ( 28, value );
      }
    }

    public  object o_PeppolAddr
    {
      set { _SetI ( 28, value ); }
    }

    public  System.String x_PeppolAddr
    {
      get
      {
        return (System.String) _xGetI ( 28 );
      }
      set
      {
        _xSetI ( 28, value );
      }
    }
    #endregion

    public IBelAdresse CreateNewInstance()
    {
      // The result of the record's CreateRecord is cast to IsaRecord before wrapping. If it is
      // some other type, the cast throws InvalidCastException and no wrapper is built.
      return new CBelAdresse ((IsaRecord) m_rec.CreateRecord() );
    }
    /// <summary>
    /// Writes an empty string at every index from 1 through FieldCount, the numbering the typed
    /// properties use, and leaves index 0 alone. With a FieldCount of 28, it makes 28 calls ending
    /// at PeppolAddr; with 0, the loop does not run.
    /// </summary>
    public void Init()
    {
        // Read once before the loop, so the bound stays fixed for all the writes.
        int   lFieldCount = this.FieldCount;
        for ( int lDummy = 1; lDummy <= lFieldCount; lDummy++ )
        {
          _SetI ( lDummy, "" );
        }
    }
  }

  //-------------------------------------------------------------------------
  /// <summary>
  /// Wrapper around SqlCsvResult
  /// </summary>
  public class CBelAdresse_Csv : SqlCsvResult
  {
    //-----------------------------------------------------------------------
    public CBelAdresse_Csv( )
    {
      // Defines the CSV columns by position: RecId is 0, and PrjNr through PeppolAddr are 1 to 28,
      // the same indexes CBelAdresse uses. Every accessor below uses a hard-coded position, so
      // inserting or reordering a name in this string changes which column each accessor reaches.
      Attach ( "RecId;PrjNr;BelArt;BelNr;LfdNr;DestDebNr;DestTyp;Suchen;Anrede;Vorname;Name1;Name2;Branche;Strasse;Ort;Plz;PlzSub;zuHaenden;BrAnrede;BrGruss;Telefon1;Telefon2;FaxNummer;EMail;FibuKonto;UstId1;Land;LandName;PeppolAddr");
    }

    //-----------------------------------------------------------------------
    // Typed Field Access
	  //
    
    public  int RecId
    {
		  get 
		  { 
        // The text at position 0 is turned into an int by StringToInt, with no csvDecode step.
        return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
		  }
		  set	
		  { 
        // Written with the int's own ToString, so 42 is stored as "42".
        setFieldValue( 0, value.ToString() );
		  }
    }

    public  string      m_PrjNr
    {
		  get
		  {
			  // Decodes the stored CSV text, passing false as the second argument. The stored form
			  // itself is available through core_PrjNr.
			  return craftsMgtTools.csvDecode( getFieldValue( 1 ), false );
		  }
		  set
	    {
		    // The value is normalized first, with 8 passed to NormalizeString, and only then
		    // encoded. That number therefore applies to the caller's plain text, not to anything
		    // csvEncode adds. Every m_ string setter follows this order with its own number, e.g.
		    // 2 for BelArt, 15 for DestDebNr.
		    setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 8 ) ));
	    }
    }

    /// <summary>
    /// Reads and writes the stored text with no decoding, normalizing or encoding. A value set here
    /// should already be in the encoded form that m_PrjNr decodes.
    /// </summary>
    public  string      core_PrjNr	
    {
		  get 
		  { 
			  return getFieldValue( 1 );
		  }
		  set	
      {
        setFieldValue( 1, value);
      }
    }
    public  string      m_BelArt
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 2 ), false );
		  }
		  set
	    {
		    setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 2 ) ));
	    }
    }

    public  string      core_BelArt	
    {
		  get 
		  { 
			  return getFieldValue( 2 );
		  }
		  set	
      {
        setFieldValue( 2, value);
      }
    }
    public  string      m_BelNr
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 3 ), false );
		  }
		  set
	    {
		    setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 8 ) ));
	    }
    }

    public  string      core_BelNr	
    {
		  get 
		  { 
			  return getFieldValue( 3 );
		  }
		  set	
      {
        setFieldValue( 3, value);
      }
    }
    public  string      m_LfdNr
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 4 ), false );
		  }
		  set
	    {
		    // LfdNr is given 1, the smallest number passed to NormalizeString in this class.
		    setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 1 ) ));
	    }
    }

    public  string      core_LfdNr	
    {
		  get 
		  { 
			  return getFieldValue( 4 );
		  }
		  set	
      {
        setFieldValue( 4, value);
      }
    }
    public  string      m_DestDebNr
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 5 ), false );
		  }
		  set
	    {
		    // DestDebNr, FibuKonto and UstId1 all pass 15 to NormalizeString.
		    setFieldValue( 5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 15 ) ));
	    }
    }

    public  string      core_DestDebNr	
    {
		  get 
		  { 
			  return getFieldValue( 5 );
		  }
		  set	
      {
        setFieldValue( 5, value);
      }
    }

    /// <summary>
    /// Stored as text like every other column. It is converted with StringToInt on read and
    /// IntToString on write, without the csvDecode/csvEncode step the string columns get.
    /// </summary>
    public  int m_DestTyp
    {
		  get 
		  { 
        return craftsMgtTools.StringToInt( getFieldValue( 6 ) );
		  }
		  set	
		  { 
        setFieldValue( 6, craftsMgtTools.IntToString( value ) );
		  }
    }

    /// <summary>
    /// Raw text at position 6, bypassing both integer conversions.
    /// </summary>
    public  string      core_DestTyp	
    {
		  get 
		  { 
			  return getFieldValue( 6 );
		  }
		  set	
      {
        setFieldValue( 6, value);
      }
    }
    public  string      m_Suchen
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 7 ), false );
		  }
		  set
	    {
		    // Suchen passes 40, the same number PeppolAddr uses.
		    setFieldValue( 7, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 40 ) ));
	    }
    }

    public  string      core_Suchen	
    {
		  get 
		  { 
			  return getFieldValue( 7 );
		  }
		  set	
      {
        setFieldValue( 7, value);
      }
    }
    public  string      m_Anrede
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 8 ), false );
		  }
		  set
	    {
		    setFieldValue( 8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Anrede	
    {
		  get 
		  { 
			  return getFieldValue( 8 );
		  }
		  set	
      {
        setFieldValue( 8, value);
      }
    }
    public  string      m_Vorname
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 9 ), false );
		  }
		  set
	    {
		    setFieldValue( 9, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Vorname	
    {
		  get 
		  { 
			  return getFieldValue( 9 );
		  }
		  set	
      {
        setFieldValue( 9, value);
      }
    }
    public  string      m_Name1
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 10 ), false );
		  }
		  set
	    {
		    setFieldValue( 10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Name1	
    {
		  get 
		  { 
			  return getFieldValue( 10 );
		  }
		  set	
      {
        setFieldValue( 10, value);
      }
    }
    public  string      m_Name2
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 11 ), false );
		  }
		  set
	    {
		    setFieldValue( 11, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Name2	
    {
		  get 
		  { 
			  return getFieldValue( 11 );
		  }
		  set	
      {
        setFieldValue( 11, value);
      }
    }
    public  string      m_Branche
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 12 ), false );
		  }
		  set
	    {
		    setFieldValue( 12, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Branche	
    {
		  get 
		  { 
			  return getFieldValue( 12 );
		  }
		  set	
      {
        setFieldValue( 12, value);
      }
    }
    public  string      m_Strasse
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 13 ), false );
		  }
		  set
	    {
		    setFieldValue( 13, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Strasse	
    {
		  get 
		  { 
			  return getFieldValue( 13 );
		  }
		  set	
      {
        setFieldValue( 13, value);
      }
    }
    public  string      m_Ort
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 14 ), false );
		  }
		  set
	    {
		    setFieldValue( 14, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_Ort	
    {
		  get 
		  { 
			  return getFieldValue( 14 );
		  }
		  set	
      {
        setFieldValue( 14, value);
      }
    }
    public  string      m_Plz
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 15 ), false );
		  }
		  set
	    {
		    // Plz and PlzSub are separate positions, 15 and 16, passing 8 and 2 to
		    // NormalizeString.
		    setFieldValue( 15, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 8 ) ));
	    }
    }

    public  string      core_Plz	
    {
		  get 
		  { 
			  return getFieldValue( 15 );
		  }
		  set	
      {
        setFieldValue( 15, value);
      }
    }
    public  string      m_PlzSub
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 16 ), false );
		  }
		  set
	    {
		    setFieldValue( 16, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 2 ) ));
	    }
    }

    public  string      core_PlzSub	
    {
		  get 
		  { 
			  return getFieldValue( 16 );
		  }
		  set	
      {
        setFieldValue( 16, value);
      }
    }
    public  string      m_zuHaenden
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 17 ), false );
		  }
		  set
	    {
		    setFieldValue( 17, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_zuHaenden	
    {
		  get 
		  { 
			  return getFieldValue( 17 );
		  }
		  set	
      {
        setFieldValue( 17, value);
      }
    }
    public  string      m_BrAnrede
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 18 ), false );
		  }
		  set
	    {
		    setFieldValue( 18, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_BrAnrede	
    {
		  get 
		  { 
			  return getFieldValue( 18 );
		  }
		  set	
      {
        setFieldValue( 18, value);
      }
    }
    public  string      m_BrGruss
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 19 ), false );
		  }
		  set
	    {
		    setFieldValue( 19, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_BrGruss	
    {
		  get 
		  { 
			  return getFieldValue( 19 );
		  }
		  set	
      {
        setFieldValue( 19, value);
      }
    }
    public  string      m_Telefon1
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 20 ), false );
		  }
		  set
	    {
		    // The two telephone columns and FaxNummer all pass 20.
		    setFieldValue( 20, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 20 ) ));
	    }
    }

    public  string      core_Telefon1	
    {
		  get 
		  { 
			  return getFieldValue( 20 );
		  }
		  set	
      {
        setFieldValue( 20, value);
      }
    }
    public  string      m_Telefon2
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 21 ), false );
		  }
		  set
	    {
		    setFieldValue( 21, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 20 ) ));
	    }
    }

    public  string      core_Telefon2	
    {
		  get 
		  { 
			  return getFieldValue( 21 );
		  }
		  set	
      {
        setFieldValue( 21, value);
      }
    }
    public  string      m_FaxNummer
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 22 ), false );
		  }
		  set
	    {
		    setFieldValue( 22, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 20 ) ));
	    }
    }

    public  string      core_FaxNummer	
    {
		  get 
		  { 
			  return getFieldValue( 22 );
		  }
		  set	
      {
        setFieldValue( 22, value);
      }
    }
    public  string      m_EMail
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 23 ), false );
		  }
		  set
	    {
		    // EMail passes 80, the largest number given to NormalizeString in this class.
		    setFieldValue( 23, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 80 ) ));
	    }
    }

    public  string      core_EMail	
    {
		  get 
		  { 
			  return getFieldValue( 23 );
		  }
		  set	
      {
        setFieldValue( 23, value);
      }
    }
    public  string      m_FibuKonto
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 24 ), false );
		  }
		  set
	    {
		    setFieldValue( 24, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 15 ) ));
	    }
    }

    public  string      core_FibuKonto	
    {
		  get 
		  { 
			  return getFieldValue( 24 );
		  }
		  set	
      {
        setFieldValue( 24, value);
      }
    }
    public  string      m_UstId1
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 25 ), false );
		  }
		  set
	    {
		    setFieldValue( 25, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 15 ) ));
	    }
    }

    public  string      core_UstId1	
    {
		  get 
		  { 
			  return getFieldValue( 25 );
		  }
		  set	
      {
        setFieldValue( 25, value);
      }
    }
    public  string      m_Land
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 26 ), false );
		  }
		  set
	    {
		    // Land passes 10, while LandName at position 27 passes 50.
		    setFieldValue( 26, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 10 ) ));
	    }
    }

    public  string      core_Land	
    {
		  get 
		  { 
			  return getFieldValue( 26 );
		  }
		  set	
      {
        setFieldValue( 26, value);
      }
    }
    public  string      m_LandName
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 27 ), false );
		  }
		  set
	    {
		    setFieldValue( 27, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 50 ) ));
	    }
    }

    public  string      core_LandName	
    {
		  get 
		  { 
			  return getFieldValue( 27 );
		  }
		  set	
      {
        setFieldValue( 27, value);
      }
    }
    public  string      m_PeppolAddr
    {
		  get
		  {
			  return craftsMgtTools.csvDecode( getFieldValue( 28 ), false );
		  }
		  set
	    {
		    // PeppolAddr at position 28 is the last of the 29 attached columns; it passes 40
		    // before encoding.
		    setFieldValue( 28, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString ( value, 40 ) ));
	    }
    }

    public  string      core_PeppolAddr	
    {
		  get 
		  { 
			  return getFieldValue( 28 );
		  }
		  set	
      {
        // Like every core_ setter, this stores the given text at position 28 exactly as passed.
        setFieldValue( 28, value);
      }
    }
  }
}
