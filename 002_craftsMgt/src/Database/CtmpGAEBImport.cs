/*
 * Wraps an IsaRecord and exposes it through ItmpGAEBImport. Most members forward to the wrapped
 * record in m_rec, which owns all cursor, buffer and key state. The typed properties at the end
 * map fields 1 to 13 by number onto int, string, double and bool values through the protected
 * _GetI, _xGetI, _SetI and _xSetI helpers. CreateNewInstance wraps a fresh inner record, and Init
 * blanks every field of the current buffer.
 */
namespace craftsMgt.Database
{
	using saRecordLib;
	
	public class CtmpGAEBImport : ItmpGAEBImport, IsaRecord
	{
		/// <summary>
		/// The wrapped record, set once by the constructor and not checked for null. A null rec
		/// throws NullReferenceException on the first forwarded call.
		/// </summary>
		protected IsaRecord m_rec;

		public CtmpGAEBImport(IsaRecord rec)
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

		protected void _SetI(int nFieldIndex, object pValue)
		{
			// Passing a reference to the local parameter lets property setters hand over `value`
			// directly. Anything the inner SetI writes back through the ref is discarded.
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
		
		public void Set(string bsName, ref object pValue)
		{
			// The local copy keeps a change made by the inner Set through its ref argument away
			// from the caller's variable.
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
			// Unlike Set and xSet, this passes the caller's own reference through, so the caller
			// sees whatever the inner SetI writes back into pValue.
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
		
		public IsaRecord CreateRecord()
		{
			// Goes through CreateNewInstance, so callers that know only IsaRecord still receive a
			// CtmpGAEBImport wrapper.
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

		public int m_LfdNr {
			// Field 1. The m_ properties use GetI and SetI, the x_ properties use xGetI and xSetI,
			// and the write-only o_ setters take any object. This cast unboxes, so the inner
			// record must hand back a boxed int; anything else throws InvalidCastException.
			get {
				return ((int)(_GetI (1)));
			}
			set {
				_SetI(1, value);
			}
		}
		public object o_LfdNr {
			set {
				_SetI (1, value);
			}
		}
		public int x_LfdNr {
			get {
				return ((int)(_xGetI (1)));
			}
			set {
				_xSetI(1, value);
			}
		}

		public string m_UnknAddr {
			get {
				return ((string)(_GetI (2)));
			}
			set {
				_SetI(2, value);
			}
		}
		public object o_UnknAddr {
			set {
				_SetI (2, value);
			}
		}
		public string x_UnknAddr {
			get {
				return ((string)(_xGetI (2)));
			}
			set {
				_xSetI(2, value);
			}
		}

		public string m_OZ {
			get {
				return ((string)(_GetI (3)));
			}
			set {
				_SetI(3, value);
			}
		}
		public object o_OZ {
			set {
				_SetI (3, value);
			}
		}
		public string x_OZ {
			get {
				return ((string)(_xGetI (3)));
			}
			set {
				_xSetI(3, value);
			}
		}

		public double m_Menge {
			get {
				// Unboxing to double requires a boxed double exactly. A boxed int, float or
				// decimal throws InvalidCastException instead of converting. The same holds for
				// fields 6, 7 and 8.
				return ((double)(_GetI (4)));
			}
			set {
				_SetI(4, value);
			}
		}
		public object o_Menge {
			set {
				_SetI (4, value);
			}
		}
		public double x_Menge {
			get {
				return ((double)(_xGetI (4)));
			}
			set {
				_xSetI(4, value);
			}
		}

		public string m_Bez {
			get {
				return ((string)(_GetI (5)));
			}
			set {
				_SetI(5, value);
			}
		}
		public object o_Bez {
			set {
				_SetI (5, value);
			}
		}
		public string x_Bez {
			get {
				return ((string)(_xGetI (5)));
			}
			set {
				_xSetI(5, value);
			}
		}

		public double m_EP {
			get {
				return ((double)(_GetI (6)));
			}
			set {
				_SetI(6, value);
			}
		}
		public object o_EP {
			set {
				_SetI (6, value);
			}
		}
		public double x_EP {
			get {
				return ((double)(_xGetI (6)));
			}
			set {
				_xSetI(6, value);
			}
		}

		public double m_GP {
			get {
				return ((double)(_GetI (7)));
			}
			set {
				_SetI(7, value);
			}
		}
		public object o_GP {
			set {
				_SetI (7, value);
			}
		}
		public double x_GP {
			get {
				return ((double)(_xGetI (7)));
			}
			set {
				_xSetI(7, value);
			}
		}

		public double m_RabVH {
			get {
				return ((double)(_GetI (8)));
			}
			set {
				_SetI(8, value);
			}
		}
		public object o_RabVH {
			set {
				_SetI (8, value);
			}
		}
		public double x_RabVH {
			get {
				return ((double)(_xGetI (8)));
			}
			set {
				_xSetI(8, value);
			}
		}

		public bool m_NEP {
			get {
				// Unboxing requires a boxed bool; a null or non-bool field value throws.
				return ((bool)(_GetI (9)));
			}
			set {
				_SetI(9, value);
			}
		}
		public object o_NEP {
			set {
				_SetI (9, value);
			}
		}
		public bool x_NEP {
			get {
				return ((bool)(_xGetI (9)));
			}
			set {
				_xSetI(9, value);
			}
		}

		public string m_OZMaske {
			get {
				return ((string)(_GetI (10)));
			}
			set {
				_SetI(10, value);
			}
		}
		public object o_OZMaske {
			set {
				_SetI (10, value);
			}
		}
		public string x_OZMaske {
			get {
				return ((string)(_xGetI (10)));
			}
			set {
				_xSetI(10, value);
			}
		}

		public string m_OZMasked {
			get {
				return ((string)(_GetI (11)));
			}
			set {
				_SetI(11, value);
			}
		}
		public object o_OZMasked {
			set {
				_SetI (11, value);
			}
		}
		public string x_OZMasked {
			get {
				return ((string)(_xGetI (11)));
			}
			set {
				_xSetI(11, value);
			}
		}

		public string m_OZPublic {
			get {
				// Fields 10 to 13 are strings read with a reference cast, so a null field value
				// comes back as null.
				return ((string)(_GetI (12)));
			}
			set {
				_SetI(12, value);
			}
		}
		public object o_OZPublic {
			set {
				_SetI (12, value);
			}
		}
		public string x_OZPublic {
			get {
				return ((string)(_xGetI (12)));
			}
			set {
				_xSetI(12, value);
			}
		}

		public string m_OZShort {
			get {
				return ((string)(_GetI (13)));
			}
			set {
				_SetI(13, value);
			}
		}
		public object o_OZShort {
			set {
				_SetI (13, value);
			}
		}
		public string x_OZShort {
			get {
				return ((string)(_xGetI (13)));
			}
			set {
				_xSetI(13, value);
			}
		}	
				
		public ItmpGAEBImport CreateNewInstance()
		{
			// Wraps the record returned by m_rec.CreateRecord in a new CtmpGAEBImport; this
			// wrapper keeps its own m_rec.
			return new CtmpGAEBImport(m_rec.CreateRecord());
		}
		
		public void Init()
		{
			// With FieldCount 13 the loop writes an empty string into fields 1 to 13. That
			// includes the int, double and bool fields LfdNr, Menge, EP, GP, RabVH and NEP, so
			// what the typed getters return afterwards depends on how the inner record stores an
			// empty string there.
			int jagRec_lastfld = FieldCount;
			for (int jagRec_fld = 1; jagRec_fld <= jagRec_lastfld; jagRec_fld++) {
				_SetI(jagRec_fld, "");
			}
		}
		

	}
}
