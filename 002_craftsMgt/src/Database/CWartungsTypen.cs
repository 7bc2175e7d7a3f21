/*
 * Gives typed access to one record of the WartungsTypen table by wrapping an IsaRecord and
 * forwarding every IsaRecord member to it. Navigation, searching, insert, update, delete, import
 * and export therefore all act on the wrapped record and its current position. On top of that,
 * fields 1 to 10 each get three properties. An m_ pair reads and writes through GetI/SetI, a
 * write-only o_ setter accepts any object, and an x_ pair goes through xGetI/xSetI. The m_ and x_
 * getters cast the returned object directly to int or string. CreateNewInstance and Init rely on
 * the inner record's CreateRecord and FieldCount.
 */
using saRecordLib;

// Diese Datei wurde vom Code-Generator für die Tabelle "WartungsTypen" erstellt.

namespace craftsMgt.Database
{
	public class CWartungsTypen : IWartungsTypen, IsaRecord
	{
		/// <summary>
		/// This is the wrapped record, and every member reads or changes its state. Two wrappers
		/// built on the same record therefore share its position and buffer.
		/// </summary>
		protected IsaRecord m_rec;

		public CWartungsTypen (IsaRecord rec)
		{
			this.m_rec = rec;
		}

		/// <summary>
		/// These indexed helpers are used by the field properties. The setters take the value by
		/// value, so the ref handed on points at the parameter, and the caller's variable is never
		/// replaced.
		/// </summary>
		protected object _GetI (int nFieldIndex)
		{
			return m_rec.GetI (nFieldIndex);
		}
		protected object _xGetI (int nFieldIndex)
		{
			return m_rec.xGetI (nFieldIndex);
		}
		protected void _SetI (int nFieldIndex, object pValue)
		{
			m_rec.SetI (nFieldIndex, ref pValue);
		}
		protected void _xSetI (int nFieldIndex, object pValue)
		{
			m_rec.xSetI (nFieldIndex, ref pValue);
		}

		 // IsaRecord members
		public int FieldCount
		{
			get { return m_rec.FieldCount; }
		}
		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}
		public int CurrentKey
		{
			get { return m_rec.CurrentKey;	}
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
		public int FieldIndex (string bsName)
		{
			return m_rec.FieldIndex (bsName);
		}
		public string FieldName (int nIndex)
		{
			return m_rec.FieldName (nIndex);
		}
		public int FieldType (int nIndex)
		{
			return m_rec.FieldType (nIndex);
		}
		public int FieldLen (int nIndex)
		{
			return m_rec.FieldLen (nIndex);
		}
		public int FieldDec (int nIndex)
		{
			return m_rec.FieldDec (nIndex);
		}
		public object Get (string bsName)
		{
			return m_rec.Get (bsName);
		}
		public void Set (string bsName, ref object pValue)
		{
			// The value is copied to a local before the ref call. Any replacement the inner record
			// makes to its argument therefore does not reach the caller's pValue.
			object value = pValue;
			m_rec.Set (bsName, ref value);
		}
		public object xGet (string bsName)
		{
			return m_rec.xGet (bsName);
		}
		public void xSet (string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.xSet (bsName, ref value);
		}
		public void GoTop ()
		{
			m_rec.GoTop ();
		}
		public void GoBottom ()
		{
			m_rec.GoBottom ();
		}
		public void GoNext ()
		{
			m_rec.GoNext ();
		}
		public void GoPrev ()
		{
			m_rec.GoPrev ();
		}
		public void Refresh ()
		{
			m_rec.Refresh ();
		}
		public void Update ()
		{
			m_rec.Update ();
		}
		public void Insert ()
		{
			m_rec.Insert ();
		}
		public void Delete ()
		{
			m_rec.Delete ();
		}
		public bool FindFirst (string bsSearch, int nLen)
		{
			return m_rec.FindFirst (bsSearch, nLen);
		}
		public bool FindLast (string bsSearch, int nLen)
		{
			return m_rec.FindLast (bsSearch, nLen);
		}
		public bool SeekTo (int lRecno)
		{
			return m_rec.SeekTo (lRecno);
		}
		public bool FindAndSave (string bsSearch, int nLen)
		{
			return m_rec.FindAndSave (bsSearch, nLen);
		}
		public object GetI (int nFieldIndex)
		{
			return m_rec.GetI (nFieldIndex);
		}
		public void SetI (int nFieldIndex, ref object pValue)
		{
			// Unlike Set and xSet, this passes the caller's own ref. A value the inner record
			// writes back to pValue reaches the caller.
			m_rec.SetI (nFieldIndex, ref pValue);
		}
		public object xGetI (int nFieldIndex)
		{
			return m_rec.xGetI (nFieldIndex);
		}
		public void xSetI (int nFieldIndex, ref object pValue)
		{
			m_rec.xSetI (nFieldIndex, ref pValue);
		}
		public string TableName
		{
			get { return m_rec.TableName; }
			// The setter discards assignments, so TableName always reports the inner record's
			// name.
			set { }
		}
		public bool CopyBufferFrom (object pSourceRecord)
		{
			return m_rec.CopyBufferFrom (pSourceRecord);
		}
		public IsaRecord CreateRecord ()
		{
			// Returns a new CWartungsTypen wrapped around a fresh record from the inner record's
			// CreateRecord, not a bare inner record.
			return CreateNewInstance ();
		}

		public string GenExportHeader (int lTrenner)
		{
			return m_rec.GenExportHeader (lTrenner);
		}
		public string GenExportLine (int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine (lTrenner, bHochkomma);
		}
		public bool ScanImportLine (string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return m_rec.ScanImportLine (bsLine, bsFields, lTrenner, bHochkomma);
		}
		/// <summary>
		/// Exposes the wrapped record directly, which lets callers bypass the typed field
		/// properties.
		/// </summary>
		public IsaRecord innerRecord
		{
			get { return m_rec; }
		}
		public string GetKeyExpression (int nIndex)
		{
			return m_rec.GetKeyExpression (nIndex);
		}


		// Properties for Field 1
		public int m_Ident 
		{ 
			// Unboxing to int throws if the stored object is null or not a boxed int. The same
			// holds for x_Ident and both Turnus getters.
			get { return (int)_GetI (1); }
			set { _SetI (1, value); }
		}
		public object o_Ident 
		{ 
			// This setter is write-only. It passes any object, of any type, to SetI unchanged, so
			// no typed conversion happens here.
			set { _SetI (1, value); }
		}
		public int x_Ident 
		{ 
			get { return (int)_xGetI (1); }
			set { _xSetI (1, value); }
		}


		// Properties for Field 2
		public string m_Nr 
		{ 
			// A string cast lets null through but throws for any other non-string object returned
			// by the inner record.
			get { return (string)_GetI (2); }
			set { _SetI (2, value); }
		}
		public object o_Nr 
		{ 
			set { _SetI (2, value); }
		}
		public string x_Nr 
		{ 
			get { return (string)_xGetI (2); }
			set { _xSetI (2, value); }
		}


		// Properties for Field 3
		public string m_Bez1 
		{ 
			get { return (string)_GetI (3); }
			set { _SetI (3, value); }
		}
		public object o_Bez1 
		{ 
			set { _SetI (3, value); }
		}
		public string x_Bez1 
		{ 
			get { return (string)_xGetI (3); }
			set { _xSetI (3, value); }
		}


		// Properties for Field 4
		public string m_Bez2 
		{ 
			get { return (string)_GetI (4); }
			set { _SetI (4, value); }
		}
		public object o_Bez2 
		{ 
			set { _SetI (4, value); }
		}
		public string x_Bez2 
		{ 
			get { return (string)_xGetI (4); }
			set { _xSetI (4, value); }
		}


		// Properties for Field 5
		public string m_TextLkz 
		{ 
			get { return (string)_GetI (5); }
			set { _SetI (5, value); }
		}
		public object o_TextLkz 
		{ 
			set { _SetI (5, value); }
		}
		public string x_TextLkz 
		{ 
			get { return (string)_xGetI (5); }
			set { _xSetI (5, value); }
		}


		// Properties for Field 6
		public string m_TextNr 
		{ 
			get { return (string)_GetI (6); }
			set { _SetI (6, value); }
		}
		public object o_TextNr 
		{ 
			set { _SetI (6, value); }
		}
		public string x_TextNr 
		{ 
			get { return (string)_xGetI (6); }
			set { _xSetI (6, value); }
		}


		// Properties for Field 7
		public int m_Turnus 
		{ 
			get { return (int)_GetI (7); }
			set { _SetI (7, value); }
		}
		public object o_Turnus 
		{ 
			set { _SetI (7, value); }
		}
		public int x_Turnus 
		{ 
			get { return (int)_xGetI (7); }
			set { _xSetI (7, value); }
		}


		// Properties for Field 8
		public string m_PktAnlage 
		{ 
			get { return (string)_GetI (8); }
			set { _SetI (8, value); }
		}
		public object o_PktAnlage 
		{ 
			set { _SetI (8, value); }
		}
		public string x_PktAnlage 
		{ 
			get { return (string)_xGetI (8); }
			set { _xSetI (8, value); }
		}


		// Properties for Field 9
		public string m_PktWartung 
		{ 
			get { return (string)_GetI (9); }
			set { _SetI (9, value); }
		}
		public object o_PktWartung 
		{ 
			set { _SetI (9, value); }
		}
		public string x_PktWartung 
		{ 
			get { return (string)_xGetI (9); }
			set { _xSetI (9, value); }
		}


		// Properties for Field 10
		public string m_AdMuster 
		{ 
			get { return (string)_GetI (10); }
			set { _SetI (10, value); }
		}
		public object o_AdMuster 
		{ 
			set { _SetI (10, value); }
		}
		public string x_AdMuster 
		{ 
			get { return (string)_xGetI (10); }
			set { _xSetI (10, value); }
		}

		// IWartungsTypen implementation

		public IWartungsTypen CreateNewInstance ()
		{
			return new CWartungsTypen (m_rec.CreateRecord ());
		}

		public void Init ()
		{
			// Indices start at 1 and the bound is inclusive, so if FieldCount is 10 the loop sets
			// fields 1 through 10. The empty string is also passed to the int fields Ident and
			// Turnus. How it is stored is up to the inner record.
			for (int i = 1, max = FieldCount; i <= max; ++i)
				_SetI (i, "");
		}
	}
}
