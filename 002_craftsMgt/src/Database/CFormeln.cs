/*
 * Wraps a record object from saRecordLib so callers get its fields as named properties while still
 * being able to use the wrapper as a plain IsaRecord. Every IsaRecord member forwards straight to
 * the wrapped record, so cursor position, buffer contents and the current key all live there. The
 * field properties read and write the buffer by fixed position, 1 to 3. CreateRecord and
 * CreateNewInstance build a fresh wrapper around a new record obtained from the wrapped one.
 */
using System.Data.Odbc;
using saRecordLib;

namespace craftsMgt.Database
{
	 public class CFormeln : IFormeln, IsaRecord
	{
		/// <summary>
		/// The wrapped record that every call on this class ends up in; a null passed to the
		/// constructor only shows up at the first member call.
		/// </summary>
		protected IsaRecord m_rec;
		public CFormeln(IsaRecord rec)
		{
			m_rec = rec;
		}
		protected object _GetI (int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		protected object _xGetI (int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// SetI takes its value by ref, so the parameter itself is passed; the caller's argument
		/// was already copied into pValue, so nothing the record writes back reaches the caller.
		/// </summary>
		protected void _SetI (int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		protected void _xSetI (int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}
		public int FieldCount {get {return m_rec.FieldCount;}}
		public int KeyCount {get {return m_rec.KeyCount;}}
		public int CurrentKey {get {return m_rec.CurrentKey;} set{m_rec.CurrentKey=value;}}
		public int Recno {get {return m_rec.Recno;}}
		public int BufferAddr {get {return m_rec.BufferAddr;}}
		public int DbHandle {get {return m_rec.DbHandle;}}
		public int FieldIndex(string bsName)   {return m_rec.FieldIndex(bsName);}
		public string FieldName(int nIndex)  {return m_rec.FieldName(nIndex);}
		public int FieldType(int nIndex)   {return m_rec.FieldType(nIndex);}
		public int FieldLen(int nIndex)   {return m_rec.FieldLen(nIndex);}
		public int FieldDec(int nIndex)   {return m_rec.FieldDec(nIndex);}
		public object Get(string bsName)    {return m_rec.Get(bsName);}
		/// <summary>
		/// Copies pValue into a local before the call, so a value the record writes back through
		/// ref never reaches the caller's variable; SetI and xSetI below pass the caller's
		/// reference on directly.
		/// </summary>
		public void Set(string bsName, ref object pValue)   {object value = pValue; m_rec.Set(bsName, ref value);}
		public object xGet(string bsName)    {return m_rec.xGet(bsName);}
		public void xSet(string bsName, ref object pValue)    {object value = pValue; m_rec.xSet(bsName, ref value);}
		public void GoTop()  {m_rec.GoTop();}
		public void GoBottom()  {m_rec.GoBottom();}
		public void GoNext()  {m_rec.GoNext();}
		public void GoPrev()  {m_rec.GoPrev();}
		public void Refresh()  {m_rec.Refresh();}
		public void Update()  {m_rec.Update();}
		public void Insert()  {m_rec.Insert();}
		public void Delete()  {m_rec.Delete();}
		public bool FindFirst(string bsSearch, int nLen)  {return m_rec.FindFirst(bsSearch, nLen);}
		public bool FindLast(string bsSearch, int nLen)  {return m_rec.FindLast(bsSearch, nLen);}
		public bool SeekTo(int lRecno)  {return m_rec.SeekTo(lRecno);}
		public bool FindAndSave(string bsSearch, int nLen)  {return m_rec.FindAndSave(bsSearch, nLen);}
		public object GetI(int nFieldIndex)  {return m_rec.GetI(nFieldIndex);}
		public void SetI(int nFieldIndex, ref object pValue)  {m_rec.SetI(nFieldIndex, ref pValue);}
		public object xGetI(int nFieldIndex)  {return m_rec.xGetI(nFieldIndex);}
		public void xSetI(int nFieldIndex, ref object pValue)  {m_rec.xSetI(nFieldIndex, ref pValue);}
		
		/// <summary>
		/// The setter discards its value, so the table name always comes from the wrapped record.
		/// </summary>
		public string TableName{get{return m_rec.TableName;} set{}}
		public bool CopyBufferFrom(object pSourceRecord)  {return m_rec.CopyBufferFrom(pSourceRecord);}
		/// <summary>
		/// Returns a new CFormeln rather than the inner record's own result, so a copy made through
		/// the IsaRecord interface keeps the typed properties.
		/// </summary>
		public IsaRecord CreateRecord() {return CreateNewInstance();}
		public string GenExportHeader(int lTrenner)  {return m_rec.GenExportHeader(lTrenner);}
		public string GenExportLine(int lTrenner, bool bHochkomma)  {return m_rec.GenExportLine(lTrenner, bHochkomma);}
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)  {return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}
		public IsaRecord innerRecord {get {return m_rec;}}
		public string GetKeyExpression(int nIndex)  {return m_rec.GetKeyExpression(nIndex);}
		
			// NUMMER     --   [SrcRef_Feldname=c_NUMMER]
		public string m_NUMMER
		{ get { return (string)this._GetI(1); } set { this._SetI(1, value); } }
		/// <summary>
		/// Write-only and typed as object, so a non-string value can be written to field 1; reading
		/// goes through m_NUMMER or x_NUMMER.
		/// </summary>
		public object o_NUMMER
		{ set { this._SetI(1, value); } }
		/// <summary>
		/// Same position as m_NUMMER but through the record's xGetI/xSetI pair; the (string) cast
		/// throws if the record returns a non-string object.
		/// </summary>
		public string x_NUMMER
		{ get { return (string)this._xGetI(1); } set { this._xSetI(1, value); } }

			// AUSDRUCK   --   [SrcRef_Feldname=c_TEXT50]
		public string m_AUSDRUCK
		{ get { return (string)this._GetI(2); } set { this._SetI(2, value); } }
		public object o_AUSDRUCK
		{ set { this._SetI(2, value); } }
		public string x_AUSDRUCK
		{ get { return (string)this._xGetI(2); } set { this._xSetI(2, value); } }

			// BEZ        --   [SrcRef_Feldname=c_TEXT15]
		public string m_BEZ
		{ get { return (string)this._GetI(3); } set { this._SetI(3, value); } }
		public object o_BEZ
		{ set { this._SetI(3, value); } }
		public string x_BEZ
		{ get { return (string)this._xGetI(3); } set { this._xSetI(3, value); } }

		/// <summary>
		/// The 'as' cast yields null if CreateRecord returns something that is not an IsaRecord,
		/// and the new wrapper would then hold null.
		/// </summary>
		public IFormeln CreateNewInstance()
		{
			return new CFormeln(this.m_rec.CreateRecord() as IsaRecord);
		}

		/// <summary>
		/// Positions run from 1 to FieldCount inclusive, so with three fields the loop writes
		/// positions 1, 2 and 3 and never position 0, each with an empty string.
		/// </summary>
		public void Init()
		{
			int lFldCount = this.FieldCount;	
			for (int fieldIdx = 1; fieldIdx <= lFldCount; ++fieldIdx)
			{
				this._SetI(fieldIdx, "");
			}
		}

	}
}
