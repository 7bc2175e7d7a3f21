/*
 * Wraps an IsaRecord and exposes one customer-project pricing record through it. Every IsaRecord
 * member forwards to the wrapped record, and the typed properties map fixed field positions 1 to
 * 25 onto it. Each field comes in three forms: an m_ property read and written through GetI/SetI
 * with a cast, a write-only o_ property that takes any object, and an x_ property that goes
 * through the external accessors xGetI/xSetI. The wrapper keeps no data of its own, so
 * positioning, buffering and field conversion all happen in the wrapped record. A value read after
 * GoNext, FindFirst or SeekTo reflects whichever row that record now holds.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using saRecordLib;
using craftsMgt;
using System.Runtime.Versioning;

namespace craftsMgt.Database
{
  //**********************************************************
  // Beschreibung:  Kunden-Projekt-Preisierung 
  //**********************************************************
  public class CKundenProjektPreise : IKundenProjektPreise, IsaRecord
  {
    /// <summary>
    /// The record every call delegates to, assigned by the constructor and returned as is by
    /// innerRecord, so code holding either one works on the same buffer and position.
    /// </summary>
    protected IsaRecord m_rec;

    /// <summary>
    /// rec must not be null: it is stored as given without a check, and every member dereferences
    /// m_rec.
    /// </summary>
    public CKundenProjektPreise( IsaRecord rec )
    {
      m_rec = rec;
    }

    /// <summary>
    /// Helper for the typed getters; it returns the raw boxed value, which each property then
    /// unboxes with its own cast.
    /// </summary>
    protected object _GetI( int nFieldIndex ) { return m_rec.GetI( nFieldIndex ); }

    protected object _xGetI( int nFieldIndex ) { return m_rec.xGetI( nFieldIndex ); }

    /// <summary>
    /// pValue arrives by value and is handed to SetI by ref, so anything the wrapped record writes
    /// back through that ref changes only this local parameter and never reaches the property
    /// setter that called it.
    /// </summary>
    protected void _SetI( int nFieldIndex, object pValue ) { 	m_rec.SetI( nFieldIndex, ref pValue ); }

    /// <summary>
    /// Same as _SetI but through the external setter xSetI, which the x_ properties use.
    /// </summary>
    protected void _xSetI( int nFieldIndex, object pValue ) { m_rec.xSetI( nFieldIndex, ref pValue ); }

    //*** ISaRecord ***

    public int      FieldCount { get { return m_rec.FieldCount; } }                     //Anzahl der Felder
    public int      KeyCount   { get { return m_rec.KeyCount; } }                       //Anzahl weiterer Schlüssel
    /// <summary>
    /// CurrentKey is not cached here; assigning it goes straight to the wrapped record, and reading
    /// it returns whatever that record reports.
    /// </summary>
    public int      CurrentKey { get { return m_rec.CurrentKey;  } set { m_rec.CurrentKey = value; } }
    public int      Recno { get { return m_rec.Recno; } }                               //Datensatznummer
    public int      BufferAddr { get { return m_rec.BufferAddr; } }                     //interne Puffer-Adresse
    public int      DbHandle { get { return m_rec.DbHandle; } }

    /** Sucht den Feldindex in der aktuellen Tabelle */
    public int   FieldIndex( string bsName ) { return m_rec.FieldIndex( bsName ); }

    /** Liefert den Feldnamen des Feldindex's */
    public string FieldName( int nIndex ) { 	return m_rec.FieldName( nIndex ); }

    /** Liefert den Feldtyp*/
    public int 	  FieldType( int nIndex ) { return m_rec.FieldType( nIndex ); }
  
    /** Liefert die Feldlänge */
    public int    FieldLen( int nIndex ) { 	return m_rec.FieldLen( nIndex ); }

    /** Liefert die Anzahl der Nachkommastellen - nur für numerische Felder */
    public int    FieldDec( int nIndex ) { return m_rec.FieldDec( nIndex ); }

    /** Liefert den Feldinhalt - Zeichenkette */
    public object Get( string bsName )  	{ return m_rec.Get( bsName ); }

    /** Setzt den Feldinhalt - Zeichenkette */
    public void Set( string bsName, ref object pValue ) 	{  object value = pValue; m_rec.Set( bsName, ref value ); }

    /** Liefert den extern Feldinhalt - Zeichenkette */
    public object xGet( string bsName ) { return m_rec.xGet( bsName ); }

    /** Setzt den extern Feldinhalt - Zeichenkette */
    public void   xSet( string bsName, ref object pValue ) 	{  object value = pValue; m_rec.xSet( bsName, ref value ); }

    /** Satz-Operationen*/
    public void GoTop() 	{ m_rec.GoTop(); }

    /// <summary>
    /// The navigation calls forward without checks, so what happens at the first or last row or on
    /// an empty table is decided entirely by the wrapped record.
    /// </summary>
    public void GoBottom() { m_rec.GoBottom(); }

    public void GoNext() 	 {  m_rec.GoNext(); }

    public void GoPrev() { m_rec.GoPrev(); }

    public void Refresh() { m_rec.Refresh(); }

    /// <summary>
    /// None of the typed setters calls Update or Insert; their changes stay in the wrapped record
    /// until the caller issues one of these.
    /// </summary>
    public void Update() 	{	m_rec.Update(); }

    public void Insert() { m_rec.Insert(); }

    public void Delete() { m_rec.Delete(); }

    /** sucht in aktueller Tabelle den Schlüssel im Puffer */
    public bool FindFirst( string bsSearch, int nLen ) { return m_rec.FindFirst( bsSearch, nLen ); }

    /** sucht in aktueller Tabelle letzten Schlüssel im Puffer */
    public bool FindLast( string bsSearch, int nLen ) { return m_rec.FindLast( bsSearch, nLen ); }

    /// <summary>
    /// The bool result is passed back unchanged from the wrapped record; this wrapper does not move
    /// or re-read anything on a false result.
    /// </summary>
    public bool SeekTo( int lRecno ) { return m_rec.SeekTo( lRecno ); }

    public bool FindAndSave( string bsSearch, int nLen ) { return m_rec.FindAndSave( bsSearch, nLen ); }

    /** Liefert den extern Feldinhalt - Zeichenkette, int - Index */
    public object GetI( int nFieldIndex ) 	{ return m_rec.GetI( nFieldIndex ); }

    /** Setzt den Feldinhalt - Zeichenkette, int - Index*/
    public void SetI( int nFieldIndex, ref object pValue ) 	{ 	 m_rec.SetI( nFieldIndex, ref pValue ); }

    /** Liefert den extern Feldinhalt - Zeichenkette, int - Index */
    public object xGetI( int nFieldIndex )	{ return m_rec.xGetI( nFieldIndex ); }

    /** Setzt den extern Feldinhalt - Zeichenkette, int - Index */
    public void xSetI( int nFieldIndex, ref object pValue ) 	{ 	 m_rec.xSetI( nFieldIndex, ref pValue ); }

    /** erweiterter Tabellendeskriptor */
    public string TableName 	 {  get { return m_rec.TableName; } set { ; } }

    /// <summary>
    /// The source object is forwarded unchanged; no unwrapping to innerRecord is done here.
    /// </summary>
    public bool CopyBufferFrom( object pSourceRecord ) { return m_rec.CopyBufferFrom( pSourceRecord ); }

    /// <summary>
    /// Goes through CreateNewInstance instead of returning m_rec.CreateRecord() directly, so the
    /// new record is wrapped in another CKundenProjektPreise and callers that only see IsaRecord
    /// still get the typed class.
    /// </summary>
    public IsaRecord CreateRecord() { return this.CreateNewInstance(); }

    /** Feldtrennung Text-Datenaustausch */
    public string GenExportHeader( int lTrenner ) { return m_rec.GenExportHeader( lTrenner ); }

    /// <summary>
    /// The separator and quote flag are forwarded as given; the columns and their order come from
    /// the wrapped record, not from the properties of this class.
    /// </summary>
    public string GenExportLine( int lTrenner, bool bHochkomma ) { 	return m_rec.GenExportLine( lTrenner, bHochkomma); }

    /// <summary>
    /// The bool result comes straight from the wrapped record; the typed properties play no part in
    /// the import.
    /// </summary>
    public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma ) { return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ); }

    /** the IsaRecord interface of this data class */
    public IsaRecord innerRecord { get { return m_rec; } }

    /** special function to retrieve a key expression mostly used in association with a grid control */
    public string GetKeyExpression( int nIndex )  { return m_rec.GetKeyExpression( nIndex ); }

      // member functions and attributes
      public int m_Table
      {
          // Field positions are one-based and hard-coded in three properties per field (m_, o_,
          // x_), so they must stay in step with the wrapped record's field order. The cast unboxes
          // the value from GetI and succeeds only if it is boxed as exactly an int; null gives a
          // NullReferenceException and any other type an InvalidCastException.
          get { return (int) _GetI( 1); }
          set { _SetI( 1, value); }
      }
      /// <summary>
      /// The o_ setters skip the typed cast and pass any object, including null or a string, to the
      /// same position; any conversion is left to SetI.
      /// </summary>
      public object o_Table
      {
          set { _SetI( 1, value ); }
      }
      /// <summary>
      /// Reads and writes the same position 1 as m_Table, but through the external accessors.
      /// </summary>
      public int x_Table
      {
          get { return (int) _xGetI( 1); }
          set { _xSetI( 1, value); }
      }
      public string m_Key
      {
          // A string cast lets null through, unlike the int, bool and double casts, so m_Key
          // returns null if GetI yields null instead of throwing.
          get { return (string) _GetI( 2); }
          set { _SetI( 2, value); }
      }
      public object o_Key
      {
          set { _SetI( 2, value ); }
      }
      public string x_Key
      {
          get { return (string) _xGetI( 2); }
          set { _xSetI( 2, value); }
      }
      public string m_LkzNr
      {
          get { return (string) _GetI( 3); }
          set { _SetI( 3, value); }
      }
      public object o_LkzNr
      {
          set { _SetI( 3, value ); }
      }
      public string x_LkzNr
      {
          get { return (string) _xGetI( 3); }
          set { _xSetI( 3, value); }
      }
      public string m_AblDatum
      {
          get { return (string) _GetI( 4); }
          set { _SetI( 4, value); }
      }
      public object o_AblDatum
      {
          set { _SetI( 4, value ); }
      }
      public string x_AblDatum
      {
          get { return (string) _xGetI( 4); }
          set { _xSetI( 4, value); }
      }
      public bool m_AbwEKM
      {
          // bool and double fields unbox the same way as m_Table: the boxed type must match
          // exactly, so a value boxed as an int here throws InvalidCastException.
          get { return (bool) _GetI( 5); }
          set { _SetI( 5, value); }
      }
      public object o_AbwEKM
      {
          set { _SetI( 5, value ); }
      }
      public bool x_AbwEKM
      {
          get { return (bool) _xGetI( 5); }
          set { _xSetI( 5, value); }
      }
      public double m_PreisJe
      {
          // The cast to double would also throw for a value boxed as float or decimal; no numeric
          // widening happens when unboxing.
          get { return (double) _GetI( 6); }
          set { _SetI( 6, value); }
      }
      public object o_PreisJe
      {
          set { _SetI( 6, value ); }
      }
      public double x_PreisJe
      {
          get { return (double) _xGetI( 6); }
          set { _xSetI( 6, value); }
      }
      public double m_Bruttoek
      {
          get { return (double) _GetI( 7); }
          set { _SetI( 7, value); }
      }
      public object o_Bruttoek
      {
          set { _SetI( 7, value ); }
      }
      public double x_Bruttoek
      {
          get { return (double) _xGetI( 7); }
          set { _xSetI( 7, value); }
      }
      public double m_Rabatt1
      {
          get { return (double) _GetI( 8); }
          set { _SetI( 8, value); }
      }
      public object o_Rabatt1
      {
          set { _SetI( 8, value ); }
      }
      public double x_Rabatt1
      {
          get { return (double) _xGetI( 8); }
          set { _xSetI( 8, value); }
      }
      public double m_Rabatt2
      {
          get { return (double) _GetI( 9); }
          set { _SetI( 9, value); }
      }
      public object o_Rabatt2
      {
          set { _SetI( 9, value ); }
      }
      public double x_Rabatt2
      {
          get { return (double) _xGetI( 9); }
          set { _xSetI( 9, value); }
      }
      public bool m_KeinNE
      {
          get { return (bool) _GetI( 10); }
          set { _SetI( 10, value); }
      }
      public object o_KeinNE
      {
          set { _SetI( 10, value ); }
      }
      public bool x_KeinNE
      {
          get { return (bool) _xGetI( 10); }
          set { _xSetI( 10, value); }
      }
      public bool m_KeinZubeh
      {
          get { return (bool) _GetI( 11); }
          set { _SetI( 11, value); }
      }
      public object o_KeinZubeh
      {
          set { _SetI( 11, value ); }
      }
      public bool x_KeinZubeh
      {
          get { return (bool) _xGetI( 11); }
          set { _xSetI( 11, value); }
      }
      public bool m_AbwAufMat
      {
          get { return (bool) _GetI( 12); }
          set { _SetI( 12, value); }
      }
      public object o_AbwAufMat
      {
          set { _SetI( 12, value ); }
      }
      public bool x_AbwAufMat
      {
          get { return (bool) _xGetI( 12); }
          set { _xSetI( 12, value); }
      }
      public double m_AufMat
      {
          // Position 13 follows the same m_/o_/x_ pattern; the numbers here do not come from the
          // property names, so changing a field's position means editing all three properties.
          get { return (double) _GetI( 13); }
          set { _SetI( 13, value); }
      }
      public object o_AufMat
      {
          set { _SetI( 13, value ); }
      }
      public double x_AufMat
      {
          get { return (double) _xGetI( 13); }
          set { _xSetI( 13, value); }
      }
      public bool m_AbwVkm2
      {
          get { return (bool) _GetI( 14); }
          set { _SetI( 14, value); }
      }
      public object o_AbwVkm2
      {
          set { _SetI( 14, value ); }
      }
      public bool x_AbwVkm2
      {
          get { return (bool) _xGetI( 14); }
          set { _xSetI( 14, value); }
      }
      public double m_Vkm2
      {
          get { return (double) _GetI( 15); }
          set { _SetI( 15, value); }
      }
      public object o_Vkm2
      {
          set { _SetI( 15, value ); }
      }
      public double x_Vkm2
      {
          get { return (double) _xGetI( 15); }
          set { _xSetI( 15, value); }
      }
      public bool m_MatJN
      {
          get { return (bool) _GetI( 16); }
          set { _SetI( 16, value); }
      }
      public object o_MatJN
      {
          set { _SetI( 16, value ); }
      }
      public bool x_MatJN
      {
          get { return (bool) _xGetI( 16); }
          set { _xSetI( 16, value); }
      }
      public bool m_AbwEKL
      {
          get { return (bool) _GetI( 17); }
          set { _SetI( 17, value); }
      }
      public object o_AbwEKL
      {
          set { _SetI( 17, value ); }
      }
      public bool x_AbwEKL
      {
          get { return (bool) _xGetI( 17); }
          set { _xSetI( 17, value); }
      }
      public double m_Zeit
      {
          // m_Zeit at position 18 is returned as stored; this class applies no rounding and no
          // range check to any numeric field.
          get { return (double) _GetI( 18); }
          set { _SetI( 18, value); }
      }
      public object o_Zeit
      {
          set { _SetI( 18, value ); }
      }
      public double x_Zeit
      {
          get { return (double) _xGetI( 18); }
          set { _xSetI( 18, value); }
      }
      public double m_MLohnH
      {
          get { return (double) _GetI( 19); }
          set { _SetI( 19, value); }
      }
      public object o_MLohnH
      {
          set { _SetI( 19, value ); }
      }
      public double x_MLohnH
      {
          get { return (double) _xGetI( 19); }
          set { _xSetI( 19, value); }
      }
      public bool m_AbwAufLohn
      {
          get { return (bool) _GetI( 20); }
          set { _SetI( 20, value); }
      }
      public object o_AbwAufLohn
      {
          set { _SetI( 20, value ); }
      }
      public bool x_AbwAufLohn
      {
          get { return (bool) _xGetI( 20); }
          set { _xSetI( 20, value); }
      }
      public double m_AufLohn
      {
          get { return (double) _GetI( 21); }
          set { _SetI( 21, value); }
      }
      public object o_AufLohn
      {
          set { _SetI( 21, value ); }
      }
      public double x_AufLohn
      {
          get { return (double) _xGetI( 21); }
          set { _xSetI( 21, value); }
      }
      public bool m_AbwVkl2
      {
          get { return (bool) _GetI( 22); }
          set { _SetI( 22, value); }
      }
      public object o_AbwVkl2
      {
          set { _SetI( 22, value ); }
      }
      public bool x_AbwVkl2
      {
          get { return (bool) _xGetI( 22); }
          set { _xSetI( 22, value); }
      }
      public double m_Vkl2
      {
          get { return (double) _GetI( 23); }
          set { _SetI( 23, value); }
      }
      public object o_Vkl2
      {
          set { _SetI( 23, value ); }
      }
      public double x_Vkl2
      {
          get { return (double) _xGetI( 23); }
          set { _xSetI( 23, value); }
      }
      public bool m_LohnJN
      {
          get { return (bool) _GetI( 24); }
          set { _SetI( 24, value); }
      }
      public object o_LohnJN
      {
          set { _SetI( 24, value ); }
      }
      public bool x_LohnJN
      {
          get { return (bool) _xGetI( 24); }
          set { _xSetI( 24, value); }
      }
      public bool m_Vk2JN
      {
          // Position 25 is the highest one any property uses.
          get { return (bool) _GetI( 25); }
          set { _SetI( 25, value); }
      }
      public object o_Vk2JN
      {
          set { _SetI( 25, value ); }
      }
      public bool x_Vk2JN
      {
          get { return (bool) _xGetI( 25); }
          set { _xSetI( 25, value); }
      }

      /// <summary>
      /// Asks the wrapped record for a fresh record and wraps it in a new CKundenProjektPreise;
      /// this method copies no field values or position from the current one.
      /// </summary>
      public IKundenProjektPreise CreateNewInstance()
      {
          return (IKundenProjektPreise) new CKundenProjektPreise (m_rec.CreateRecord());
      }

      public void Init()
      {
          // Positions are one-based, so the counter runs from 0 to FieldCount - 1 and writes to i
          // + 1; with a FieldCount of 25 that clears positions 1 through 25. The bound comes from
          // the wrapped record, not from the 25 properties above.
          for (int i = 0; i < FieldCount; i++)
          {
                    // The empty string is passed even to bool and double positions, so how it
                    // becomes a value there is left to SetI; Init does not call Update.
                    _SetI (i+1,"");
          };
      }
  }//CKundenProjektPreise
} //namespace
