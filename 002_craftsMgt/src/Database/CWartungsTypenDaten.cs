/*
 * Gives typed access to one record of the WartungsTypenDaten table through a wrapped IsaRecord.
 * Every IsaRecord member forwards to that record, so cursor movement, searches, writes and
 * import/export all work on its state. Fields 1 to 5 (Ident, LfdNr, Bez, Sollwert, Zusatz) each
 * get a casting m_ pair over GetI/SetI, a write-only o_ setter for any object, and an x_ pair over
 * xGetI/xSetI.
 */
using saRecordLib;

// Diese Datei wurde vom Code-Generator für die Tabelle "WartungsTypenDaten" erstellt.

namespace craftsMgt.Database
{
	public class CWartungsTypenDaten : IWartungsTypenDaten, IsaRecord
	{
		/// <summary>
		/// All state lives in this record. The wrapper holds nothing of its own, so changes made
		/// through innerRecord are seen here too.
		/// </summary>
		protected IsaRecord m_rec;

		public CWartungsTypenDaten (IsaRecord rec)
		{
			this.m_rec = rec;
		}

		protected object _GetI (int nFieldIndex)
		{
			return m_rec.GetI (nFieldIndex);
		}
		protected object _xGetI (int nFieldIndex)
		{
			return m_rec.xGetI (nFieldIndex);
		}
		/// <summary>
		/// The value parameter is what gets passed by ref, so the caller's argument stays untouched
		/// whatever the inner record does with it.
		/// </summary>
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
			// Copying into a local shields the caller's pValue from any value the inner record
			// assigns to the ref argument.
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
			// The caller's ref goes through directly, so a write-back by the inner record is
			// visible to the caller.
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
			// Assignments have no effect, and reads always return the inner record's table name.
			set { }
		}
		public bool CopyBufferFrom (object pSourceRecord)
		{
			return m_rec.CopyBufferFrom (pSourceRecord);
		}
		public IsaRecord CreateRecord ()
		{
			// Returns a new CWartungsTypenDaten around a freshly created inner record. The
			// returned object does not share position or buffer with this one.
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
			// Unboxing throws for null or for any value that is not a boxed int. This applies
			// equally to LfdNr and both x_ getters.
			get { return (int)_GetI (1); }
			set { _SetI (1, value); }
		}
		public object o_Ident 
		{ 
			// This setter is write-only and hands the object to SetI as given, so a caller can
			// pass a value of any type.
			set { _SetI (1, value); }
		}
		public int x_Ident 
		{ 
			get { return (int)_xGetI (1); }
			set { _xSetI (1, value); }
		}


		// Properties for Field 2
		public int m_LfdNr 
		{ 
			get { return (int)_GetI (2); }
			set { _SetI (2, value); }
		}
		public object o_LfdNr 
		{ 
			set { _SetI (2, value); }
		}
		public int x_LfdNr 
		{ 
			get { return (int)_xGetI (2); }
			set { _xSetI (2, value); }
		}


		// Properties for Field 3
		public string m_Bez 
		{ 
			// A null value passes the string cast, but any other non-string type throws
			// InvalidCastException.
			get { return (string)_GetI (3); }
			set { _SetI (3, value); }
		}
		public object o_Bez 
		{ 
			set { _SetI (3, value); }
		}
		public string x_Bez 
		{ 
			get { return (string)_xGetI (3); }
			set { _xSetI (3, value); }
		}


		// Properties for Field 4
		public string m_Sollwert 
		{ 
			get { return (string)_GetI (4); }
			set { _SetI (4, value); }
		}
		public object o_Sollwert 
		{ 
			set { _SetI (4, value); }
		}
		public string x_Sollwert 
		{ 
			get { return (string)_xGetI (4); }
			set { _xSetI (4, value); }
		}


		// Properties for Field 5
		public string m_Zusatz 
		{ 
			get { return (string)_GetI (5); }
			set { _SetI (5, value); }
		}
		public object o_Zusatz 
		{ 
			set { _SetI (5, value); }
		}
		public string x_Zusatz 
		{ 
			get { return (string)_xGetI (5); }
			set { _xSetI (5, value); }
		}

		// IWartungsTypenDaten implementation

		public IWartungsTypenDaten CreateNewInstance ()
		{
			return new CWartungsTypenDaten (m_rec.CreateRecord ());
		}

		public void Init ()
		{
			// The loop runs from 1 up to and including FieldCount, so with 5 fields it sets
			// indices 1 to 5. The int fields Ident and LfdNr receive the empty string as well.
			for (int i = 1, max = FieldCount; i <= max; ++i)
				_SetI (i, "");
		}
	}
}
