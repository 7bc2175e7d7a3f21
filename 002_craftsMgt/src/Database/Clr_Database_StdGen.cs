/*
 * Two classes give typed access to records held in an IsaRecord. Each wraps one record object and
 * passes every navigation, search, edit, import/export and metadata call straight through to it.
 * Each also maps fixed field positions, starting at 1, to named properties in three kinds: m_
 * (typed get/set through GetI/SetI), o_ (set-only, untyped) and x_ (typed, through xGetI/xSetI).
 * The wrapped record is the only state, so the cursor position and field buffer live there, and a
 * property read after GoNext or SeekTo sees the record the cursor has moved to. CreateNewInstance
 * builds a sibling wrapper around a fresh record, and Init clears every field with one loop.
 */
using System.Windows.Forms;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// Typed view of a record with fifteen named fields (positions 1 to 15): text keys and codes in
	/// 1 to 7, double amounts in 8 to 15. Every interface member forwards to m_rec, so behaviour on
	/// bad indices, missing records or failed writes is whatever the wrapped record does.
	/// </summary>
	public class CBelPosMwstSplit : IBelPosMwstSplit
	{

		/// <summary>
		/// The one wrapped record. It is set in the constructor and never replaced, so navigation
		/// and edits made through innerRecord directly show up in this wrapper's properties too.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// Stores the record as given, with no null check. A null here only fails later, on the
		/// first forwarded call.
		/// </summary>
		public CBelPosMwstSplit(IsaRecord rec)
		{
			m_rec = rec;
		}

		/// <summary>
		/// Debugger-hidden helpers used by the typed properties. The attribute makes the debugger
		/// step over them, so stepping goes straight from a property into the record call.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// Takes the value by value and passes the local parameter by ref. Anything the record
		/// writes back through the ref stays here and never reaches the property's caller.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}


		/// <summary>
		/// Highest valid field position, because positions start at 1. Init relies on this when it
		/// loops from 1 to FieldCount inclusive.
		/// </summary>
		public int FieldCount
		{
			get { return m_rec.FieldCount; }
		}

		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}

		/// <summary>
		/// Only this member and the field setters change the record's state outside navigation.
		/// Setting it switches the key the record uses, which affects the key-based FindFirst,
		/// FindLast and FindAndSave.
		/// </summary>
		public int CurrentKey
		{
			get { return m_rec.CurrentKey; }
			set { m_rec.CurrentKey = value; }
		}

		/// <summary>
		/// Read-only. It can only change through navigation or search calls on the record.
		/// </summary>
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

		public int FieldIndex(string bsName)
		{
			return m_rec.FieldIndex(bsName);
		}

		public string FieldName(int nIndex)
		{
			return m_rec.FieldName(nIndex);
		}

		public int FieldType(int nIndex)
		{
			return m_rec.FieldType(nIndex);
		}

		public int FieldLen(int nIndex)
		{
			return m_rec.FieldLen(nIndex);
		}

		public int FieldDec(int nIndex)
		{
			return m_rec.FieldDec(nIndex);
		}

		public object Get(string bsName)
		{
			return m_rec.Get(bsName);
		}

		/// <summary>
		/// Copies pValue into a local before the ref call. Any value the record writes back lands
		/// in the local, so the caller's variable stays unchanged, unlike SetI below, which passes
		/// the caller's ref straight through.
		/// </summary>
		public void Set(string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.Set(bsName, ref value);
		}

		public object xGet(string bsName)
		{
			return m_rec.xGet(bsName);
		}

		/// <summary>
		/// Same copy-before-ref pattern as Set, so write-backs from the record's xSet don't reach
		/// the caller.
		/// </summary>
		public void xSet(string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.xSet(bsName, ref value);
		}

		/// <summary>
		/// The navigation methods only move the cursor in the wrapped record. Typed properties read
		/// afterwards return the new current record's values.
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
		/// Result and search semantics come from the record. The wrapper adds no key selection, so
		/// CurrentKey should be set before searching.
		/// </summary>
		public bool FindFirst(string bsSearch, int nLen)
		{
			return m_rec.FindFirst(bsSearch, nLen);
		}

		public bool FindLast(string bsSearch, int nLen)
		{
			return m_rec.FindLast(bsSearch, nLen);
		}

		public bool SeekTo(int lRecno)
		{
			return m_rec.SeekTo(lRecno);
		}

		public bool FindAndSave(string bsSearch, int nLen)
		{
			return m_rec.FindAndSave(bsSearch, nLen);
		}

		public object GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		/// <summary>
		/// Unlike Set, this passes the caller's ref directly, so a value the record writes back
		/// becomes visible in the caller's variable.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		public object xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		public void xSetI(int nFieldIndex, ref object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		public string TableName
		{
			get { return m_rec.TableName; }
			set { }
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

		/// <summary>
		/// Returns a new typed wrapper, not a bare record. This compiles only because the
		/// IBelPosMwstSplit interface converts to IsaRecord.
		/// </summary>
		public IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		/// <summary>
		/// Export and import pass through unchanged. Separator and quoting parameters are read only
		/// by the record.
		/// </summary>
		public string GenExportHeader(int lTrenner)
		{
			return m_rec.GenExportHeader(lTrenner);
		}

		public string GenExportLine(int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine(lTrenner, bHochkomma);
		}

		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}

		/// <summary>
		/// Gives direct access to the shared record. Moving the cursor through it also moves this
		/// wrapper's cursor.
		/// </summary>
		public IsaRecord innerRecord { get { return m_rec; } }

		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}

        /// <summary>
        /// Field 1 as text, through GetI. The direct cast gives null for a null value and throws
        /// InvalidCastException if the record returns anything but a string.
        /// </summary>
        public string m_PrjNr
        {

			get
			{
				return (string)_GetI(1);
			}

			set
			{
				_SetI(1, value);
			}

        }

        /// <summary>
        /// Set-only and untyped: the object goes to SetI as is, with no cast. Any conversion is
        /// left to the record.
        /// </summary>
        public object o_PrjNr
        {

            set { _SetI(1, value); }
        }
        /// <summary>
        /// Same field position as m_PrjNr, but read and written through xGetI/xSetI. The two
        /// accessors can differ only by what the record does for each call.
        /// </summary>
        public string x_PrjNr
        {

            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public string m_BelArt
        {

			get
			{
				return (string)_GetI(2);
			}

			set
			{
				_SetI(2, value);
			}

        }

        public object o_BelArt
        {

            set { _SetI(2, value); }
        }
        public string x_BelArt
        {

            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_BelNr
        {

			get
			{
				return (string)_GetI(3);
			}

			set
			{
				_SetI(3, value);
			}

        }

        public object o_BelNr
        {

            set { _SetI(3, value); }
        }
        public string x_BelNr
        {

            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public string m_RefKey
        {

			get
			{
				return (string)_GetI(4);
			}

			set
			{
				_SetI(4, value);
			}

        }

        public object o_RefKey
        {

            set { _SetI(4, value); }
        }
        public string x_RefKey
        {

            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        public string m_Bereich
        {

			get
			{
				return (string)_GetI(5);
			}

			set
			{
				_SetI(5, value);
			}

        }

        public object o_Bereich
        {

            set { _SetI(5, value); }
        }
        public string x_Bereich
        {

            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        public string m_KzMwst
        {

			get
			{
				return (string)_GetI(6);
			}

			set
			{
				_SetI(6, value);
			}

        }

        public object o_KzMwst
        {

            set { _SetI(6, value); }
        }
        public string x_KzMwst
        {

            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        public string m_BuchGrp
        {

			get
			{
				return (string)_GetI(7);
			}

			set
			{
				_SetI(7, value);
			}

        }

        public object o_BuchGrp
        {

            set { _SetI(7, value); }
        }
        public string x_BuchGrp
        {

            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        /// <summary>
        /// Field 8 is unboxed with (double). This needs exactly a boxed double: a boxed int or
        /// decimal throws InvalidCastException, and null throws NullReferenceException. The same
        /// rule holds for fields 9 to 15.
        /// </summary>
        public double m_Betrag
        {

			get
			{
				return (double)_GetI(8);
			}

			set
			{
				_SetI(8, value);
			}

        }

        public object o_Betrag
        {

            set { _SetI(8, value); }
        }
        public double x_Betrag
        {

            get { return (double)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        public double m_Lohn
        {

			get
			{
				return (double)_GetI(9);
			}

			set
			{
				_SetI(9, value);
			}

        }

        public object o_Lohn
        {

            set { _SetI(9, value); }
        }
        public double x_Lohn
        {

            get { return (double)_xGetI(9); }
            set { _xSetI(9, value); }
        }
        public double m_Mat
        {

			get
			{
				return (double)_GetI(10);
			}

			set
			{
				_SetI(10, value);
			}

        }

        public object o_Mat
        {

            set { _SetI(10, value); }
        }
        public double x_Mat
        {

            get { return (double)_xGetI(10); }
            set { _xSetI(10, value); }
        }
        public double m_Fremd
        {

			get
			{
				return (double)_GetI(11);
			}

			set
			{
				_SetI(11, value);
			}

        }

        public object o_Fremd
        {

            set { _SetI(11, value); }
        }
        public double x_Fremd
        {

            get { return (double)_xGetI(11); }
            set { _xSetI(11, value); }
        }
        public double m_Rabatt
        {

			get
			{
				return (double)_GetI(12);
			}

			set
			{
				_SetI(12, value);
			}

        }

        public object o_Rabatt
        {

            set { _SetI(12, value); }
        }
        public double x_Rabatt
        {

            get { return (double)_xGetI(12); }
            set { _xSetI(12, value); }
        }
        public double m_Sonst
        {

			get
			{
				return (double)_GetI(13);
			}

			set
			{
				_SetI(13, value);
			}

        }

        public object o_Sonst
        {

            set { _SetI(13, value); }
        }
        public double x_Sonst
        {

            get { return (double)_xGetI(13); }
            set { _xSetI(13, value); }
        }
        public double m_MWSt
        {

			get
			{
				return (double)_GetI(14);
			}

			set
			{
				_SetI(14, value);
			}

        }

        public object o_MWSt
        {

            set { _SetI(14, value); }
        }
        public double x_MWSt
        {

            get { return (double)_xGetI(14); }
            set { _xSetI(14, value); }
        }
        public double m_Brutto
        {

			get
			{
				return (double)_GetI(15);
			}

			set
			{
				_SetI(15, value);
			}

        }

        public object o_Brutto
        {

            set { _SetI(15, value); }
        }
        public double x_Brutto
        {

            get { return (double)_xGetI(15); }
            set { _xSetI(15, value); }
        }
        /// <summary>
        /// Wraps a record made by the inner record's CreateRecord. The current wrapper and its
        /// cursor are left as they are.
        /// </summary>
        public IBelPosMwstSplit CreateNewInstance()
        {
            CBelPosMwstSplit retVal = new CBelPosMwstSplit(m_rec.CreateRecord());
            return retVal;
        }

        /// <summary>
        /// Writes an empty string to every field, whatever its type. The double fields therefore
        /// hold whatever the record makes of that string.
        /// </summary>
        public void Init()
        {
            // Inclusive upper bound matches 1-based positions. For example, FieldCount 15 gives 15
            // calls for positions 1 to 15, and position 0 is never touched.
            for(int nFId = 1; nFId <= FieldCount; nFId++)
            {
                _SetI(nFId, "");
            }
        }

    }
    /// <summary>
    /// Same pass-through wrapper pattern for an eight-field record: text in positions 1 to 4 and
    /// bool flags in 5 to 8. m_BuchGrp at position 1 matches the text field of the same name at
    /// position 7 of CBelPosMwstSplit.
    /// </summary>
    public class CBuchungsGruppe : IBuchungsGruppe
	{

		/// <summary>
		/// Shared with innerRecord, just as in CBelPosMwstSplit. Cursor and buffer state live only
		/// in this record.
		/// </summary>
		protected IsaRecord m_rec;

		public CBuchungsGruppe(IsaRecord rec)
		{
			m_rec = rec;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}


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

		public int FieldIndex(string bsName)
		{
			return m_rec.FieldIndex(bsName);
		}

		public string FieldName(int nIndex)
		{
			return m_rec.FieldName(nIndex);
		}

		public int FieldType(int nIndex)
		{
			return m_rec.FieldType(nIndex);
		}

		public int FieldLen(int nIndex)
		{
			return m_rec.FieldLen(nIndex);
		}

		public int FieldDec(int nIndex)
		{
			return m_rec.FieldDec(nIndex);
		}

		public object Get(string bsName)
		{
			return m_rec.Get(bsName);
		}

		/// <summary>
		/// The local copy keeps the caller's variable unchanged if the record writes through the
		/// ref.
		/// </summary>
		public void Set(string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.Set(bsName, ref value);
		}

		public object xGet(string bsName)
		{
			return m_rec.xGet(bsName);
		}

		public void xSet(string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.xSet(bsName, ref value);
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

		public bool FindFirst(string bsSearch, int nLen)
		{
			return m_rec.FindFirst(bsSearch, nLen);
		}

		public bool FindLast(string bsSearch, int nLen)
		{
			return m_rec.FindLast(bsSearch, nLen);
		}

		public bool SeekTo(int lRecno)
		{
			return m_rec.SeekTo(lRecno);
		}

		public bool FindAndSave(string bsSearch, int nLen)
		{
			return m_rec.FindAndSave(bsSearch, nLen);
		}

		public object GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		/// <summary>
		/// Passes the caller's ref straight through, so write-backs from the record reach the
		/// caller.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		public object xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		public void xSetI(int nFieldIndex, ref object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		public string TableName
		{
			get { return m_rec.TableName; }
			set { }
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

		/// <summary>
		/// Returns a typed CBuchungsGruppe wrapper around a fresh record, through
		/// CreateNewInstance.
		/// </summary>
		public IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		public string GenExportHeader(int lTrenner)
		{
			return m_rec.GenExportHeader(lTrenner);
		}

		public string GenExportLine(int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine(lTrenner, bHochkomma);
		}

		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}

		public IsaRecord innerRecord { get { return m_rec; } }

		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}

        /// <summary>
        /// Position 1 as text. A null value passes through the cast as null, and a non-string value
        /// throws InvalidCastException.
        /// </summary>
        public string m_BuchGrp
        {

			get
			{
				return (string)_GetI(1);
			}

			set
			{
				_SetI(1, value);
			}

        }

        public object o_BuchGrp
        {

            set { _SetI(1, value); }
        }
        public string x_BuchGrp
        {

            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public string m_Bez1
        {

			get
			{
				return (string)_GetI(2);
			}

			set
			{
				_SetI(2, value);
			}

        }

        public object o_Bez1
        {

            set { _SetI(2, value); }
        }
        public string x_Bez1
        {

            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_Bez2
        {

			get
			{
				return (string)_GetI(3);
			}

			set
			{
				_SetI(3, value);
			}

        }

        public object o_Bez2
        {

            set { _SetI(3, value); }
        }
        public string x_Bez2
        {

            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public string m_Kommentar
        {

			get
			{
				return (string)_GetI(4);
			}

			set
			{
				_SetI(4, value);
			}

        }

        public object o_Kommentar
        {

            set { _SetI(4, value); }
        }
        public string x_Kommentar
        {

            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        /// <summary>
        /// Positions 5 to 8 are unboxed with (bool), so a null value throws NullReferenceException
        /// and any other boxed type throws InvalidCastException. The o_ setters skip this check on
        /// writes.
        /// </summary>
        public bool m_Standard
        {

			get
			{
				return (bool)_GetI(5);
			}

			set
			{
				_SetI(5, value);
			}

        }

        public object o_Standard
        {

            set { _SetI(5, value); }
        }
        public bool x_Standard
        {

            get { return (bool)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        public bool m_P13b
        {

			get
			{
				return (bool)_GetI(6);
			}

			set
			{
				_SetI(6, value);
			}

        }

        public object o_P13b
        {

            set { _SetI(6, value); }
        }
        public bool x_P13b
        {

            get { return (bool)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        public bool m_SteuerFrei
        {

			get
			{
				return (bool)_GetI(7);
			}

			set
			{
				_SetI(7, value);
			}

        }

        public object o_SteuerFrei
        {

            set { _SetI(7, value); }
        }
        public bool x_SteuerFrei
        {

            get { return (bool)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        public bool m_SteuerNull
        {

			get
			{
				return (bool)_GetI(8);
			}

			set
			{
				_SetI(8, value);
			}

        }

        public object o_SteuerNull
        {

            set { _SetI(8, value); }
        }
        public bool x_SteuerNull
        {

            get { return (bool)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        /// <summary>
        /// Creates a second wrapper with its own record from m_rec.CreateRecord. Edits through it
        /// don't move this wrapper's cursor.
        /// </summary>
        public IBuchungsGruppe CreateNewInstance()
        {
            CBuchungsGruppe retVal = new CBuchungsGruppe(m_rec.CreateRecord());
            return retVal;
        }

        /// <summary>
        /// Clears positions 1 to FieldCount with an empty string, including the bool flags. What a
        /// flag reads afterwards depends on how the record stores that string.
        /// </summary>
        public void Init()
        {
            for(int nFId = 1; nFId <= FieldCount; nFId++)
            {
                _SetI(nFId, "");
            }
        }

    }
}
