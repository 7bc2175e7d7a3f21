/******************************************************************************
 * Manuelle Anpassungen?
 *
 ******************************************************************************/
using System;
using System.Reflection;
using saRecordLib;

namespace craftsMgt.Database
{
    // Generationsversion: 3
    //

    /// <summary>
    /// C#-Klasse [OCVendor] craftsMgt Ver. 1.22.12.4.
    /// </summary>
    /// <remarks>
    /// [OCVendor]
	/// 
	/// KDCOM-Schnittstelle.
	/// 
	/// OCVendor => 'Ident' OCSRVC@OCGasVendor => 'Serial'.
	/// 
	/// Das Feld 'HostDate' wird auf dem Agenten ggf. fortgeschrieben.
	/// 
	/// Das Feld 'HostDate' wird immer bei 'Publish' fortgeschrieben sobald ein Datensatz
	/// vom Agent zur Verarbeitung abgeholt wird.
	/// 
	/// [NULDATE]
	/// [NULTIME]
    /// </remarks>
    /// <history>
    /// Interface     : IsaRecord 
    /// [IM|OM|OC]Date: 2022-12-05 13:51:39
    /// DB-Profile    : Production
	/// Cs-Quelle     : 'Cs.OCServices\Vendor.cs'.
    /// </history>
    /// <summary>
	///  Historie 
	///  2022-12-05 Zeitnull / Cs-Quelle
    /// </summary>
	/// 
	public class COCVendor: IOCVendor, IsaRecord
	{ 
		/// <summary> 
		/// Zeiger auf den inneren Datenbankdatensatz innerRecord.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary> 
		///  Konstruktor COCVendor 
		/// </summary>
		public COCVendor( IsaRecord rec)
		{
			// Every member delegates to this record. No null check is made here, so a null record
			// fails on the first access, not at construction.
			m_rec = rec;
		}//COCVendor

		/// <summary> 
		///  Wert feldindirekt lesen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds."</param>
		protected object _GetI( int nFieldIndex)
		{
			// The protected helpers below back the typed properties. Field indices here start at 1
			// for Ident, unlike the CSV class, where index 1 also holds Ident but index 0 is
			// RecId.
			return m_rec.GetI(nFieldIndex);
		}//_GetI

		/// <summary> 
		///  Wert feldindirekt lesen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds."</param>
		protected object _xGetI( int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}//_xGetI

		/// <summary> 
		///  Wert feldindirekt zuweisen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds.</param>
		protected void _SetI( int nFieldIndex, object pValue)
		{
			// pValue is a local copy, so any value the inner record hands back through ref is
			// dropped and never reaches the caller.
			m_rec.SetI( nFieldIndex, ref pValue);
		}//_SetI

		/// <summary> 
		///  Wert feldindirekt zuweisen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds.</param>
		protected void _xSetI( int nFieldIndex, object pValue)
		{
			// As with _SetI, a value replaced through ref stays inside this method.
			m_rec.xSetI( nFieldIndex, ref pValue);
		}//_xSetI




		/// <summary>
		///  Anzahl der Felder im Record. 
		/// </summary>
		public int FieldCount
		{ 
			get { return m_rec.FieldCount; }
		}//FieldCount


		/// <summary>
		///  Anzahl der Indexe fuer diese Datenbank. 
		/// </summary>
		public int KeyCount
		{ 
			get { return m_rec.KeyCount; }
		}//KeyCount


		/// <summary>
		///  Aktueller Schluessel fuer diesen Datensatz. 
		/// </summary>
		public int CurrentKey
		{ 
			get { return m_rec.CurrentKey; }
			// Changing the key here changes it on the shared inner record, which affects
			// FindFirst, FindLast and navigation for every user of that record.
			set { m_rec.CurrentKey = value; }
		}//CurrentKey


		/// <summary>
		///  Datensatznummer. 
		/// </summary>
		public int Recno
		{ 
			get { return m_rec.Recno; }
		}//Recno


		/// <summary>
		///  Pointer auf den Puffer. 
		/// </summary>
		public int BufferAddr
		{ 
			get { return m_rec.BufferAddr; }
		}//BufferAddr


		/// <summary>
		/// Pointer auf die Datenbank. 
		/// </summary>
		public int DbHandle
		{ 
			get { return m_rec.DbHandle; }
		}//DbHandle


		/// <summary>
		///  Feldindex nach Name holen. 
		/// </summary>
		/// <param name="bsName">Feldname.</param>
		public int FieldIndex( string bsName)
		{ 
			// The name is passed through unchanged. The inner record decides how an unknown name
			// is reported.
			return m_rec.FieldIndex( bsName); 
		}//FieldIndex


		/// <summary>
		///  Feldnamen nach Index holen. 
		/// </summary>
		/// <param name="nIndex">Count - 1.</param>
		public string FieldName( int nIndex)
		{ 
			return m_rec.FieldName(nIndex); 
		}//FieldName


		/// <summary>
		///  Feldtypen nach Index holen. 
		/// </summary>
		/// <param name="nIndex">Count - 1.</param>
		public int FieldType( int nIndex)
		{ 
			return m_rec.FieldType(nIndex); 
		}//FieldType


		/// <summary>
		///  Feldlaenge nach Index holen. 
		/// </summary>
		/// <param name="nIndex">Count - 1.</param>
		public int FieldLen( int nIndex)
		{ 
			return m_rec.FieldLen(nIndex); 
		}//FieldLen


		/// <summary>
		///  Genauigkeit nach Index holen. 
		/// </summary>
		/// <param name="nIndex">Count - 1.</param>
		public int FieldDec( int nIndex)
		{ 
			return m_rec.FieldDec(nIndex); 
		}//FieldDec



		/// <summary>
		///  Feldinhalt nach Name holen. 
		/// </summary>
		/// <param name="bsName">Feldname.</param>
		public object Get( string bsName)
		{
			return m_rec.Get( bsName);
		}//Get


		/// <summary>
		///  Feldinhalt nach Name schreiben. 
		/// </summary>
		/// <param name="bsName">Feldname.</param>
		/// <param name="pValue">Feldinhalt.</param>
		public void Set( string bsName, ref object pValue)
		{
			// Set copies the caller's value into a local before passing it on, so the caller's ref
			// variable is not updated by the inner record. SetI below, by contrast, passes the
			// caller's ref straight through.
			object value = pValue;
			m_rec.Set(bsName, ref value);
		}//Set



		/// <summary>
		///  X-Feldinhalt nach Name holen. 
		/// </summary>
		/// <param name="bsName">Feldname.</param>
		public object xGet( string bsName)
		{
			return m_rec.xGet( bsName);
		}//xGet


		/// <summary>
		///  X-Feldinhalt nach Name schreiben. 
		/// </summary>
		/// <param name="bsName">Feldname.</param>
		/// <param name="pValue">Feldinhalt.</param>
		public void xSet( string bsName, ref object pValue)
		{
			// Same copy as in Set: the caller's variable is left untouched.
			object value = pValue;
			m_rec.xSet( bsName, ref value);
		}//xSet

 

		/// <summary>
		///  GoTop fuer den inneren Datensatz .
		/// </summary>
		public void GoTop()
		{
			m_rec.GoTop();
		}//GoTop


		/// <summary>
		///  GoBottom fuer den inneren Datensatz .
		/// </summary>
		public void GoBottom()
		{
			m_rec.GoBottom();
		}//GoBottom


		/// <summary>
		///  GoNext fuer den inneren Datensatz .
		/// </summary>
		public void GoNext()
		{
			m_rec.GoNext();
		}//GoNext


		/// <summary>
		///  GoPrev fuer den inneren Datensatz .
		/// </summary>
		public void GoPrev()
		{
			m_rec.GoPrev();
		}//GoPrev


		/// <summary>
		///  Refresh fuer den inneren Datensatz .
		/// </summary>
		public void Refresh()
		{
			m_rec.Refresh();
		}//Refresh


		/// <summary>
		///  Update fuer den inneren Datensatz .
		/// </summary>
		public void Update()
		{
			m_rec.Update();
		}//Update


		/// <summary>
		///  Insert fuer den inneren Datensatz .
		/// </summary>
		public void Insert()
		{
			m_rec.Insert();
		}//Insert


		/// <summary>
		///  Delete fuer den inneren Datensatz .
		/// </summary>
		public void Delete()
		{
			m_rec.Delete();
		}//Delete


		/// <summary>
		///  FindFirst fuer den inneren Datensatz .
		/// </summary>
		/// <param name="bsSearch">Suchausdruck.</param>
		/// <param name="nLen">Laenge des Suchausdrucks.</param>
		public bool FindFirst( string bsSearch, int nLen)
		{
			return m_rec.FindFirst( bsSearch, nLen);
		}//FindFirst


		/// <summary>
		///  FindLast fuer den inneren Datensatz .
		/// </summary>
		/// <param name="bsSearch">Suchausdruck.</param>
		/// <param name="nLen">Laenge des Suchausdrucks.</param>
		public bool FindLast( string bsSearch, int nLen)
		{
			return m_rec.FindLast( bsSearch, nLen);
		}//FindLast

		
		/// <summary>
		///  SeekTo fuer den inneren Datensatz .
		/// </summary>
		/// <param name="lRecno">Recno.</param>
		public bool SeekTo( int lRecno)
		{
			return m_rec.SeekTo( lRecno);
		}//SeekTo

		
		/// <summary>
		///  FindAndSave fuer den inneren Datensatz .
		/// </summary>
		/// <param name="bsSearch">Addr.</param>
		/// <param name="nLen">RecAddr.</param>
		public bool FindAndSave( string bsSearch, int nLen)
		{
			return m_rec.FindAndSave( bsSearch, nLen);
		}//FindAndSave


		/// <summary>
		///  Wert feldindirekt lesen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds."</param>
		public object GetI( int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}//GetI

		/// <summary>
		///  Wert feldindirekt zuweisen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds.</param>
		public void SetI( int nFieldIndex, ref object pValue)
		{
			// Unlike Set, the caller's ref variable is passed straight through, so changes the
			// inner record makes to it reach the caller.
			m_rec.SetI( nFieldIndex, ref pValue);
		}//SetI


		/// <summary>
		///  Wert feldindirekt lesen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds."</param>
		public object xGetI( int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}//xGetI

		/// <summary>
		///  Wert feldindirekt zuweisen. 
		/// </summary>
		/// <param name="nFieldIndex">Interner Index des Felds.</param>
		public void xSetI( int nFieldIndex, ref object pValue)
		{
			m_rec.xSetI( nFieldIndex, ref pValue);
		}//xSetI



		/// <summary>
		///  Tabellenname. 
		/// </summary>
		public string TableName 
		{
			// Setter schützen.
			get{ return m_rec.TableName; }
			// The setter deliberately does nothing. The table name always comes from the inner
			// record and cannot be changed through this wrapper.
			set{ }
		}//TableName


		/// <summary>
		/// CopyBufferFrom
		/// </summary>
		/// <param name="pSourceRecord">Datenquelle.</param>
		public bool CopyBufferFrom( object pSourceRecord) 
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}//CopyBufferFrom

		/// <summary> 
		///  CreateRecord 
		/// </summary>
		public IsaRecord CreateRecord()
		{
			// Returns a new wrapper around a new inner record, not this instance.
			// CreateNewInstance returns IOCVendor, so IOCVendor must remain convertible to
			// IsaRecord for this to compile.
			return this.CreateNewInstance();
		}//CreateRecord


		/// <summary>
		///  Exportdateikopf. 
		/// </summary>
		/// <param name="lTrenner">Feldlängenzeiger. 0 = sv.Semikolon, 1 = sv.Tabulator, 2 = sv.Space</param>
		public string GenExportHeader( int lTrenner)
		{
			// lTrenner selects the separator: 0 semicolon, 1 tab, 2 space.
			return m_rec.GenExportHeader( lTrenner);
		}//GenExportHeader


		/// <summary>
		///  Datensatz als Exportzeile. 
		/// </summary>
		/// <param name="lTrenner">Feldlängenzeiger. 0 = sv.Semikolon, 1 = sv.Tabulator, 2 = sv.Space</param>
		/// <param name="bHochkomma">Strings mit Hochkomma exportieren (Default = false). CSV-abelike-format</param>
		public string GenExportLine( int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma);
		}//GenExportLine


		/// <summary>
		///  GenExportLine. 
		/// </summary>
		/// <param name="bsLine">Zeile im Exportformat.</param>
		/// <param name="bsFields">Felder die gescannt werden sollen.</param>
		/// <param name="lTrenner">Feldlängenzeiger. 0 = sv.Semikolon, 1 = sv.Tabulator, 2 = sv.Space</param>
		/// <param name="bHochkomma">Strings mit Hochkomma exportiert. CSV-abelike-format</param>
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			// bsFields limits which fields are filled from the line. The separator and quoting
			// flags must match the ones used by GenExportLine.
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma);
		}//ScanImportLine


		/// <summary> 
		///  Liefert <b>IsaRecord<b> 
		/// </summary>
		public IsaRecord innerRecord { get { return m_rec; } }


		/// <summary> 
		///  Einzelnen Indexausdruck holen. 
		/// </summary>
		/// <param name="nIndex">Indexnummer.</param>
		public string GetKeyExpression( int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}//GetKeyExpression




 
		/// <summary>
		/// m_Ident:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Ident', Feldindex 1.
		/// </para>
		/// </summary>
		public string m_Ident
		{ 
			// The cast throws if the inner record returns a value that is not a string for this
			// field.
			get { return (string) _GetI(1); }
			set { _SetI(1, value); }
		}//m_Ident

		/// <summary>
		/// o_Ident:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Ident', Feldindex 1.
		/// </para>
		/// </summary>
		public object o_Ident
		{ 
			// The o_ properties are write-only and accept any object. Type checking is left to the
			// inner record.
			set { _SetI(1, value); }
		}//o_Ident

		/// <summary>
		/// x_Ident:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Ident', Feldindex 1.
		/// </para>
		/// </summary>
		public string x_Ident
		{ 
			// The x_ properties go through xGetI/xSetI and are a separate access path from the m_
			// properties for the same field index.
			get { return (string) _xGetI(1); }
			set {_xSetI(1, value); }
		}//x_Ident

 
		/// <summary>
		/// m_Server:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Server', Feldindex 2.
		/// </para>
		/// </summary>
		public string m_Server
		{ 
			get { return (string) _GetI(2); }
			set { _SetI(2, value); }
		}//m_Server

		/// <summary>
		/// o_Server:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Server', Feldindex 2.
		/// </para>
		/// </summary>
		public object o_Server
		{ 
			set { _SetI(2, value); }
		}//o_Server

		/// <summary>
		/// x_Server:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Server', Feldindex 2.
		/// </para>
		/// </summary>
		public string x_Server
		{ 
			get { return (string) _xGetI(2); }
			set {_xSetI(2, value); }
		}//x_Server

 
		/// <summary>
		/// m_DestNr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_DestNr', Feldindex 3.
		/// </para>
		/// </summary>
		public string m_DestNr
		{ 
			get { return (string) _GetI(3); }
			set { _SetI(3, value); }
		}//m_DestNr

		/// <summary>
		/// o_DestNr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_DestNr', Feldindex 3.
		/// </para>
		/// </summary>
		public object o_DestNr
		{ 
			set { _SetI(3, value); }
		}//o_DestNr

		/// <summary>
		/// x_DestNr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_DestNr', Feldindex 3.
		/// </para>
		/// </summary>
		public string x_DestNr
		{ 
			get { return (string) _xGetI(3); }
			set {_xSetI(3, value); }
		}//x_DestNr

 
		/// <summary>
		/// m_HostDate:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_HostDate', Feldindex 4.
		/// </para>
		/// </summary>
		public string m_HostDate
		{ 
			get { return (string) _GetI(4); }
			// The remarks state that this field is advanced on each Publish when the agent
			// collects a record, so values written here may be overwritten.
			set { _SetI(4, value); }
		}//m_HostDate

		/// <summary>
		/// o_HostDate:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_HostDate', Feldindex 4.
		/// </para>
		/// </summary>
		public object o_HostDate
		{ 
			set { _SetI(4, value); }
		}//o_HostDate

		/// <summary>
		/// x_HostDate:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_HostDate', Feldindex 4.
		/// </para>
		/// </summary>
		public string x_HostDate
		{ 
			get { return (string) _xGetI(4); }
			set {_xSetI(4, value); }
		}//x_HostDate

 
		/// <summary>
		/// m_Name:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Name', Feldindex 5.
		/// </para>
		/// </summary>
		public string m_Name
		{ 
			get { return (string) _GetI(5); }
			set { _SetI(5, value); }
		}//m_Name

		/// <summary>
		/// o_Name:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Name', Feldindex 5.
		/// </para>
		/// </summary>
		public object o_Name
		{ 
			set { _SetI(5, value); }
		}//o_Name

		/// <summary>
		/// x_Name:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Name', Feldindex 5.
		/// </para>
		/// </summary>
		public string x_Name
		{ 
			get { return (string) _xGetI(5); }
			set {_xSetI(5, value); }
		}//x_Name

 
		/// <summary>
		/// m_Strasse:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Strasse', Feldindex 6.
		/// </para>
		/// </summary>
		public string m_Strasse
		{ 
			get { return (string) _GetI(6); }
			set { _SetI(6, value); }
		}//m_Strasse

		/// <summary>
		/// o_Strasse:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Strasse', Feldindex 6.
		/// </para>
		/// </summary>
		public object o_Strasse
		{ 
			set { _SetI(6, value); }
		}//o_Strasse

		/// <summary>
		/// x_Strasse:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Strasse', Feldindex 6.
		/// </para>
		/// </summary>
		public string x_Strasse
		{ 
			get { return (string) _xGetI(6); }
			set {_xSetI(6, value); }
		}//x_Strasse

 
		/// <summary>
		/// m_Plz:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Plz', Feldindex 7.
		/// </para>
		/// </summary>
		public string m_Plz
		{ 
			get { return (string) _GetI(7); }
			set { _SetI(7, value); }
		}//m_Plz

		/// <summary>
		/// o_Plz:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Plz', Feldindex 7.
		/// </para>
		/// </summary>
		public object o_Plz
		{ 
			set { _SetI(7, value); }
		}//o_Plz

		/// <summary>
		/// x_Plz:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Plz', Feldindex 7.
		/// </para>
		/// </summary>
		public string x_Plz
		{ 
			get { return (string) _xGetI(7); }
			set {_xSetI(7, value); }
		}//x_Plz

 
		/// <summary>
		/// m_Ort:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Ort', Feldindex 8.
		/// </para>
		/// </summary>
		public string m_Ort
		{ 
			get { return (string) _GetI(8); }
			set { _SetI(8, value); }
		}//m_Ort

		/// <summary>
		/// o_Ort:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Ort', Feldindex 8.
		/// </para>
		/// </summary>
		public object o_Ort
		{ 
			set { _SetI(8, value); }
		}//o_Ort

		/// <summary>
		/// x_Ort:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Ort', Feldindex 8.
		/// </para>
		/// </summary>
		public string x_Ort
		{ 
			get { return (string) _xGetI(8); }
			set {_xSetI(8, value); }
		}//x_Ort

 
		/// <summary>
		/// m_UseKnr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_UseKnr', Feldindex 9.
		/// </para>
		/// </summary>
		public bool m_UseKnr
		{ 
			// Unboxing to bool throws if the inner record returns null or a value that is not a
			// bool for this field.
			get { return (bool) _GetI(9); }
			set { _SetI(9, value); }
		}//m_UseKnr

		/// <summary>
		/// o_UseKnr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_UseKnr', Feldindex 9.
		/// </para>
		/// </summary>
		public object o_UseKnr
		{ 
			set { _SetI(9, value); }
		}//o_UseKnr

		/// <summary>
		/// x_UseKnr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_UseKnr', Feldindex 9.
		/// </para>
		/// </summary>
		public bool x_UseKnr
		{ 
			// Unboxing to bool throws if the value is null or not a bool.
			get { return (bool) _xGetI(9); }
			set {_xSetI(9, value); }
		}//x_UseKnr

 
		/// <summary>
		/// m_UseUid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_UseUid', Feldindex 10.
		/// </para>
		/// </summary>
		public bool m_UseUid
		{ 
			// Same unboxing rule as UseKnr.
			get { return (bool) _GetI(10); }
			set { _SetI(10, value); }
		}//m_UseUid

		/// <summary>
		/// o_UseUid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_UseUid', Feldindex 10.
		/// </para>
		/// </summary>
		public object o_UseUid
		{ 
			set { _SetI(10, value); }
		}//o_UseUid

		/// <summary>
		/// x_UseUid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_UseUid', Feldindex 10.
		/// </para>
		/// </summary>
		public bool x_UseUid
		{ 
			get { return (bool) _xGetI(10); }
			set {_xSetI(10, value); }
		}//x_UseUid

 
		/// <summary>
		/// m_UsePwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_UsePwd', Feldindex 11.
		/// </para>
		/// </summary>
		public bool m_UsePwd
		{ 
			// Same unboxing rule as UseKnr.
			get { return (bool) _GetI(11); }
			set { _SetI(11, value); }
		}//m_UsePwd

		/// <summary>
		/// o_UsePwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_UsePwd', Feldindex 11.
		/// </para>
		/// </summary>
		public object o_UsePwd
		{ 
			set { _SetI(11, value); }
		}//o_UsePwd

		/// <summary>
		/// x_UsePwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_UsePwd', Feldindex 11.
		/// </para>
		/// </summary>
		public bool x_UsePwd
		{ 
			get { return (bool) _xGetI(11); }
			set {_xSetI(11, value); }
		}//x_UsePwd

 
		/// <summary>
		/// m_Knr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Knr', Feldindex 12.
		/// </para>
		/// </summary>
		public string m_Knr
		{ 
			get { return (string) _GetI(12); }
			set { _SetI(12, value); }
		}//m_Knr

		/// <summary>
		/// o_Knr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Knr', Feldindex 12.
		/// </para>
		/// </summary>
		public object o_Knr
		{ 
			set { _SetI(12, value); }
		}//o_Knr

		/// <summary>
		/// x_Knr:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Knr', Feldindex 12.
		/// </para>
		/// </summary>
		public string x_Knr
		{ 
			get { return (string) _xGetI(12); }
			set {_xSetI(12, value); }
		}//x_Knr

 
		/// <summary>
		/// m_Uid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Uid', Feldindex 13.
		/// </para>
		/// </summary>
		public string m_Uid
		{ 
			get { return (string) _GetI(13); }
			set { _SetI(13, value); }
		}//m_Uid

		/// <summary>
		/// o_Uid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Uid', Feldindex 13.
		/// </para>
		/// </summary>
		public object o_Uid
		{ 
			set { _SetI(13, value); }
		}//o_Uid

		/// <summary>
		/// x_Uid:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Uid', Feldindex 13.
		/// </para>
		/// </summary>
		public string x_Uid
		{ 
			get { return (string) _xGetI(13); }
			set {_xSetI(13, value); }
		}//x_Uid

 
		/// <summary>
		/// m_Pwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_Pwd', Feldindex 14.
		/// </para>
		/// </summary>
		public string m_Pwd
		{ 
			get { return (string) _GetI(14); }
			set { _SetI(14, value); }
		}//m_Pwd

		/// <summary>
		/// o_Pwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_Pwd', Feldindex 14.
		/// </para>
		/// </summary>
		public object o_Pwd
		{ 
			set { _SetI(14, value); }
		}//o_Pwd

		/// <summary>
		/// x_Pwd:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_Pwd', Feldindex 14.
		/// </para>
		/// </summary>
		public string x_Pwd
		{ 
			get { return (string) _xGetI(14); }
			set {_xSetI(14, value); }
		}//x_Pwd

 
		/// <summary>
		/// m_IdsVer:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_IdsVer', Feldindex 15.
		/// </para>
		/// </summary>
		public string m_IdsVer
		{ 
			get { return (string) _GetI(15); }
			set { _SetI(15, value); }
		}//m_IdsVer

		/// <summary>
		/// o_IdsVer:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_IdsVer', Feldindex 15.
		/// </para>
		/// </summary>
		public object o_IdsVer
		{ 
			set { _SetI(15, value); }
		}//o_IdsVer

		/// <summary>
		/// x_IdsVer:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_IdsVer', Feldindex 15.
		/// </para>
		/// </summary>
		public string x_IdsVer
		{ 
			get { return (string) _xGetI(15); }
			set {_xSetI(15, value); }
		}//x_IdsVer

 
		/// <summary>
		/// m_IdsUri:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'm_IdsUri', Feldindex 16.
		/// </para>
		/// </summary>
		public string m_IdsUri
		{ 
			get { return (string) _GetI(16); }
			set { _SetI(16, value); }
		}//m_IdsUri

		/// <summary>
		/// o_IdsUri:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'o_IdsUri', Feldindex 16.
		/// </para>
		/// </summary>
		public object o_IdsUri
		{ 
			set { _SetI(16, value); }
		}//o_IdsUri

		/// <summary>
		/// x_IdsUri:
		/// <para>
		/// Erzeugt am '19-05-2020 22:08:31'. 
		/// C# Property 'x_IdsUri', Feldindex 16.
		/// </para>
		/// </summary>
		public string x_IdsUri
		{ 
			get { return (string) _xGetI(16); }
			set {_xSetI(16, value); }
		}//x_IdsUri

 
		/// <summary> 
		///  CreateNewInstance 
		/// </summary>
		public IOCVendor CreateNewInstance()
		{
			// Wraps the new record returned by the inner record's CreateRecord, so the new
			// instance does not share state with this one.
			return new COCVendor(m_rec.CreateRecord());
		}//CreateNewInstance

		/// <summary> 
		///  Init - Alle Felder mit leeren Inhalt fuellen. 
		/// </summary>
		public void Init()
		{ 
			// Alle Felder fuellen.
			// Nach dem GetKeys koennen ggf.
			// jetzt alle Felder neu gefuellt werden.
			for( int i = 1, n = FieldCount; i <= n; i++)
			{
				// Indices run from 1 through FieldCount inclusive, so index 0 is never touched.
				// Every field, whatever its type, is given an empty string.
				_SetI( i, "");
			}//for
		}//Init

	}//COCVendor
}// craftsMgt.Database
