/*
 * Wraps a saRecordLib.IsaRecord and forwards each IsaRecord member to it, adding typed properties
 * for payment fields at record positions 1 to 16. For each field, the m_ property goes through
 * GetI and SetI, and the x_ property goes through xGetI and xSetI. The write-only o_ property
 * accepts any object for the same position. Navigation, search, update and the typed properties
 * all call the same wrapped record, so they act on shared record state. Init and CreateNewInstance
 * build on that record as well.
 */
#region System

using System;

#endregion System

namespace craftsMgt.Database
{
	/// <summary>
	/// Zahlungen
	/// </summary>
	public class CZahlOp : IZahlOp, saRecordLib.IsaRecord
	{
		#region Fields

		/// <summary>
		/// This is the wrapper's only state: every member reads or writes through it. The
		/// constructor does not check for null, so a null record fails with NullReferenceException
		/// only on the first member call.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		#endregion Fields

		#region Constructors

		public CZahlOp(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

		#endregion Constructors

		#region Methods

		protected object _GetI(int nFieldIndex)
		{
			return this.m_rec.GetI(nFieldIndex);
		}

		protected object _xGetI(int nFieldIndex)
		{
			return this.m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// Passes its own parameter by ref, so if the record's SetI replaces the value, the change
		/// stays in this local and never reaches the caller. The public SetI instead forwards the
		/// caller's ref.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue)
		{
			this.m_rec.SetI(nFieldIndex, ref pValue);
		}
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			this.m_rec.xSetI(nFieldIndex, ref pValue);
		}

		#endregion Methods

		#region IsaRecord

		public int FieldCount
		{
			get { return this.m_rec.FieldCount; }
		}

		public int KeyCount
		{
			get { return this.m_rec.KeyCount; }
		}

		public int CurrentKey
		{
			get { return this.m_rec.CurrentKey; }
			set { this.m_rec.CurrentKey = value; }
		}

		public int Recno
		{
			get { return this.m_rec.Recno; }
		}

		public int BufferAddr
		{
			get { return this.m_rec.BufferAddr; }
		}

		public int DbHandle
		{
			get { return this.m_rec.DbHandle; }
		}

		public int FieldIndex(string bsName)
		{
			return this.m_rec.FieldIndex(bsName);
		}

		public string FieldName(int nIndex)
		{
			return this.m_rec.FieldName(nIndex);
		}

		public int FieldType(int nIndex)
		{
			return this.m_rec.FieldType(nIndex);
		}

		public int FieldLen(int nIndex)
		{
			return this.m_rec.FieldLen(nIndex);
		}

		public int FieldDec(int nIndex)
		{
			return this.m_rec.FieldDec(nIndex);
		}

		public object Get(string bsName)
		{
			return this.m_rec.Get(bsName);
		}

		/// <summary>
		/// Copies pValue into a local before the by-ref call, so a replacement made by the wrapped
		/// Set is not written back to the caller's variable. SetI and xSetI differ: they forward
		/// the caller's ref directly.
		/// </summary>
		public void Set(string bsName, ref object pValue)
		{
			object value = pValue;
			this.m_rec.Set(bsName, ref value);
		}

		public object xGet(string bsName)
		{
			return this.m_rec.xGet(bsName);
		}

		public void xSet(string bsName, ref object pValue)
		{
			object value = pValue;
			this.m_rec.xSet(bsName, ref value);
		}

		public void GoTop()
		{
			this.m_rec.GoTop();
		}

		public void GoBottom()
		{
			this.m_rec.GoBottom();
		}

		public void GoNext()
		{
			this.m_rec.GoNext();
		}

		public void GoPrev()
		{
			this.m_rec.GoPrev();
		}

		public void Refresh()
		{
			this.m_rec.Refresh();
		}

		public void Update()
		{
			this.m_rec.Update();
		}

		public void Insert()
		{
			this.m_rec.Insert();
		}

		public void Delete()
		{
			this.m_rec.Delete();
		}
		
		public bool FindFirst(string bsSearch, int nLen)
		{
			return this.m_rec.FindFirst(bsSearch, nLen);
		}
		
		public bool FindLast(string bsSearch, int nLen)
		{
			return this.m_rec.FindLast(bsSearch, nLen);
		}
		
		public bool SeekTo(int lRecno)
		{
			return this.m_rec.SeekTo(lRecno);
		}

		public bool FindAndSave(string bsSearch, int nLen)
		{
			return m_rec.FindAndSave(bsSearch, nLen);
		}

		public object GetI(int nFieldIndex)
		{
			return this.m_rec.GetI(nFieldIndex);
		}

		public void SetI(int nFieldIndex, ref object pValue)
		{
			this.m_rec.SetI(nFieldIndex, ref pValue);
		}

		public object xGetI(int nFieldIndex)
		{
			return this.m_rec.xGetI(nFieldIndex);
		}

		public void xSetI(int nFieldIndex, ref object pValue)
		{
			this.m_rec.xSetI(nFieldIndex, ref pValue);
		}

		/// <summary>
		/// Assignments are discarded; reading always returns the wrapped record's name.
		/// </summary>
		public string TableName
		{
			get { return this.m_rec.TableName; }
			set { }
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return this.m_rec.CopyBufferFrom(pSourceRecord);
		}

		/// <summary>
		/// Goes through CreateNewInstance, so the new record comes back wrapped in a CZahlOp with
		/// the typed properties, not as a bare record.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
			return this.CreateNewInstance();
		}

		public string GenExportHeader(int lTrenner)
		{
			return this.m_rec.GenExportHeader(lTrenner);
		}

		public string GenExportLine(int lTrenner, bool bHochkomma)
		{
			return this.m_rec.GenExportLine(lTrenner, bHochkomma);
		}

		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return this.m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}

		/// <summary>
		/// Returns the wrapped record itself, so calls on it bypass this wrapper while acting on
		/// the same record the wrapper uses.
		/// </summary>
		public saRecordLib.IsaRecord innerRecord
		{
			get { return this.m_rec; }
		}

		public string GetKeyExpression(int nIndex)
		{
			return this.m_rec.GetKeyExpression(nIndex);
		}

		#endregion IsaRecord

		#region Fields

		/// <summary>
		/// The string getters cast, which accepts null but throws InvalidCastException on any other
		/// type. The double and int getters (Betrag, Kurs, Ausgl) unbox instead, so they throw on
		/// null and need the exact boxed type. For example, a boxed int at position 5 makes
		/// m_Betrag throw.
		/// </summary>
		public string m_BelArt
		{
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}

		/// <summary>
		/// Write-only and typed as object, so a value of any type, null included, reaches SetI
		/// unconverted.
		/// </summary>
		public Object o_BelArt
		{
			set { _SetI(1, value); }
		}

		public string x_BelArt
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}



		public string m_BelNr
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}

		public Object o_BelNr
		{
			set { _SetI(2, value); }
		}

		public string x_BelNr
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}



		public string m_BuchNr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}

		public Object o_BuchNr
		{
			set { _SetI(3, value); }
		}

		public string x_BuchNr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}



		public string m_Datum
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}

		public Object o_Datum
		{
			set { _SetI(4, value); }
		}

		public string x_Datum
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}



		public double m_Betrag
		{
			get { return (double)_GetI(5); }
			set { _SetI(5, value); }
		}

		public Object o_Betrag
		{
			set { _SetI(5, value); }
		}

		public double x_Betrag
		{
			get { return (double)_xGetI(5); }
			set { _xSetI(5, value); }
		}



		public string m_Waehrung
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}

		public Object o_Waehrung
		{
			set { _SetI(6, value); }
		}

		public string x_Waehrung
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}



		public double m_Kurs
		{
			get { return (double)_GetI(7); }
			set { _SetI(7, value); }
		}

		public Object o_Kurs
		{
			set { _SetI(7, value); }
		}

		public double x_Kurs
		{
			get { return (double)_xGetI(7); }
			set { _xSetI(7, value); }
		}



		public int m_Ausgl
		{
			get { return (int)_GetI(8); }
			set { _SetI(8, value); }
		}

		public Object o_Ausgl
		{
			set { _SetI(8, value); }
		}

		public int x_Ausgl
		{
			get { return (int)_xGetI(8); }
			set { _xSetI(8, value); }
		}



		public string m_BuchText
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}

		public Object o_BuchText
		{
			set { _SetI(9, value); }
		}

		public string x_BuchText
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value); }
		}



		public string m_FibuKtoVon
		{
			get { return (string)_GetI(10); }
			set { _SetI(10, value); }
		}

		public Object o_FibuKtoVon
		{
			set { _SetI(10, value); }
		}

		public string x_FibuKtoVon
		{
			get { return (string)_xGetI(10); }
			set { _xSetI(10, value); }
		}



		public string m_FibuKtoAuf
		{
			get { return (string)_GetI(11); }
			set { _SetI(11, value); }
		}

		public Object o_FibuKtoAuf
		{
			set { _SetI(11, value); }
		}

		public string x_FibuKtoAuf
		{
			get { return (string)_xGetI(11); }
			set { _xSetI(11, value); }
		}



		public string m_BankKtoVon
		{
			get { return (string)_GetI(12); }
			set { _SetI(12, value); }
		}

		public Object o_BankKtoVon
		{
			set { _SetI(12, value); }
		}

		public string x_BankKtoVon
		{
			get { return (string)_xGetI(12); }
			set { _xSetI(12, value); }
		}



		public string m_BankKtoAuf
		{
			get { return (string)_GetI(13); }
			set { _SetI(13, value); }
		}

		public Object o_BankKtoAuf
		{
			set { _SetI(13, value); }
		}

		public string x_BankKtoAuf
		{
			get { return (string)_xGetI(13); }
			set { _xSetI(13, value); }
		}



		public string m_BLZVon
		{
			get { return (string)_GetI(14); }
			set { _SetI(14, value); }
		}

		public Object o_BLZVon
		{
			set { _SetI(14, value); }
		}

		public string x_BLZVon
		{
			get { return (string)_xGetI(14); }
			set { _xSetI(14, value); }
		}



		public string m_BLZAuf
		{
			get { return (string)_GetI(15); }
			set { _SetI(15, value); }
		}

		public Object o_BLZAuf
		{
			set { _SetI(15, value); }
		}

		public string x_BLZAuf
		{
			get { return (string)_xGetI(15); }
			set { _xSetI(15, value); }
		}



		public string m_PrjNr
		{
			get { return (string)_GetI(16); }
			set { _SetI(16, value); }
		}

		public Object o_PrjNr
		{
			set { _SetI(16, value); }
		}

		public string x_PrjNr
		{
			get { return (string)_xGetI(16); }
			set { _xSetI(16, value); }
		}



		#endregion Fields

		/// <summary>
		/// The new wrapper holds whatever m_rec.CreateRecord() returns. The cast to IZahlOp is
		/// applied to a CZahlOp, which implements that interface, so it cannot fail.
		/// </summary>
		public IZahlOp CreateNewInstance()
		{
			return (IZahlOp)(new CZahlOp(this.m_rec.CreateRecord()));
		}

		/// <summary>
		/// Starts at 1 and includes FieldCount, matching the 1-based positions of the typed
		/// properties. With a FieldCount of 16, it blanks positions 1 through 16. Every position,
		/// including Betrag (5), Kurs (7) and Ausgl (8), receives an empty string through _SetI.
		/// </summary>
		public void Init()
		{
			for (int i = 1, count = this.FieldCount; i <= count; i++)
				this._SetI(i, "");
		}
	}
}
