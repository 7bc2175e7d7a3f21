/*
 * Wraps an saRecordLib record and exposes its field slots 1 to 22 as named properties of string,
 * double and bool type. Every IsaRecord member forwards unchanged to the wrapped record, so cursor
 * moves, searches, updates and import or export work on that record's current buffer. Each column
 * has three views onto the same index: m_ over GetI and SetI, a write-only o_ taking any object,
 * and x_ over xGetI and xSetI. CreateRecord and CreateNewInstance hand back a fresh wrapper around
 * a new inner record, and Init clears the slots.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	public class CMwstKennzeichen : IMwstKennzeichen, IsaRecord
	{
		/// <summary>
		/// The record that every call forwards to; assigned once in the constructor and exposed
		/// unchanged by innerRecord.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		public CMwstKennzeichen(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// Passing the local pValue by ref keeps any value the inner record writes back away from
		/// the caller; the value-typed setters box their argument before it arrives here.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		#region IsaRecord Member-Implementierungen

		/// <summary>
		/// Members in this region add no logic; results and errors come straight from m_rec.
		/// </summary>
		public int FieldCount { get { return m_rec.FieldCount; } }
		public int KeyCount { get { return m_rec.KeyCount; } }
		public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
		public int Recno { get { return m_rec.Recno; } }
		public int BufferAddr { get { return m_rec.BufferAddr; } }
		public int DbHandle { get { return m_rec.DbHandle; } }
		public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
		public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
		public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
		public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
		public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
		public object Get(string bsName) { return m_rec.Get(bsName); }
		/// <summary>
		/// v is a local copy, so what the inner record writes back through the ref never reaches
		/// the caller's variable, unlike SetI and xSetI, which pass the caller's ref on directly.
		/// </summary>
		public void Set(string bsName, ref object pValue) { object v = pValue; m_rec.Set(bsName, ref v); }
		public object xGet(string bsName) { return m_rec.xGet(bsName); }
		public void xSet(string bsName, ref object pValue) { object v = pValue; m_rec.xSet(bsName, ref v); }
		public void GoTop() { m_rec.GoTop(); }
		public void GoBottom() { m_rec.GoBottom(); }
		public void GoNext() { m_rec.GoNext(); }
		public void GoPrev() { m_rec.GoPrev(); }
		public void Refresh() { m_rec.Refresh(); }
		public void Update() { m_rec.Update(); }
		public void Insert() { m_rec.Insert(); }
		public void Delete() { m_rec.Delete(); }
		public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
		public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
		public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
		public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// Assignments are ignored; the getter always reports the wrapped record's name.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }

		/// <summary>
		/// Returns a CMwstKennzeichen wrapper, not the raw new record, so the result still offers
		/// the typed properties.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine(lTrenner, bHochkomma);
		}

		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}


		public saRecordLib.IsaRecord innerRecord
		{
			get { return m_rec; }
		}
		#endregion

		#region IsaRecord Member-Implementierungen (Interface)

		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
		#endregion
		/// <summary>
		/// The getter casts the stored object to string, so a field holding another type throws
		/// InvalidCastException, while a null passes through as null.
		/// </summary>
		public string m_KzMwst
		{
			set { _SetI(1, value); }
			get { return (string)_GetI(1); }
		}
		/// <summary>
		/// Write-only: the object goes to slot 1 without any cast, so callers can store a value of
		/// any type; no getter reads it back as object.
		/// </summary>
		public object o_KzMwst
		{
			set { _SetI(1, value); }
		}
		public string x_KzMwst
		{
			set { _xSetI(1, value); }
			get { return (string)_xGetI(1); }
		}

		/// <summary>
		/// AbYMD is held and cast as a plain string; no date parsing happens here.
		/// </summary>
		public string m_AbYMD
		{
			set { _SetI(2, value); }
			get { return (string)_GetI(2); }
		}
		public object o_AbYMD
		{
			set { _SetI(2, value); }
		}
		public string x_AbYMD
		{
			set { _xSetI(2, value); }
			get { return (string)_xGetI(2); }
		}

		public string m_BuchGrp
		{
			set { _SetI(3, value); }
			get { return (string)_GetI(3); }
		}
		public object o_BuchGrp
		{
			set { _SetI(3, value); }
		}
		public string x_BuchGrp
		{
			set { _xSetI(3, value); }
			get { return (string)_xGetI(3); }
		}

		/// <summary>
		/// Satz is the only double column; the getter unboxes, which succeeds only when the slot
		/// holds a boxed double, so a boxed int or float, or null, throws.
		/// </summary>
		public double m_Satz
		{
			set { _SetI(4, (object)value); }
			get { return (double)_GetI(4); }
		}
		/// <summary>
		/// Accepts any object for slot 4 unchanged, for example a string, with no conversion to
		/// double.
		/// </summary>
		public object o_Satz
		{
			set { _SetI(4, value); }
		}
		public double x_Satz
		{
			set { _xSetI(4, (object)value); }
			get { return (double)_xGetI(4); }
		}

		public string m_SchlDatev
		{
			set { _SetI(5, value); }
			get { return (string)_GetI(5); }
		}
		public object o_SchlDatev
		{
			set { _SetI(5, value); }
		}
		public string x_SchlDatev
		{
			set { _xSetI(5, value); }
			get { return (string)_xGetI(5); }
		}

		public string m_CodeXRng
		{
			set { _SetI(6, value); }
			get { return (string)_GetI(6); }
		}
		public object o_CodeXRng
		{
			set { _SetI(6, value); }
		}
		public string x_CodeXRng
		{
			set { _xSetI(6, value); }
			get { return (string)_xGetI(6); }
		}

		/// <summary>
		/// The bool columns are 7 and 22; unboxing succeeds only for a stored bool, so a 0 or 1
		/// stored as an int throws.
		/// </summary>
		public bool m_DrkNull
		{
			set { _SetI(7, (object)value); }
			get { return (bool)_GetI(7); }
		}
		public object o_DrkNull
		{
			set { _SetI(7, value); }
		}
		/// <summary>
		/// Same slot 7 as m_DrkNull, routed through xSetI and xGetI instead.
		/// </summary>
		public bool x_DrkNull
		{
			set { _xSetI(7, (object)value); }
			get { return (bool)_xGetI(7); }
		}

		public string m_KtoUSt
		{
			set { _SetI(8, value); }
			get { return (string)_GetI(8); }
		}
		public object o_KtoUSt
		{
			set { _SetI(8, value); }
		}
		public string x_KtoUSt
		{
			set { _xSetI(8, value); }
			get { return (string)_xGetI(8); }
		}

		public string m_KtoMat
		{
			set { _SetI(9, value); }
			get { return (string)_GetI(9); }
		}
		public object o_KtoMat
		{
			set { _SetI(9, value); }
		}
		public string x_KtoMat
		{
			set { _xSetI(9, value); }
			get { return (string)_xGetI(9); }
		}

		public string m_KtoLohn
		{
			set { _SetI(10, value); }
			get { return (string)_GetI(10); }
		}
		public object o_KtoLohn
		{
			set { _SetI(10, value); }
		}
		public string x_KtoLohn
		{
			set { _xSetI(10, value); }
			get { return (string)_xGetI(10); }
		}

		public string m_KtoFremd
		{
			set { _SetI(11, value); }
			get { return (string)_GetI(11); }
		}
		public object o_KtoFremd
		{
			set { _SetI(11, value); }
		}
		public string x_KtoFremd
		{
			set { _xSetI(11, value); }
			get { return (string)_xGetI(11); }
		}

		public string m_KtoRab
		{
			set { _SetI(12, value); }
			get { return (string)_GetI(12); }
		}
		public object o_KtoRab
		{
			set { _SetI(12, value); }
		}
		public string x_KtoRab
		{
			set { _xSetI(12, value); }
			get { return (string)_xGetI(12); }
		}

		public string m_KtoSonst
		{
			set { _SetI(13, value); }
			get { return (string)_GetI(13); }
		}
		public object o_KtoSonst
		{
			set { _SetI(13, value); }
		}
		public string x_KtoSonst
		{
			set { _xSetI(13, value); }
			get { return (string)_xGetI(13); }
		}

		public string m_KtoAbzug
		{
			set { _SetI(14, value); }
			get { return (string)_GetI(14); }
		}
		public object o_KtoAbzug
		{
			set { _SetI(14, value); }
		}
		public string x_KtoAbzug
		{
			set { _xSetI(14, value); }
			get { return (string)_xGetI(14); }
		}

		public string m_KtoTeilr
		{
			set { _SetI(15, value); }
			get { return (string)_GetI(15); }
		}
		public object o_KtoTeilr
		{
			set { _SetI(15, value); }
		}
		public string x_KtoTeilr
		{
			set { _xSetI(15, value); }
			get { return (string)_xGetI(15); }
		}

		public string m_KtoAnzah
		{
			set { _SetI(16, value); }
			get { return (string)_GetI(16); }
		}
		public object o_KtoAnzah
		{
			set { _SetI(16, value); }
		}
		public string x_KtoAnzah
		{
			set { _xSetI(16, value); }
			get { return (string)_xGetI(16); }
		}

		public string m_MWStKateg
		{
			set { _SetI(17, value); }
			get { return (string)_GetI(17); }
		}
		public object o_MWStKateg
		{
			set { _SetI(17, value); }
		}
		public string x_MWStKateg
		{
			set { _xSetI(17, value); }
			get { return (string)_xGetI(17); }
		}

		public string m_SchlTRDat
		{
			set { _SetI(18, value); }
			get { return (string)_GetI(18); }
		}
		public object o_SchlTRDat
		{
			set { _SetI(18, value); }
		}
		public string x_SchlTRDat
		{
			set { _xSetI(18, value); }
			get { return (string)_xGetI(18); }
		}

		public string m_KtoTRUSt
		{
			set { _SetI(19, value); }
			get { return (string)_GetI(19); }
		}
		public object o_KtoTRUSt
		{
			set { _SetI(19, value); }
		}
		public string x_KtoTRUSt
		{
			set { _xSetI(19, value); }
			get { return (string)_xGetI(19); }
		}

		public string m_SchlAZDat
		{
			set { _SetI(20, value); }
			get { return (string)_GetI(20); }
		}
		public object o_SchlAZDat
		{
			set { _SetI(20, value); }
		}
		public string x_SchlAZDat
		{
			set { _xSetI(20, value); }
			get { return (string)_xGetI(20); }
		}

		public string m_KtoAZUSt
		{
			set { _SetI(21, value); }
			get { return (string)_GetI(21); }
		}
		public object o_KtoAZUSt
		{
			set { _SetI(21, value); }
		}
		public string x_KtoAZUSt
		{
			set { _xSetI(21, value); }
			get { return (string)_xGetI(21); }
		}

		/// <summary>
		/// 22 is the highest index any property here addresses.
		/// </summary>
		public bool m_KzDebSoll
		{
			set { _SetI(22, (object)value); }
			get { return (bool)_GetI(22); }
		}
		public object o_KzDebSoll
		{
			set { _SetI(22, value); }
		}
		public bool x_KzDebSoll
		{
			set { _xSetI(22, (object)value); }
			get { return (bool)_xGetI(22); }
		}

		/// <summary>
		/// Wraps whatever m_rec.CreateRecord returns in a new CMwstKennzeichen; this instance keeps
		/// its own m_rec.
		/// </summary>
		public IMwstKennzeichen CreateNewInstance()
		{
			return new CMwstKennzeichen(m_rec.CreateRecord());
		}

		/// <summary>
		/// Initializes the data object. 
		/// </summary>
		public void Init()
		{
			// Clears slots 1 through FieldCount inclusive with empty strings, the same 1-based
			// numbering the properties use; slot 0 is left alone. This includes the double Satz
			// slot and the bool DrkNull and KzDebSoll slots, so reading m_Satz right after Init
			// unboxes whatever the inner record holds for an empty string.
			int numFields = FieldCount;
			for (int x = 1; x <= numFields; x++)
				_SetI(x, "");
		}
	}
}
