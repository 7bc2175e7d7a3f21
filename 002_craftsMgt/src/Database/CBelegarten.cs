/*
 * Gives a typed view over an IsaRecord supplied by the caller, forwarding every IsaRecord member
 * to it unchanged. It adds named properties for field indexes 1 to 13. Each field comes in three
 * forms: an m_ property through GetI and SetI, a write-only o_ property that takes any object, and
 * an x_ property through xGetI and xSetI. Getters cast the returned object to int, bool or string.
 * CreateNewInstance and CreateRecord produce a new wrapper around a record made by the wrapped
 * one. Init writes an empty string into every field.
 */
using saRecordLib;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelegarten : IBelegarten, IsaRecord
	{
		/// <summary>
		/// Holds the wrapped record that receives every call. The constructor stores whatever is
		/// passed in, and no member checks it for null before use.
		/// </summary>
		protected IsaRecord m_rec;
		public CBelegarten(IsaRecord rec)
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
		/// The value arrives by value and only the parameter is passed by ref. Any replacement the
		/// record makes is therefore not seen by the typed setters that call this.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}
		
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		public int FieldCount { get { return m_rec.FieldCount;}}

		public int KeyCount { get { return m_rec.KeyCount;}}
		
		public int CurrentKey { get { return m_rec.CurrentKey;} set { m_rec.CurrentKey = value;}}
		
		public int Recno { get { return m_rec.Recno;}}
		
		public int BufferAddr { get { return m_rec.BufferAddr;}}
		
		public int DbHandle { get { return m_rec.DbHandle;}}
		
		public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName);}
		
		public string FieldName(int nIndex) { return m_rec.FieldName(nIndex);}
		
		public int FieldType(int nIndex) { return m_rec.FieldType(nIndex);}
		
		public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex);}
		
		public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex);}
		
		public object Get(string bsName) { return m_rec.Get(bsName);}
		
		/// <summary>
		/// Set copies pValue into a local before passing it by ref. A replacement made by the
		/// wrapped record changes only that local, so the caller's variable keeps its value. SetI
		/// and xSetI below pass the caller's reference straight through instead.
		/// </summary>
		public void Set(string bsName, ref object pValue) { object oValue = pValue; m_rec.Set(bsName, ref oValue);}

		public object xGet(string bsName) { return m_rec.xGet(bsName);}

		/// <summary>
		/// Uses the same local copy as Set, so xSet never writes back into the caller's variable.
		/// </summary>
		public void xSet(string bsName, ref object pValue) { object oValue = pValue; m_rec.xSet(bsName, ref oValue);}
		
		public void GoTop() { m_rec.GoTop();}
		
		public void GoBottom() { m_rec.GoBottom();}

		public void GoNext() { m_rec.GoNext();}

		public void GoPrev() { m_rec.GoPrev();}

		public void Refresh() { m_rec.Refresh();}

		public void Update() { m_rec.Update();}

		public void Insert() { m_rec.Insert();}

		public void Delete() { m_rec.Delete();}

		public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen);}

		public bool FindLast(string bsSearch, int nLen)	{ return m_rec.FindLast(bsSearch, nLen);}

		public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }

		public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen);}

		public object GetI(int nFieldIndex){ return m_rec.GetI(nFieldIndex);}

		/// <summary>
		/// Unlike Set, this hands the caller's own ref to the wrapped record, so a value the record
		/// assigns to it is visible to the caller.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue);}

		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex);}

		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue);}

        		
        /// <summary>
        /// The getter reads the wrapped record's name. The setter has an empty body, so an
        /// assignment leaves the reported name unchanged.
        /// </summary>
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
        /// Returns a CBelegarten wrapper rather than a bare record, so callers that work only with
        /// IsaRecord still get the typed properties.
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
					/// (int) on an object is an unboxing cast. It throws InvalidCastException when
					/// the stored object is not a boxed int, and NullReferenceException when it is
					/// null. The same applies to every int and bool getter here.
					/// </summary>
					public int m_Nr
					{
						get { return (int) _GetI(1); }
						set { _SetI(1, value); }
					}
	
					/// <summary>
					/// The o_ setters accept an untyped object, such as a value already boxed from
					/// another record, and forward it to the same index as the matching m_ setter.
					/// They have no getter.
					/// </summary>
					public object o_Nr
					{
						set { _SetI(1, value); }
					}
	
					/// <summary>
					/// The x_ pair reaches the same field index through xGetI and xSetI, which form
					/// a separate access path on the wrapped record from GetI and SetI.
					/// </summary>
					public int x_Nr
					{
						get { return (int) _xGetI(1); }
						set { _xSetI(1, value); }
					}
	


					public int m_NrKreis
					{
						get { return (int) _GetI(2); }
						set { _SetI(2, value); }
					}
	
					public object o_NrKreis
					{
						set { _SetI(2, value); }
					}
	
					public int x_NrKreis
					{
						get { return (int) _xGetI(2); }
						set { _xSetI(2, value); }
					}
	


					/// <summary>
					/// A (string) cast accepts null, so string getters return null instead of
					/// throwing when the field holds nothing.
					/// </summary>
					public string m_Beschr
					{
						get { return (string) _GetI(3); }
						set { _SetI(3, value); }
					}
	
					public object o_Beschr
					{
						set { _SetI(3, value); }
					}
	
					public string x_Beschr
					{
						get { return (string) _xGetI(3); }
						set { _xSetI(3, value); }
					}
	


					public bool m_Rechnung
					{
						get { return (bool) _GetI(4); }
						set { _SetI(4, value); }
					}
	
					public object o_Rechnung
					{
						set { _SetI(4, value); }
					}
	
					public bool x_Rechnung
					{
						get { return (bool) _xGetI(4); }
						set { _xSetI(4, value); }
					}
	


					public int m_Formular
					{
						get { return (int) _GetI(5); }
						set { _SetI(5, value); }
					}
	
					public object o_Formular
					{
						set { _SetI(5, value); }
					}
	
					public int x_Formular
					{
						get { return (int) _xGetI(5); }
						set { _xSetI(5, value); }
					}
	


					public int m_KzDrk
					{
						get { return (int) _GetI(6); }
						set { _SetI(6, value); }
					}
	
					public object o_KzDrk
					{
						set { _SetI(6, value); }
					}
	
					public int x_KzDrk
					{
						get { return (int) _xGetI(6); }
						set { _xSetI(6, value); }
					}
	


					public bool m_Floskel
					{
						get { return (bool) _GetI(7); }
						set { _SetI(7, value); }
					}
	
					public object o_Floskel
					{
						set { _SetI(7, value); }
					}
	
					public bool x_Floskel
					{
						get { return (bool) _xGetI(7); }
						set { _xSetI(7, value); }
					}
	


					public string m_Icon
					{
						get { return (string) _GetI(8); }
						set { _SetI(8, value); }
					}
	
					public object o_Icon
					{
						set { _SetI(8, value); }
					}
	
					public string x_Icon
					{
						get { return (string) _xGetI(8); }
						set { _xSetI(8, value); }
					}
	


					public int m_NextArt
					{
						get { return (int) _GetI(9); }
						set { _SetI(9, value); }
					}
	
					public object o_NextArt
					{
						set { _SetI(9, value); }
					}
	
					public int x_NextArt
					{
						get { return (int) _xGetI(9); }
						set { _xSetI(9, value); }
					}
	


					public bool m_FixAufmass
					{
						get { return (bool) _GetI(10); }
						set { _SetI(10, value); }
					}
	
					public object o_FixAufmass
					{
						set { _SetI(10, value); }
					}
	
					public bool x_FixAufmass
					{
						get { return (bool) _xGetI(10); }
						set { _xSetI(10, value); }
					}
	


					public bool m_FixVorlauf
					{
						get { return (bool) _GetI(11); }
						set { _SetI(11, value); }
					}
	
					public object o_FixVorlauf
					{
						set { _SetI(11, value); }
					}
	
					public bool x_FixVorlauf
					{
						get { return (bool) _xGetI(11); }
						set { _xSetI(11, value); }
					}
	


					public bool m_FixAndSave
					{
						get { return (bool) _GetI(12); }
						set { _SetI(12, value); }
					}
	
					public object o_FixAndSave
					{
						set { _SetI(12, value); }
					}
	
					public bool x_FixAndSave
					{
						get { return (bool) _xGetI(12); }
						set { _xSetI(12, value); }
					}
	


					public string m_Anschrift
					{
						get { return (string) _GetI(13); }
						set { _SetI(13, value); }
					}
	
					public object o_Anschrift
					{
						set { _SetI(13, value); }
					}
	
					public string x_Anschrift
					{
						get { return (string) _xGetI(13); }
						set { _xSetI(13, value); }
					}
	

		#region IBelegarten Member

		/// <summary>
		/// Builds the new record through m_rec.CreateRecord, so the copy comes from the same
		/// underlying record type as this one, then wraps it.
		/// </summary>
		public IBelegarten CreateNewInstance()
		{
			IBelegarten irec = new CBelegarten(m_rec.CreateRecord());
			return irec;
		}

		#endregion

        #region Init Instance
        /// <summary>
        /// Every field receives the object "", including the fields that the typed getters read as
        /// int or bool. What the record does with that value decides whether those getters can cast
        /// it afterwards.
        /// </summary>
        public void Init()
        {
            int nFieldCount = this.FieldCount;
            // Runs from 1 up to and including FieldCount. With 13 fields, indexes 1 through 13 are
            // written, the same range the typed properties use; index 0 is never touched.
            for (int i = 1; i <= nFieldCount; i++)
            {
                this._SetI(i, "");
            }
        }
        #endregion
    }
}
