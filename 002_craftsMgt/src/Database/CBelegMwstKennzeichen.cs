/*
 * Gives typed access to one tax-marker row held by a saRecordLib record. CBelegMwstKennzeichen
 * keeps an IsaRecord and forwards every IsaRecord member to it. Navigation calls such as GoTop,
 * GoNext, FindFirst or SeekTo therefore move the same record that the typed properties then read
 * and write. Each column gets three properties over one fixed field index from 1 to 9: m_ goes
 * through GetI/SetI, x_ through xGetI/xSetI, and o_ only writes an untyped object through SetI.
 */
using craftsMgt;
using craftsMgt.CsvObjects;
using saRecordLib;
using sa = craftsMgt.craftsMgtTools;

namespace craftsMgt.Database
{
	public class CBelegMwstKennzeichen : IBelegMwstKennzeichen, IsaRecord
	{
		/// <summary>
		/// The single record behind this wrapper. Two wrappers built on the same record object
		/// share its position and field values.
		/// </summary>
		protected IsaRecord m_rec;

		#region contructor destructor
		/// <summary>
		/// Create acess instance for BelegMwstKennzeichen
		/// </summary>
		/// <param name="rec">Prototype record for BelegMwstKennzeichen from RecordLib</param>
		public CBelegMwstKennzeichen(IsaRecord rec)
		{
			// The record is stored as given, and null is not rejected here; any later member call
			// on a null m_rec throws NullReferenceException.
			m_rec = rec;
		}
		#endregion

		#region internal access 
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
			// The value is copied into a local only so it can be passed by ref. Whatever SetI
			// writes back into that local is dropped and never reaches the caller.
			object pValue1 = pValue; m_rec.SetI(nFieldIndex, ref pValue1);
		}
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			// Same copy-then-pass as _SetI, but through xSetI.
			object pValue1 = pValue; m_rec.xSetI(nFieldIndex, ref pValue1);
		}
		#endregion

		#region IsaRecord Members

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
			get
			{
				return m_rec.CurrentKey;
			}
			set
			{
				// The key choice lands on the wrapped record, so later FindFirst, FindLast and
				// FindAndSave calls on this wrapper run against that record's setting.
				m_rec.CurrentKey = value;
			}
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

		public void Set(string bsName, ref object pValue)
		{
			// The caller's ref argument is copied first, so any value the record writes back is
			// not returned to the caller. SetI below does return it.
			object pValue1 = pValue; m_rec.Set(bsName, ref pValue1);
		}

		public object xGet(string bsName)
		{
			return m_rec.xGet(bsName);
		}

		public void xSet(string bsName, ref object pValue)
		{
			object pValue1 = pValue; m_rec.xSet(bsName, ref pValue1);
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
			// Passes the caller's ref variable straight through, so a value written back by the
			// record does reach the caller.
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
			// The assigned value is discarded; the name always comes from the wrapped record.
			set { }
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

		public IsaRecord CreateRecord()
		{
			// Returns a new CBelegMwstKennzeichen wrapping the result of m_rec.CreateRecord(), not
			// the bare record, so callers still get the typed properties.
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
			// Hands out the unwrapped record for code that needs the saRecordLib object itself
			// rather than this wrapper.
			get { return m_rec; }
		}

		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}
		#endregion

		/// <summary>
		/// BelegMwstKennzeichen >> Projekt
		/// </summary>
		#region access to PrjNr
		public string m_PrjNr
		{
			// Index 1 here matches column 1 of CBelegMwstKennzeichen_Csv, where column 0 is RecId.
			// The cast throws InvalidCastException if the stored value is not a string.
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}

		public object o_PrjNr
		{
			// A write-only variant that accepts any object and leaves conversion to the record's
			// SetI.
			set { _SetI(1, value); }
		}

		public string x_PrjNr
		{
			// Works on the same field index 1 as m_PrjNr, but through xGetI and xSetI.
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Belegart
		/// </summary>
		#region access to BelArt
		public string m_BelArt
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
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


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Belegnummer
		/// </summary>
		#region access to BelNr
		public string m_BelNr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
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


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Buchungsgruppe
		/// </summary>
		#region access to BuchGrp
		public string m_BuchGrp
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}

		public object o_BuchGrp
		{
			set { _SetI(4, value); }
		}

		public string x_BuchGrp
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Mehrwertsteuer-Kennzeichen
		/// </summary>
		#region access to KzMwst
		public string m_KzMwst
		{
			get { return (string)_GetI(5); }
			set { _SetI(5, value); }
		}

		public object o_KzMwst
		{
			set { _SetI(5, value); }
		}

		public string x_KzMwst
		{
			get { return (string)_xGetI(5); }
			set { _xSetI(5, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Datum
		/// </summary>
		#region access to AbYMD
		public string m_AbYMD
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}

		public object o_AbYMD
		{
			set { _SetI(6, value); }
		}

		public string x_AbYMD
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> Steuersatz [Prozent]
		/// </summary>
		#region access to Satz
		public double m_Satz
		{
			// Unboxing with (double) requires the stored object to be exactly a double. A boxed
			// float or decimal would throw InvalidCastException.
			get { return (double)_GetI(7); }
			set { _SetI(7, value); }
		}

		public object o_Satz
		{
			set { _SetI(7, value); }
		}

		public double x_Satz
		{
			get { return (double)_xGetI(7); }
			set { _xSetI(7, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> 0-Wert-Buchungen unterdrücken
		/// </summary>
		#region access to DrkNull
		public bool m_DrkNull
		{
			// Like m_Satz, the unboxing succeeds only if the record returns a boxed bool.
			get { return (bool)_GetI(8); }
			set { _SetI(8, value); }
		}

		public object o_DrkNull
		{
			set { _SetI(8, value); }
		}

		public bool x_DrkNull
		{
			get { return (bool)_xGetI(8); }
			set { _xSetI(8, value); }
		}


		#endregion
		/// <summary>
		/// BelegMwstKennzeichen >> MWSt Steuerkategorie
		/// </summary>
		#region access to MWStKateg
		public string m_MWStKateg
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}

		public object o_MWStKateg
		{
			set { _SetI(9, value); }
		}

		public string x_MWStKateg
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value); }
		}


		#endregion
		#region Implementation of IBelegMwstKennzeichen

		public IBelegMwstKennzeichen CreateNewInstance()
		{
			// Each call wraps whatever new record m_rec.CreateRecord() returns; this instance and
			// its record are left unchanged.
			return new CBelegMwstKennzeichen(m_rec.CreateRecord());
		}

		#endregion
		
		# region basic record members 
		/// <summary>
		/// set all fields of the record to their respective default (ie "empty") values
		/// </summary>
		public void  Init()
		{
			// FieldCount is read once before the loop, and indexes start at 1, so any field 0 is
			// not touched. Example: with 9 fields, l runs from 1 to 9 and writes "" into every
			// field, including the double Satz and the bool DrkNull.
			int lfcount = FieldCount;
			for (int l = 1; l <= lfcount; l++)
				_SetI(l, "");
		}

		#endregion
	}
}
