/*
 * Presents one table record as a typed object: every record operation and metadata query is
 * forwarded unchanged to a wrapped saRecordLib.IsaRecord, and typed properties map fixed field
 * positions to values. Navigation, search, Refresh and Update move or reload the wrapped record's
 * cursor and buffer. The typed properties then read and write that buffer, so positioning must
 * come first. Each field has an m_ accessor using GetI and SetI, an x_ accessor using xGetI and
 * xSetI, and a write-only o_ setter taking an untyped value. CreateNewInstance wraps a new inner
 * record, and Init blanks every field.
 */
namespace craftsMgt.Database
{
	/// <summary>
	/// Implements saRecordLib.IsaRecord itself, so a wrapper can be passed wherever a plain record
	/// is expected, and CreateRecord can return another wrapper.
	/// </summary>
	public class CLagerEinKopf: ILagerEinKopf, saRecordLib.IsaRecord
	{
		/// <summary>
		/// The single record that all members delegate to. The constructor does not check it, so a
		/// null record makes the first member used throw NullReferenceException.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// Stores the given reference rather than a copy, so the caller and this wrapper act on the
		/// same record object.
		/// </summary>
		public CLagerEinKopf(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

		/// <summary>
		/// Used by the typed properties: they return the raw field value as object, which the
		/// property getters then unbox with an explicit cast.
		/// </summary>
		protected object _GetI(int nFieldIndex)
		{
			object obj = m_rec.GetI(nFieldIndex);

			return obj;
		}

		protected object _xGetI(int nFieldIndex)
		{
			object obj = m_rec.xGetI(nFieldIndex);

			return obj;
		}

		/// <summary>
		/// The value is a by-value parameter that is passed on by ref, so anything the inner record
		/// writes back into it stays inside this helper and never reaches the property's caller.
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
			get
			{
				return m_rec.FieldCount;
			}
		}
		public int KeyCount
		{
			get
			{
				return m_rec.KeyCount;
			}
		}
		public int CurrentKey
		{
			get
			{
				return m_rec.CurrentKey;
			}
			set
			{
				m_rec.CurrentKey = value;
			}
		}
		public int Recno
		{
			get
			{
				return m_rec.Recno;
			}
		}
		public int BufferAddr
		{
			get
			{
				return m_rec.BufferAddr;
			}
		}
		public int DbHandle
		{
			get
			{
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
		/// Copies pValue into a local before forwarding, so a value the inner record writes back
		/// through the reference is dropped and the caller's variable is left unchanged. SetI and
		/// xSetI below forward the caller's reference directly, so there the caller does see
		/// write-backs.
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

		/// <summary>
		/// Cursor moves change which record the typed properties read and write. These methods
		/// return nothing, so they give no sign of whether the move succeeded.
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

		/// <summary>
		/// The same index path the typed properties use, so GetI(1) returns what m_BelNr returns,
		/// only without the cast.
		/// </summary>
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
			get
			{
				return m_rec.TableName;
			}
			set
			{
			}
		}
		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}
		/// <summary>
		/// Goes through CreateNewInstance, so the result comes back wrapped. The cast succeeds
		/// because the object is a CLagerEinKopf, which implements IsaRecord.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
			return (saRecordLib.IsaRecord) CreateNewInstance();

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
		/// <summary>
		/// Hands out the wrapped record itself. Calls made on it bypass this wrapper but act on the
		/// same record object.
		/// </summary>
		public saRecordLib.IsaRecord innerRecord
		{
			get
			{
				return m_rec;
			}
		}
		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}

		/// <summary>
		/// Field 1. Each property hard-codes its field position, so if the table layout changes
		/// these indices must change too, or reads hit the wrong column. A type mismatch shows up
		/// as InvalidCastException from the unboxing cast: for example, a boxed long or a string in
		/// field 1 cannot be cast to int.
		/// </summary>
		public int m_BelNr
		{
			get
			{
				return (int) _GetI(1);

			}
			set
			{
				_SetI(1, value);

			}
		}
		/// <summary>
		/// Write-only setter for a value whose type is only known at run time. It takes the same
		/// SetI path as m_BelNr.
		/// </summary>
		public object o_BelNr
		{
			set
			{
				_SetI(1, value);

			}
		}
		/// <summary>
		/// Goes through the inner record's xGetI and xSetI instead of GetI and SetI, and casts to
		/// int the same way m_BelNr does.
		/// </summary>
		public int x_BelNr
		{
			get
			{
				return (int) _xGetI(1);

			}
			set
			{
				_xSetI(1, value);

			}
		}
		/// <summary>
		/// String getters use a reference cast, so a null field comes back as null. The int, double
		/// and bool getters throw NullReferenceException on null instead, because unboxing null
		/// fails.
		/// </summary>
		public string m_PrjNr
		{
			get
			{
				return (string) _GetI(2);

			}
			set
			{
				_SetI(2, value);

			}
		}
		public object o_PrjNr
		{
			set
			{
				_SetI(2, value);

			}
		}
		public string x_PrjNr
		{
			get
			{
				return (string) _xGetI(2);

			}
			set
			{
				_xSetI(2, value);

			}
		}
		public string m_Datum
		{
			get
			{
				return (string) _GetI(3);

			}
			set
			{
				_SetI(3, value);

			}
		}
		public object o_Datum
		{
			set
			{
				_SetI(3, value);

			}
		}
		public string x_Datum
		{
			get
			{
				return (string) _xGetI(3);

			}
			set
			{
				_xSetI(3, value);

			}
		}
		public string m_AdrNr
		{
			get
			{
				return (string) _GetI(4);

			}
			set
			{
				_SetI(4, value);

			}
		}
		public object o_AdrNr
		{
			set
			{
				_SetI(4, value);

			}
		}
		public string x_AdrNr
		{
			get
			{
				return (string) _xGetI(4);

			}
			set
			{
				_xSetI(4, value);

			}
		}
		public string m_UZ
		{
			get
			{
				return (string) _GetI(5);

			}
			set
			{
				_SetI(5, value);

			}
		}
		public object o_UZ
		{
			set
			{
				_SetI(5, value);

			}
		}
		public string x_UZ
		{
			get
			{
				return (string) _xGetI(5);

			}
			set
			{
				_xSetI(5, value);

			}
		}
		public string m_ExtBelnr
		{
			get
			{
				return (string) _GetI(6);

			}
			set
			{
				_SetI(6, value);

			}
		}
		public object o_ExtBelnr
		{
			set
			{
				_SetI(6, value);

			}
		}
		public string x_ExtBelnr
		{
			get
			{
				return (string) _xGetI(6);

			}
			set
			{
				_xSetI(6, value);

			}
		}
		public string m_KredKto
		{
			get
			{
				return (string) _GetI(7);

			}
			set
			{
				_SetI(7, value);

			}
		}
		public object o_KredKto
		{
			set
			{
				_SetI(7, value);

			}
		}
		public string x_KredKto
		{
			get
			{
				return (string) _xGetI(7);

			}
			set
			{
				_xSetI(7, value);

			}
		}
		public string m_Name1
		{
			get
			{
				return (string) _GetI(8);

			}
			set
			{
				_SetI(8, value);

			}
		}
		public object o_Name1
		{
			set
			{
				_SetI(8, value);

			}
		}
		public string x_Name1
		{
			get
			{
				return (string) _xGetI(8);

			}
			set
			{
				_xSetI(8, value);

			}
		}
		public string m_Waehrung
		{
			get
			{
				return (string) _GetI(9);

			}
			set
			{
				_SetI(9, value);

			}
		}
		public object o_Waehrung
		{
			set
			{
				_SetI(9, value);

			}
		}
		public string x_Waehrung
		{
			get
			{
				return (string) _xGetI(9);

			}
			set
			{
				_xSetI(9, value);

			}
		}
		/// <summary>
		/// Unboxing to double needs an exact boxed double. A boxed float or decimal in field 10
		/// throws InvalidCastException rather than being converted.
		/// </summary>
		public double m_Eurokurs
		{
			get
			{
				return (double) _GetI(10);

			}
			set
			{
				_SetI(10, value);

			}
		}
		public object o_Eurokurs
		{
			set
			{
				_SetI(10, value);

			}
		}
		public double x_Eurokurs
		{
			get
			{
				return (double) _xGetI(10);

			}
			set
			{
				_xSetI(10, value);

			}
		}
		public double m_SummeBrutto
		{
			get
			{
				return (double) _GetI(11);

			}
			set
			{
				_SetI(11, value);

			}
		}
		public object o_SummeBrutto
		{
			set
			{
				_SetI(11, value);

			}
		}
		public double x_SummeBrutto
		{
			get
			{
				return (double) _xGetI(11);

			}
			set
			{
				_xSetI(11, value);

			}
		}
		public int m_FaelligTage
		{
			get
			{
				return (int) _GetI(12);

			}
			set
			{
				_SetI(12, value);

			}
		}
		public object o_FaelligTage
		{
			set
			{
				_SetI(12, value);

			}
		}
		public int x_FaelligTage
		{
			get
			{
				return (int) _xGetI(12);

			}
			set
			{
				_xSetI(12, value);

			}
		}
		public int m_SkontoTage
		{
			get
			{
				return (int) _GetI(13);

			}
			set
			{
				_SetI(13, value);

			}
		}
		public object o_SkontoTage
		{
			set
			{
				_SetI(13, value);

			}
		}
		public int x_SkontoTage
		{
			get
			{
				return (int) _xGetI(13);

			}
			set
			{
				_xSetI(13, value);

			}
		}
		public double m_SkontoSatz
		{
			get
			{
				return (double) _GetI(14);

			}
			set
			{
				_SetI(14, value);

			}
		}
		public object o_SkontoSatz
		{
			set
			{
				_SetI(14, value);

			}
		}
		public double x_SkontoSatz
		{
			get
			{
				return (double) _xGetI(14);

			}
			set
			{
				_xSetI(14, value);

			}
		}
		public string m_TransNo
		{
			get
			{
				return (string) _GetI(15);

			}
			set
			{
				_SetI(15, value);

			}
		}
		public object o_TransNo
		{
			set
			{
				_SetI(15, value);

			}
		}
		public string x_TransNo
		{
			get
			{
				return (string) _xGetI(15);

			}
			set
			{
				_xSetI(15, value);

			}
		}
		public string m_Typ
		{
			get
			{
				return (string) _GetI(16);

			}
			set
			{
				_SetI(16, value);

			}
		}
		public object o_Typ
		{
			set
			{
				_SetI(16, value);

			}
		}
		public string x_Typ
		{
			get
			{
				return (string) _xGetI(16);

			}
			set
			{
				_xSetI(16, value);

			}
		}
		public string m_KladCode
		{
			get
			{
				return (string) _GetI(17);

			}
			set
			{
				_SetI(17, value);

			}
		}
		public object o_KladCode
		{
			set
			{
				_SetI(17, value);

			}
		}
		public string x_KladCode
		{
			get
			{
				return (string) _xGetI(17);

			}
			set
			{
				_xSetI(17, value);

			}
		}
		public int m_KladLfdNr
		{
			get
			{
				return (int) _GetI(18);

			}
			set
			{
				_SetI(18, value);

			}
		}
		public object o_KladLfdNr
		{
			set
			{
				_SetI(18, value);

			}
		}
		public int x_KladLfdNr
		{
			get
			{
				return (int) _xGetI(18);

			}
			set
			{
				_xSetI(18, value);

			}
		}
		public string m_BuText
		{
			get
			{
				return (string) _GetI(19);

			}
			set
			{
				_SetI(19, value);

			}
		}
		public object o_BuText
		{
			set
			{
				_SetI(19, value);

			}
		}
		public string x_BuText
		{
			get
			{
				return (string) _xGetI(19);

			}
			set
			{
				_xSetI(19, value);

			}
		}
		/// <summary>
		/// Field 20 must hold a boxed bool, because the cast does not convert numbers or strings.
		/// </summary>
		public bool m_ArtPosten
		{
			get
			{
				return (bool) _GetI(20);

			}
			set
			{
				_SetI(20, value);

			}
		}
		public object o_ArtPosten
		{
			set
			{
				_SetI(20, value);

			}
		}
		public bool x_ArtPosten
		{
			get
			{
				return (bool) _xGetI(20);

			}
			set
			{
				_xSetI(20, value);

			}
		}
		public string m_VerbrKonto
		{
			get
			{
				return (string) _GetI(21);

			}
			set
			{
				_SetI(21, value);

			}
		}
		public object o_VerbrKonto
		{
			set
			{
				_SetI(21, value);

			}
		}
		public string x_VerbrKonto
		{
			get
			{
				return (string) _xGetI(21);

			}
			set
			{
				_xSetI(21, value);

			}
		}
		public double m_SummeNetto
		{
			get
			{
				return (double) _GetI(22);

			}
			set
			{
				_SetI(22, value);

			}
		}
		public object o_SummeNetto
		{
			set
			{
				_SetI(22, value);

			}
		}
		public double x_SummeNetto
		{
			get
			{
				return (double) _xGetI(22);

			}
			set
			{
				_xSetI(22, value);

			}
		}
		public bool m_Genehmigt
		{
			get
			{
				return (bool) _GetI(23);

			}
			set
			{
				_SetI(23, value);

			}
		}
		public object o_Genehmigt
		{
			set
			{
				_SetI(23, value);

			}
		}
		public bool x_Genehmigt
		{
			get
			{
				return (bool) _xGetI(23);

			}
			set
			{
				_xSetI(23, value);

			}
		}
		public double m_SummeExt
		{
			get
			{
				return (double) _GetI(24);

			}
			set
			{
				_SetI(24, value);

			}
		}
		public object o_SummeExt
		{
			set
			{
				_SetI(24, value);

			}
		}
		public double x_SummeExt
		{
			get
			{
				return (double) _xGetI(24);

			}
			set
			{
				_xSetI(24, value);

			}
		}
		public string m_ERDatum
		{
			get
			{
				return (string) _GetI(25);

			}
			set
			{
				_SetI(25, value);

			}
		}
		public object o_ERDatum
		{
			set
			{
				_SetI(25, value);

			}
		}
		public string x_ERDatum
		{
			get
			{
				return (string) _xGetI(25);

			}
			set
			{
				_xSetI(25, value);

			}
		}
		public string m_LogName
		{
			get
			{
				return (string) _GetI(26);

			}
			set
			{
				_SetI(26, value);

			}
		}
		public object o_LogName
		{
			set
			{
				_SetI(26, value);

			}
		}
		public string x_LogName
		{
			get
			{
				return (string) _xGetI(26);

			}
			set
			{
				_xSetI(26, value);

			}
		}
		/// <summary>
		/// Field 27 is the highest position any property maps. If FieldCount is larger, the fields
		/// above it can only be reached through GetI, SetI or the name-based Get and Set.
		/// </summary>
		public string m_Hinweis
		{
			get
			{
				return (string) _GetI(27);

			}
			set
			{
				_SetI(27, value);

			}
		}
		public object o_Hinweis
		{
			set
			{
				_SetI(27, value);

			}
		}
		public string x_Hinweis
		{
			get
			{
				return (string) _xGetI(27);

			}
			set
			{
				_xSetI(27, value);

			}
		}

        /// <summary>
        /// Asks the inner record for a new record and wraps it in a new CLagerEinKopf. What the new
        /// inner record starts with depends on its CreateRecord.
        /// </summary>
        public ILagerEinKopf CreateNewInstance()
        {
	        return new CLagerEinKopf(m_rec.CreateRecord());        
        }

        /// <summary>
        /// Assigns an empty string to every field from 1 through FieldCount, including the numeric
        /// and bool ones, and reads FieldCount again on each pass. With a FieldCount of 27, i runs
        /// from 1 to 27 and makes 27 SetI calls; with 0 the body never runs. Indices start at 1,
        /// matching the typed properties.
        /// </summary>
        public void Init()
        {
	        for(int i = 1; i <= FieldCount; i += 1)
		        _SetI(i, "");
        }
    }
}
