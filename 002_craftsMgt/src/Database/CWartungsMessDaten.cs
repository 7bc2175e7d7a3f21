/*
 * Wraps an IsaRecord from saRecordLib and forwards each IWartungsMessDaten member to it, adding
 * typed accessors for fields 1 to 8 (AnlagenId, Datum, LfdNr, Inbetriebnahme, Bez, Sollwert,
 * Messwert, Zusatz). Navigation and search calls act on the same m_rec that the typed properties
 * read and write, and all state lives there. CreateNewInstance and CreateRecord return a fresh
 * wrapper over a record obtained from m_rec.CreateRecord().
 */
using saRecordLib;

namespace craftsMgt.Database
{
	public class CWartungsMessDaten : IWartungsMessDaten
	{
		/// <summary>
		/// Set only by the constructor; innerRecord exposes this same instance to other code.
		/// </summary>
		protected IsaRecord m_rec;

		public CWartungsMessDaten(IsaRecord rec)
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
			// Takes the value by value and passes it on by ref, boxing bool and int arguments;
			// anything the record writes back stays inside this helper.
			m_rec.SetI(nFieldIndex, ref pValue);
		}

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

		public void Set(string bsName, ref object pValue)
		{
			// Copies pValue into a local first, so a value the record writes back into the ref
			// argument does not reach the caller. SetI and xSetI pass the caller's reference
			// straight through.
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
			get { return m_rec.TableName; }
			// Assignments are discarded, so TableName keeps reporting the wrapped record's name.
			set
			{
				// NICHT ZUGELASSEN
			}
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

		public IsaRecord CreateRecord()
		{
			// Returns the typed wrapper from CreateNewInstance where the interface expects an
			// IsaRecord.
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
			get { return m_rec; }
		}

		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}

		public int m_AnlagenId
		{
			get { return (int)_GetI(1); }
			set { _SetI(1, value); }
		}

		public object o_AnlagenId
		{
			set { _SetI(1, value); }
		}

		public int x_AnlagenId
		{
			get { return (int)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		public string m_Datum
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}

		public object o_Datum
		{
			set { _SetI(2, value); }
		}

		public string x_Datum
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}

		public int m_LfdNr
		{
			get { return (int)_GetI(3); }
			set { _SetI(3, value); }
		}

		public object o_LfdNr
		{
			set { _SetI(3, value); }
		}

		public int x_LfdNr
		{
			get { return (int)_xGetI(3); }
			set { _xSetI(3, value); }
		}

		public bool m_Inbetriebnahme
		{
			// This is the only bool field. The cast unboxes directly, so field 4 must hold a boxed
			// bool; any other stored type throws InvalidCastException.
			get { return (bool)_GetI(4); }
			set { _SetI(4, value); }
		}

		public object o_Inbetriebnahme
		{
			set { _SetI(4, value); }
		}

		public bool x_Inbetriebnahme
		{
			get { return (bool)_xGetI(4); }
			set { _xSetI(4, value); }
		}

		public string m_Bez
		{
			get { return (string)_GetI(5); }
			set { _SetI(5, value); }
		}

		public object o_Bez
		{
			set { _SetI(5, value); }
		}

		public string x_Bez
		{
			get { return (string)_xGetI(5); }
			set { _xSetI(5, value); }
		}

		public string m_Sollwert
		{
			// Sollwert and Messwert are exposed as strings, so this wrapper does no numeric
			// conversion; any numeric comparison has to parse them first.
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}

		public object o_Sollwert
		{
			set { _SetI(6, value); }
		}

		public string x_Sollwert
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}

		public string m_Messwert
		{
			get { return (string)_GetI(7); }
			set { _SetI(7, value); }
		}

		public object o_Messwert
		{
			set { _SetI(7, value); }
		}

		public string x_Messwert
		{
			get { return (string)_xGetI(7); }
			set { _xSetI(7, value); }
		}

		public string m_Zusatz
		{
			get { return (string)_GetI(8); }
			set { _SetI(8, value); }
		}

		public object o_Zusatz
		{
			set { _SetI(8, value); }
		}

		public string x_Zusatz
		{
			get { return (string)_xGetI(8); }
			set { _xSetI(8, value); }
		}

		public IWartungsMessDaten CreateNewInstance()
		{
			// The new wrapper owns a record from m_rec.CreateRecord(), not m_rec itself, so its
			// navigation and field writes go through that separate record object.
			return new CWartungsMessDaten(m_rec.CreateRecord());
		}

		public void Init()
		{
			// Indexes run from 1 to FieldCount inclusive, matching the typed properties. With
			// FieldCount 8 the loop writes "" to fields 1 to 8, including the int and bool ones.
			int count = FieldCount;
			for (int i = 1; i <= count; i++)
				_SetI(i, "");
		}
	}
}
