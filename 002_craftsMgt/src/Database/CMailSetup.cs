/*
 * Wraps an IsaRecord as the mail settings record. Every IsaRecord member forwards unchanged to the
 * wrapped record, and typed properties cover field positions 1 to 11. Each field has an m_
 * property using GetI/SetI with a cast, a write-only o_ property taking any object, and an x_
 * property using the external xGetI/xSetI accessors. No state is kept here beyond the wrapped
 * record, so reads reflect the row that record is currently on, and writes stay in it until Update
 * or Insert is called.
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
  /// <summary>
  /// Matches CKundenProjektPreise member for member except for the field properties and the
  /// interface returned by CreateNewInstance.
  /// </summary>
  public class CMailSetup : IMailSetup, IsaRecord
  {
    /// <summary>
    /// The only state in the class; innerRecord returns this same reference.
    /// </summary>
    protected IsaRecord m_rec;

    /// <summary>
    /// rec is stored without a null check; every member below dereferences m_rec.
    /// </summary>
    public CMailSetup( IsaRecord rec )
    {
      m_rec = rec;
    }

    protected object _GetI( int nFieldIndex ) { return m_rec.GetI( nFieldIndex ); }

    protected object _xGetI( int nFieldIndex ) { return m_rec.xGetI( nFieldIndex ); }

    /// <summary>
    /// The value is copied into this parameter before the ref call, so anything SetI writes back
    /// through ref is discarded when the helper returns.
    /// </summary>
    protected void _SetI( int nFieldIndex, object pValue ) { 	m_rec.SetI( nFieldIndex, ref pValue ); }

    protected void _xSetI( int nFieldIndex, object pValue ) { m_rec.xSetI( nFieldIndex, ref pValue ); }

    //*** ISaRecord ***

    public int      FieldCount { get { return m_rec.FieldCount; } }                     //Anzahl der Felder
    public int      KeyCount   { get { return m_rec.KeyCount; } }                       //Anzahl weiterer Schlüssel
    /// <summary>
    /// Forwarded on both get and set with no local copy, so the value always comes from the wrapped
    /// record.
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

    public void GoBottom() { m_rec.GoBottom(); }

    public void GoNext() 	 {  m_rec.GoNext(); }

    public void GoPrev() { m_rec.GoPrev(); }

    /// <summary>
    /// Nothing is cached in this class, so Refresh has no local state to clear; the typed
    /// properties always read from the wrapped record.
    /// </summary>
    public void Refresh() { m_rec.Refresh(); }

    /// <summary>
    /// The typed setters only change field values in the wrapped record; none of them calls Update
    /// or Insert.
    /// </summary>
    public void Update() 	{	m_rec.Update(); }

    public void Insert() { m_rec.Insert(); }

    public void Delete() { m_rec.Delete(); }

    /** sucht in aktueller Tabelle den Schlüssel im Puffer */
    public bool FindFirst( string bsSearch, int nLen ) { return m_rec.FindFirst( bsSearch, nLen ); }

    /** sucht in aktueller Tabelle letzten Schlüssel im Puffer */
    public bool FindLast( string bsSearch, int nLen ) { return m_rec.FindLast( bsSearch, nLen ); }

    /// <summary>
    /// The bool result is passed back unchanged from the wrapped record.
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

    public bool CopyBufferFrom( object pSourceRecord ) { return m_rec.CopyBufferFrom( pSourceRecord ); }

    /// <summary>
    /// Returns a new CMailSetup around a fresh record from m_rec, so code that only uses IsaRecord
    /// still gets the typed wrapper.
    /// </summary>
    public IsaRecord CreateRecord() { return this.CreateNewInstance(); }

    /** Feldtrennung Text-Datenaustausch */
    public string GenExportHeader( int lTrenner ) { return m_rec.GenExportHeader( lTrenner ); }

    public string GenExportLine( int lTrenner, bool bHochkomma ) { 	return m_rec.GenExportLine( lTrenner, bHochkomma); }

    /// <summary>
    /// Forwarded as is; the column set comes from the wrapped record, not from the properties of
    /// this class.
    /// </summary>
    public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma ) { return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ); }

    /** the IsaRecord interface of this data class */
    public IsaRecord innerRecord { get { return m_rec; } }

    /** special function to retrieve a key expression mostly used in association with a grid control */
    public string GetKeyExpression( int nIndex )  { return m_rec.GetKeyExpression( nIndex ); }

      // member functions and attributes
      public string m_Code
      {
          // Position 1 is the first typed field; positions are one-based and hard-coded in the m_,
          // o_ and x_ property of each field, so a change in field order must be made in all
          // three.
          get { return (string) _GetI( 1); }
          set { _SetI( 1, value); }
      }
      public object o_Code
      {
          set { _SetI( 1, value ); }
      }
      public string x_Code
      {
          get { return (string) _xGetI( 1); }
          set { _xSetI( 1, value); }
      }
      public int m_ClientType
      {
          // The int cast unboxes the value from GetI and throws if it is null
          // (NullReferenceException) or boxed as another type such as a long or a string
          // (InvalidCastException).
          get { return (int) _GetI( 2); }
          set { _SetI( 2, value); }
      }
      public object o_ClientType
      {
          // Like every o_ setter, it takes any object, including null, and leaves conversion to
          // SetI.
          set { _SetI( 2, value ); }
      }
      public int x_ClientType
      {
          get { return (int) _xGetI( 2); }
          set { _xSetI( 2, value); }
      }
      public string m_ServerName
      {
          get { return (string) _GetI( 3); }
          set { _SetI( 3, value); }
      }
      public object o_ServerName
      {
          set { _SetI( 3, value ); }
      }
      public string x_ServerName
      {
          get { return (string) _xGetI( 3); }
          set { _xSetI( 3, value); }
      }
      public int m_ServerPort
      {
          // Returned as stored; this class checks no range for the port or any other int field.
          get { return (int) _GetI( 4); }
          set { _SetI( 4, value); }
      }
      public object o_ServerPort
      {
          set { _SetI( 4, value ); }
      }
      public int x_ServerPort
      {
          get { return (int) _xGetI( 4); }
          set { _xSetI( 4, value); }
      }
      public string m_UserName
      {
          // A string cast lets null through, so this and the other string getters return null
          // rather than throwing if GetI yields null.
          get { return (string) _GetI( 5); }
          set { _SetI( 5, value); }
      }
      public object o_UserName
      {
          set { _SetI( 5, value ); }
      }
      public string x_UserName
      {
          get { return (string) _xGetI( 5); }
          set { _xSetI( 5, value); }
      }
      public string m_Password
      {
          get { return (string) _GetI( 6); }
          set { _SetI( 6, value); }
      }
      public object o_Password
      {
          set { _SetI( 6, value ); }
      }
      public string x_Password
      {
          get { return (string) _xGetI( 6); }
          set { _xSetI( 6, value); }
      }
      public string m_AdrFrom
      {
          get { return (string) _GetI( 7); }
          set { _SetI( 7, value); }
      }
      public object o_AdrFrom
      {
          set { _SetI( 7, value ); }
      }
      public string x_AdrFrom
      {
          get { return (string) _xGetI( 7); }
          set { _xSetI( 7, value); }
      }
      public string m_AdrBcc
      {
          get { return (string) _GetI( 8); }
          set { _SetI( 8, value); }
      }
      public object o_AdrBcc
      {
          set { _SetI( 8, value ); }
      }
      public string x_AdrBcc
      {
          get { return (string) _xGetI( 8); }
          set { _xSetI( 8, value); }
      }
      public string m_InvBodyTxt
      {
          get { return (string) _GetI( 9); }
          set { _SetI( 9, value); }
      }
      public object o_InvBodyTxt
      {
          set { _SetI( 9, value ); }
      }
      public string x_InvBodyTxt
      {
          get { return (string) _xGetI( 9); }
          set { _xSetI( 9, value); }
      }
      public string m_InvSubject
      {
          get { return (string) _GetI( 10); }
          set { _SetI( 10, value); }
      }
      public object o_InvSubject
      {
          set { _SetI( 10, value ); }
      }
      public string x_InvSubject
      {
          get { return (string) _xGetI( 10); }
          set { _xSetI( 10, value); }
      }
      public int m_InvAskSend
      {
          // Position 11, the last int field; it unboxes like m_ClientType.
          get { return (int) _GetI( 11); }
          set { _SetI( 11, value); }
      }
      public object o_InvAskSend
      {
          set { _SetI( 11, value ); }
      }
      public int x_InvAskSend
      {
          // Position 11 is the highest position any property uses.
          get { return (int) _xGetI( 11); }
          set { _xSetI( 11, value); }
      }

      /// <summary>
      /// Asks the wrapped record for a fresh record and wraps it in a new CMailSetup; this method
      /// copies no field values from the current record.
      /// </summary>
      public IMailSetup CreateNewInstance()
      {
          return (IMailSetup) new CMailSetup (m_rec.CreateRecord());
      }

      public void Init()
      {
          // The counter runs from 0 and writes to i + 1 because positions are one-based; with a
          // FieldCount of 11 that clears exactly positions 1 through 11. The bound comes from the
          // wrapped record, not from the properties above.
          for (int i = 0; i < FieldCount; i++)
          {
                    // The int fields ClientType, ServerPort and InvAskSend also receive an empty
                    // string, so their conversion is left to SetI; Init does not call Update.
                    _SetI (i+1,"");
          };
      }
  }//CMailSetup
} //namespace
