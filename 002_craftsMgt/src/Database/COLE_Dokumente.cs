/*
 * Gives typed, named access to a fourteen-field record from saRecordLib while itself acting as an
 * IsaRecord, so it can be handed to code that only knows the interface. Navigation, search,
 * update, import/export and key handling forward unchanged to the wrapped record, which therefore
 * owns the cursor and buffer state. Each field appears as three properties at a fixed position
 * from 1 to 14: m_ uses GetI/SetI, x_ uses xGetI/xSetI, and o_ is a write-only object setter. Init
 * blanks every field, and CreateNewInstance produces a sibling wrapper over a fresh record.
 */
using System.Data.Odbc;
using saRecordLib;

namespace craftsMgt.Database
{
	 public class COLE_Dokumente : IOLE_Dokumente, IsaRecord
	{
		/// <summary>
		/// The same reference the constructor received, so moving the cursor or writing fields
		/// through either this wrapper or the original reference is seen by both.
		/// </summary>
		protected IsaRecord m_rec;
		public COLE_Dokumente(IsaRecord rec)
		{
			m_rec = rec;
		}
		/// <summary>
		/// Helpers used by the field properties, so that each property only has to name its
		/// position.
		/// </summary>
		protected object _GetI (int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		protected object _xGetI (int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// The parameter is a local copy of the caller's argument, so passing it by ref lets the
		/// record change only this copy.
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
		/// <summary>
		/// The only forwarded property whose setter reaches the record; the key it selects is kept
		/// in the wrapped record.
		/// </summary>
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
		/// Set and xSet copy the value into a local first, so whatever the record writes back
		/// through ref is dropped; SetI and xSetI further down pass the caller's variable straight
		/// through.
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
		/// Assigning TableName has no effect; the getter reports the wrapped record's name.
		/// </summary>
		public string TableName{get{return m_rec.TableName;} set{}}
		public bool CopyBufferFrom(object pSourceRecord)  {return m_rec.CopyBufferFrom(pSourceRecord);}
		/// <summary>
		/// Returns a COLE_Dokumente, so a copy made through the interface stays a typed wrapper.
		/// </summary>
		public IsaRecord CreateRecord() {return CreateNewInstance();}
		public string GenExportHeader(int lTrenner)  {return m_rec.GenExportHeader(lTrenner);}
		public string GenExportLine(int lTrenner, bool bHochkomma)  {return m_rec.GenExportLine(lTrenner, bHochkomma);}
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)  {return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}
		/// <summary>
		/// Exposes the wrapped record for callers that need it directly, bypassing this wrapper.
		/// </summary>
		public IsaRecord innerRecord {get {return m_rec;}}
		public string GetKeyExpression(int nIndex)  {return m_rec.GetKeyExpression(nIndex);}
		
			// IDENT      --   [SrcRef_Feldname=c_BT_Identifier_Lang]
		public string m_IDENT
		{ get { return (string)this._GetI(1); } set { this._SetI(1, value); } }
		public object o_IDENT
		{ set { this._SetI(1, value); } }
		/// <summary>
		/// Alternate accessor for position 1 through the record's x-prefixed methods; how it
		/// differs from m_IDENT is decided inside the record.
		/// </summary>
		public string x_IDENT
		{ get { return (string)this._xGetI(1); } set { this._xSetI(1, value); } }

			// DestNr     --   [SrcRef_Feldname=DestNrMax8]
		public string m_DestNr
		{ get { return (string)this._GetI(2); } set { this._SetI(2, value); } }
		public object o_DestNr
		{ set { this._SetI(2, value); } }
		public string x_DestNr
		{ get { return (string)this._xGetI(2); } set { this._xSetI(2, value); } }

			// ProjektNr  --   [SrcRef_Feldname=ProjektNrMax8]
		public string m_ProjektNr
		{ get { return (string)this._GetI(3); } set { this._SetI(3, value); } }
		public object o_ProjektNr
		{ set { this._SetI(3, value); } }
		public string x_ProjektNr
		{ get { return (string)this._xGetI(3); } set { this._xSetI(3, value); } }

			// BelegArt   --   [SrcRef_Feldname=BelegArt]
		public string m_BelegArt
		{ get { return (string)this._GetI(4); } set { this._SetI(4, value); } }
		public object o_BelegArt
		{ set { this._SetI(4, value); } }
		public string x_BelegArt
		{ get { return (string)this._xGetI(4); } set { this._xSetI(4, value); } }

			// BelegNr    --   [SrcRef_Feldname=ArtikelNr]
		public string m_BelegNr
		{ get { return (string)this._GetI(5); } set { this._SetI(5, value); } }
		public object o_BelegNr
		{ set { this._SetI(5, value); } }
		public string x_BelegNr
		{ get { return (string)this._xGetI(5); } set { this._xSetI(5, value); } }

			// DocName    --   [SrcRef_Feldname=Description]
		public string m_DocName
		{ get { return (string)this._GetI(6); } set { this._SetI(6, value); } }
		public object o_DocName
		{ set { this._SetI(6, value); } }
		public string x_DocName
		{ get { return (string)this._xGetI(6); } set { this._xSetI(6, value); } }

			// Descrip    --   [SrcRef_Feldname=Text1024]
		public string m_Descrip
		{ get { return (string)this._GetI(7); } set { this._SetI(7, value); } }
		public object o_Descrip
		{ set { this._SetI(7, value); } }
		public string x_Descrip
		{ get { return (string)this._xGetI(7); } set { this._xSetI(7, value); } }

			// DocTyp     --   [SrcRef_Feldname=DocTyp]
		public string m_DocTyp
		{ get { return (string)this._GetI(8); } set { this._SetI(8, value); } }
		public object o_DocTyp
		{ set { this._SetI(8, value); } }
		public string x_DocTyp
		{ get { return (string)this._xGetI(8); } set { this._xSetI(8, value); } }

			// DatumAn    --   [SrcRef_Feldname=c_BT_Date]
		public string m_DatumAn
		{ get { return (string)this._GetI(9); } set { this._SetI(9, value); } }
		/// <summary>
		/// Date and time positions 9, 11 and 12 are typed string here like every other field, so
		/// their values pass through this class as text.
		/// </summary>
		public object o_DatumAn
		{ set { this._SetI(9, value); } }
		public string x_DatumAn
		{ get { return (string)this._xGetI(9); } set { this._xSetI(9, value); } }

			// AnlageVon  --   [SrcRef_Feldname=c_BT_UserId]
		public string m_AnlageVon
		{ get { return (string)this._GetI(10); } set { this._SetI(10, value); } }
		public object o_AnlageVon
		{ set { this._SetI(10, value); } }
		public string x_AnlageVon
		{ get { return (string)this._xGetI(10); } set { this._xSetI(10, value); } }

			// LEditDat   --   [SrcRef_Feldname=c_BT_Date]
		public string m_LEditDat
		{ get { return (string)this._GetI(11); } set { this._SetI(11, value); } }
		public object o_LEditDat
		{ set { this._SetI(11, value); } }
		public string x_LEditDat
		{ get { return (string)this._xGetI(11); } set { this._xSetI(11, value); } }

			// LEditTime  --   [SrcRef_Feldname=c_BT_Time]
		public string m_LEditTime
		{ get { return (string)this._GetI(12); } set { this._SetI(12, value); } }
		public object o_LEditTime
		{ set { this._SetI(12, value); } }
		public string x_LEditTime
		{ get { return (string)this._xGetI(12); } set { this._xSetI(12, value); } }

			// LEditVon   --   [SrcRef_Feldname=c_BT_UserId]
		public string m_LEditVon
		{ get { return (string)this._GetI(13); } set { this._SetI(13, value); } }
		public object o_LEditVon
		{ set { this._SetI(13, value); } }
		public string x_LEditVon
		{ get { return (string)this._xGetI(13); } set { this._xSetI(13, value); } }

			// MatchCode  --   [SrcRef_Feldname=MatchCode]
		public string m_MatchCode
		{ get { return (string)this._GetI(14); } set { this._SetI(14, value); } }
		public object o_MatchCode
		{ set { this._SetI(14, value); } }
		public string x_MatchCode
		{ get { return (string)this._xGetI(14); } set { this._xSetI(14, value); } }

		/// <summary>
		/// Asks the wrapped record for a new record and wraps it; if that result is not an
		/// IsaRecord, the 'as' cast gives null and the new wrapper holds null.
		/// </summary>
		public IOLE_Dokumente CreateNewInstance()
		{
			return new COLE_Dokumente(this.m_rec.CreateRecord() as IsaRecord);
		}

		/// <summary>
		/// Runs over positions 1 through FieldCount, so it blanks however many fields the record
		/// reports, not only the fourteen named here; for fourteen fields that is fourteen SetI
		/// calls with an empty string.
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
