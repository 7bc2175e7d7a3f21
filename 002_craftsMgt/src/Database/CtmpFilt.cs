/*
 * Wraps an IsaRecord and exposes it through ItmpFilt. Most members simply forward to the wrapped
 * record in m_rec, so cursor position, buffer contents and key selection all live in that record
 * and are shared with anyone else holding it. The typed properties at the end read and write
 * fields 1 to 3 by number through the protected _GetI, _xGetI, _SetI and _xSetI helpers.
 * CreateNewInstance and CreateRecord build a new wrapper around a fresh inner record. Init blanks
 * every field of the current buffer.
 */
namespace craftsMgt.Database
{
	using saRecordLib;
	
	public class CtmpFilt : ItmpFilt, IsaRecord
	{
		/// <summary>
		/// The wrapped record, and the only state this class holds. It is set once by the
		/// constructor and never checked for null, so a null rec throws NullReferenceException at
		/// the first forwarded call.
		/// </summary>
		protected IsaRecord m_rec;

		public CtmpFilt(IsaRecord rec)
		{
			m_rec = rec;
		}

		protected object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		protected object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// The value arrives as a plain parameter and a reference to that parameter is handed on.
		/// This lets property setters pass `value` directly, and anything the inner SetI writes
		/// back through the ref stays local.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}
		
		
		public int FieldCount 
		{
			get {
				return m_rec.FieldCount;
			}
		}
		
		public int KeyCount 
		{
			get {
				return m_rec.KeyCount;
			}
		}
		
		public int CurrentKey 
		{
			get {
				return m_rec.CurrentKey;
			}
			set {
				m_rec.CurrentKey = ((int)(value));
			}
		}
		
		public int Recno 
		{
			get {
				return m_rec.Recno;
			}
		}
		
		public int BufferAddr 
		{
			get {
				return m_rec.BufferAddr;
			}
		}
		
		public int DbHandle 
		{
			get {
				return m_rec.DbHandle;
			}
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
		/// pValue is copied into a local before forwarding, so a change the inner Set makes through
		/// its ref argument does not reach the caller's variable. SetI and xSetI further down pass
		/// the caller's reference straight through instead.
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
			get {
				return m_rec.TableName;
			}
			set {
			}
		}
		
		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}
		
		/// <summary>
		/// Routed through CreateNewInstance so that a caller holding only IsaRecord still gets a
		/// CtmpFilt wrapper rather than a bare inner record.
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
		
		public IsaRecord innerRecord 
		{
			get {
				return m_rec;
			}
		}
		
		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}
		
		// Database field definitions

		public int m_Ident {
			// Field 1. The m_ properties use GetI and SetI, the x_ properties use xGetI and xSetI,
			// and the write-only o_ setter accepts any object. This getter's cast is an unboxing
			// conversion, so the inner record must return a boxed int; any other boxed type throws
			// InvalidCastException.
			get {
				return ((int)(_GetI (1)));
			}
			set {
				_SetI(1, value);
			}
		}
		public object o_Ident {
			set {
				_SetI (1, value);
			}
		}
		public int x_Ident {
			get {
				return ((int)(_xGetI (1)));
			}
			set {
				_xSetI(1, value);
			}
		}

		public string m_Name {
			get {
				// A reference cast: a null field value comes back as null, and a non-string object
				// throws InvalidCastException.
				return ((string)(_GetI (2)));
			}
			set {
				_SetI(2, value);
			}
		}
		public object o_Name {
			set {
				_SetI (2, value);
			}
		}
		public string x_Name {
			get {
				return ((string)(_xGetI (2)));
			}
			set {
				_xSetI(2, value);
			}
		}

		public string m_Wert {
			get {
				return ((string)(_GetI (3)));
			}
			set {
				_SetI(3, value);
			}
		}
		public object o_Wert {
			set {
				_SetI (3, value);
			}
		}
		public string x_Wert {
			get {
				return ((string)(_xGetI (3)));
			}
			set {
				_xSetI(3, value);
			}
		}	
				
		public ItmpFilt CreateNewInstance()
		{
			// Wraps the record returned by m_rec.CreateRecord in a new CtmpFilt; this wrapper
			// keeps its own m_rec.
			return new CtmpFilt(m_rec.CreateRecord());
		}
		
		public void Init()
		{
			// Fields are numbered from 1, so with FieldCount 3 the loop writes an empty string
			// into fields 1, 2 and 3, including the int field Ident. With FieldCount 0 nothing is
			// written. Index 0 is never touched.
			int jagRec_lastfld = FieldCount;
			for (int jagRec_fld = 1; jagRec_fld <= jagRec_lastfld; jagRec_fld++) {
				_SetI(jagRec_fld, "");
			}
		}
		

	}
}
