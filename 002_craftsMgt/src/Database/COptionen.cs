/*
 * Puts named, typed properties over a six-field record from saRecordLib and forwards every
 * IsaRecord member to the wrapped record, so the wrapper can stand in wherever an IsaRecord is
 * expected. Unlike the string-only wrappers, positions 3 and 4 are exposed as int and double, and
 * their getters unbox whatever the record returns. Cursor, buffer and key state stay in the
 * wrapped record. CreateNewInstance gives a second wrapper over a fresh record, and Init writes an
 * empty string to each position from 1 to FieldCount.
 */
using System.Data.Odbc;
using saRecordLib;

namespace craftsMgt.Database
{
	 public class COptionen : IOptionen, IsaRecord
	{
		/// <summary>
		/// Holds the record passed in; the wrapper keeps no state of its own beyond this reference.
		/// </summary>
		protected IsaRecord m_rec;
		public COptionen(IsaRecord rec)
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
		/// Value-typed arguments, such as those from the int and double properties, are boxed into
		/// pValue before the by-ref call to SetI.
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
		/// Copies into a local first, so the caller's variable is untouched if the record assigns
		/// through ref.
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
		/// The setter is empty, so the name always comes from the wrapped record.
		/// </summary>
		public string TableName{get{return m_rec.TableName;} set{}}
		public bool CopyBufferFrom(object pSourceRecord)  {return m_rec.CopyBufferFrom(pSourceRecord);}
		/// <summary>
		/// Returns the typed wrapper from CreateNewInstance instead of the inner record's raw
		/// result.
		/// </summary>
		public IsaRecord CreateRecord() {return CreateNewInstance();}
		public string GenExportHeader(int lTrenner)  {return m_rec.GenExportHeader(lTrenner);}
		public string GenExportLine(int lTrenner, bool bHochkomma)  {return m_rec.GenExportLine(lTrenner, bHochkomma);}
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)  {return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}
		public IsaRecord innerRecord {get {return m_rec;}}
		public string GetKeyExpression(int nIndex)  {return m_rec.GetKeyExpression(nIndex);}
		
			// OptId      --   [SrcRef_Feldname=OptId]
		public string m_OptId
		{ get { return (string)this._GetI(1); } set { this._SetI(1, value); } }
		public object o_OptId
		{ set { this._SetI(1, value); } }
		public string x_OptId
		{ get { return (string)this._xGetI(1); } set { this._xSetI(1, value); } }

			// OptDataC   --   [SrcRef_Feldname=OptDataC]
		public string m_OptDataC
		{ get { return (string)this._GetI(2); } set { this._SetI(2, value); } }
		public object o_OptDataC
		{ set { this._SetI(2, value); } }
		public string x_OptDataC
		{ get { return (string)this._xGetI(2); } set { this._xSetI(2, value); } }

			// OptDataI   --   [SrcRef_Feldname=OptDataI]
		public int m_OptDataI
		{ get { return (int)this._GetI(3); } set { this._SetI(3, value); } }
		/// <summary>
		/// Takes any object, so a value that is not an int can be sent to position 3 without going
		/// through m_OptDataI's int parameter.
		/// </summary>
		public object o_OptDataI
		{ set { this._SetI(3, value); } }
		/// <summary>
		/// The (int) cast is an unboxing conversion: it throws if the record returns null or any
		/// boxed type other than int, such as a long or a string.
		/// </summary>
		public int x_OptDataI
		{ get { return (int)this._xGetI(3); } set { this._xSetI(3, value); } }

			// OptDataD   --   [SrcRef_Feldname=OptDataD]
		public double m_OptDataD
		{ get { return (double)this._GetI(4); } set { this._SetI(4, value); } }
		public object o_OptDataD
		{ set { this._SetI(4, value); } }
		/// <summary>
		/// Same unboxing rule as position 3: a boxed float, int or string from the record throws
		/// rather than converting to double.
		/// </summary>
		public double x_OptDataD
		{ get { return (double)this._xGetI(4); } set { this._xSetI(4, value); } }

			// OptGroup   --   [SrcRef_Feldname=OptGroup]
		public string m_OptGroup
		{ get { return (string)this._GetI(5); } set { this._SetI(5, value); } }
		public object o_OptGroup
		{ set { this._SetI(5, value); } }
		public string x_OptGroup
		{ get { return (string)this._xGetI(5); } set { this._xSetI(5, value); } }

			// OptName    --   [SrcRef_Feldname=OptName]
		public string m_OptName
		{ get { return (string)this._GetI(6); } set { this._SetI(6, value); } }
		public object o_OptName
		{ set { this._SetI(6, value); } }
		public string x_OptName
		{ get { return (string)this._xGetI(6); } set { this._xSetI(6, value); } }

		/// <summary>
		/// The new record comes from the wrapped record's CreateRecord; a result that is not an
		/// IsaRecord becomes null through the 'as' cast.
		/// </summary>
		public IOptionen CreateNewInstance()
		{
			return new COptionen(this.m_rec.CreateRecord() as IsaRecord);
		}

		/// <summary>
		/// Writes the same empty string to every position regardless of field type, so the numeric
		/// positions 3 and 4 also receive ""; how the record stores that is up to the record.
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
