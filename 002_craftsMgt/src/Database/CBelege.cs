/*
 * Gives typed, named access to the fields of one record object from saRecordLib, so callers can
 * read and write each column through a property instead of a numeric index. All state lives in the
 * single wrapped record held in m_rec: cursor position, current key, buffer and field values.
 * Nearly every member passes its arguments straight to that record and hands back its result. The
 * named properties reach the same record through four protected helpers that call GetI, SetI,
 * xGetI and xSetI with fixed column positions from 1 to 124. CreateNewInstance builds a second
 * wrapper over a fresh inner record, and Init blanks every field of the current one.
 */
namespace craftsMgt.Database
{
    /// <summary>
    /// Implements both the typed interface and the record interface by delegation, so an instance
    /// can be handed to code that expects an IsaRecord and still be used through the named
    /// properties.
    /// </summary>
    public class CBelege : IBelege, saRecordLib.IsaRecord
    {
        /// <summary>
        /// The only field of the wrapper; every read, write and cursor move lands here, so two
        /// CBelege built over the same record object see and change the same values.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec = null;

        /// <summary>
        /// No null check is made: a null rec is stored as given, and the first member that touches
        /// m_rec then throws NullReferenceException.
        /// </summary>
        public CBelege(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Indexed read behind the m_ getters; the getter casts the returned object, so the record
        /// must hand back a value whose runtime type matches the property type.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Same as _GetI but goes through xGetI, the accessor behind the x_ properties; any
        /// difference between the two reads is decided inside the record, not here.
        /// </summary>
        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// Takes the value by value and passes its own parameter by ref, so anything the inner SetI
        /// writes back into that reference stays inside this call and never reaches the caller of
        /// the property setter.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Same pattern as _SetI for the x_ setters: the by-ref write-back from xSetI ends with
        /// this method's parameter.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Column count as the inner record reports it; Init uses it as the inclusive upper bound
        /// of its loop, which starts at 1.
        /// </summary>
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

        /// <summary>
        /// Both accessors go straight through; the wrapper keeps no copy of the key number, so a
        /// read always shows what the inner record currently holds.
        /// </summary>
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

        /// <summary>
        /// Buffer address and database handle are passed on as plain ints from the inner record;
        /// the wrapper never uses them itself.
        /// </summary>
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

        /// <summary>
        /// Maps a column name to the index the indexed methods take; the typed properties below
        /// skip this lookup and use fixed positions instead.
        /// </summary>
        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex(bsName);
        }

        public string FieldName(int nIndex)
        {
            return m_rec.FieldName(nIndex);
        }

        /// <summary>
        /// Type, length and decimal count come from the inner record; the typed properties never
        /// consult them, so the C# type of each property is fixed by the code below, not by
        /// FieldType.
        /// </summary>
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

        /// <summary>
        /// Name-based read passed through unchanged; unlike the typed properties, it returns the
        /// raw object without any cast.
        /// </summary>
        public object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// Copies pValue into a local before the by-ref call, so anything the inner Set writes back
        /// through its ref parameter is dropped and the caller's variable keeps the object it
        /// passed in; SetI and xSetI below make no such copy.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        /// <summary>
        /// Name-based read through the inner xGet; it pairs with xSet the way Get pairs with Set.
        /// </summary>
        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        /// <summary>
        /// Makes the same local copy as Set, with the same effect: the caller's pValue is never
        /// replaced by the inner xSet.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// The cursor methods keep no state in the wrapper; values read through the named
        /// properties afterwards come from the inner record in whatever state the move left it.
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

        /// <summary>
        /// Update, Insert and Delete are passed through unchanged; the wrapper neither checks nor
        /// reorders field values before handing the call on.
        /// </summary>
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

        /// <summary>
        /// Search string and length go to the inner record as given, and its bool result comes back
        /// unchanged; the wrapper does not move or restore the cursor itself on a false result.
        /// </summary>
        public bool FindFirst(string bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }

        /// <summary>
        /// Record number and result pass straight through; a failed seek leaves handling of the
        /// cursor entirely to the inner record.
        /// </summary>
        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }

        /// <summary>
        /// Passed through with the same arguments and return value as FindFirst.
        /// </summary>
        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        /// <summary>
        /// Public counterpart of _GetI; both call the same inner method with the same index and
        /// return the object uncast.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, pValue goes straight through by ref, so if the inner SetI replaces the
        /// reference, the caller's own variable sees the new object.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// Like SetI, passes the caller's reference through directly, so a write-back by the inner
        /// xSetI reaches the caller.
        /// </summary>
        public void xSetI(int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Reads come from the inner record on every access, so the name always reflects the
        /// wrapped object.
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


        /// <summary>
        /// The source is typed as object and handed over as is; a caller holding a wrapper can pass
        /// its innerRecord when the inner method needs the record itself.
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Does not return m_rec.CreateRecord() directly but wraps it through CreateNewInstance, so
        /// callers working through the IsaRecord interface also get a CBelege with the named
        /// properties.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        /// <summary>
        /// Separator argument and resulting header text pass through without change.
        /// </summary>
        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }

        /// <summary>
        /// Builds its text from the inner record, so it reflects the values written through the
        /// named properties, since those land in the same record.
        /// </summary>
        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        /// <summary>
        /// Line, field list, separator and flag go to the inner record unchanged, and its true or
        /// false result is returned as is.
        /// </summary>
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }
        /// <summary>
        /// Hands out the wrapped record itself, so changes made through it appear in this wrapper's
        /// properties at once, and the reverse.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get
            {
                return m_rec;
            }
        }
        
        /// <summary>
        /// Key index and resulting expression pass straight through.
        /// </summary>
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }
        
        /*----- Implementierung des IBelege Interfaces ------*/
        
    	public string m_PRJNR { get{return (string) _GetI(1);} set{_SetI(1, value);} }
		/// <summary>
		/// Every column here has three accessors: an m_ property, like the one just above for
		/// position 1, that reads and writes through GetI and SetI; a write-only o_ property that
		/// takes any object and passes it to SetI without a cast; and an x_ property that uses
		/// xGetI and xSetI. The number in each call is the column position, counting from 1 for
		/// PRJNR up to 124.
		/// </summary>
		public object o_PRJNR { set{_SetI(1, value);} }
		/// <summary>
		/// String getters use a reference cast: a null from the record yields null, while a stored
		/// value of any other type throws InvalidCastException.
		/// </summary>
		public string x_PRJNR { get{return (string) _xGetI(1);} set{_xSetI(1, value);} }
		public string m_BELEGART { get{return (string) _GetI(2);} set{_SetI(2, value);} }
		public object o_BELEGART { set{_SetI(2, value);} }
		public string x_BELEGART { get{return (string) _xGetI(2);} set{_xSetI(2, value);} }
		public string m_BELEGNR { get{return (string) _GetI(3);} set{_SetI(3, value);} }
		public object o_BELEGNR { set{_SetI(3, value);} }
		public string x_BELEGNR { get{return (string) _xGetI(3);} set{_xSetI(3, value);} }
		public string m_VERSION { get{return (string) _GetI(4);} set{_SetI(4, value);} }
		public object o_VERSION { set{_SetI(4, value);} }
		public string x_VERSION { get{return (string) _xGetI(4);} set{_xSetI(4, value);} }
		public string m_LFDNR { get{return (string) _GetI(5);} set{_SetI(5, value);} }
		public object o_LFDNR { set{_SetI(5, value);} }
		public string x_LFDNR { get{return (string) _xGetI(5);} set{_xSetI(5, value);} }
		/// <summary>
		/// Value-typed getters unbox the object, so the record must return exactly a boxed int
		/// here; a boxed short or long throws InvalidCastException, and a null throws
		/// NullReferenceException. The setter boxes the int before calling _SetI.
		/// </summary>
		public int m_NRKREIS { get{return (int) _GetI(6);} set{_SetI(6, (object) value);} }
		/// <summary>
		/// The o_ setter lets a caller store a value of another type, such as a string or null, at
		/// an int column; nothing here checks what the record does with it.
		/// </summary>
		public object o_NRKREIS { set{_SetI(6, value);} }
		public int x_NRKREIS { get{return (int) _xGetI(6);} set{_xSetI(6, (object) value);} }
		public string m_BELARTTEXT { get{return (string) _GetI(7);} set{_SetI(7, value);} }
		public object o_BELARTTEXT { set{_SetI(7, value);} }
		public string x_BELARTTEXT { get{return (string) _xGetI(7);} set{_xSetI(7, value);} }
		public int m_ANZNACHTR { get{return (int) _GetI(8);} set{_SetI(8, (object) value);} }
		public object o_ANZNACHTR { set{_SetI(8, value);} }
		public int x_ANZNACHTR { get{return (int) _xGetI(8);} set{_xSetI(8, (object) value);} }
		public int m_ANZRAEUME { get{return (int) _GetI(9);} set{_SetI(9, (object) value);} }
		public object o_ANZRAEUME { set{_SetI(9, value);} }
		public int x_ANZRAEUME { get{return (int) _xGetI(9);} set{_xSetI(9, (object) value);} }
		public int m_ANZBAUPHA { get{return (int) _GetI(10);} set{_SetI(10, (object) value);} }
		public object o_ANZBAUPHA { set{_SetI(10, value);} }
		public int x_ANZBAUPHA { get{return (int) _xGetI(10);} set{_xSetI(10, (object) value);} }
		public int m_BAUPHAAKT { get{return (int) _GetI(11);} set{_SetI(11, (object) value);} }
		public object o_BAUPHAAKT { set{_SetI(11, value);} }
		public int x_BAUPHAAKT { get{return (int) _xGetI(11);} set{_xSetI(11, (object) value);} }
		public string m_KDNR { get{return (string) _GetI(12);} set{_SetI(12, value);} }
		public object o_KDNR { set{_SetI(12, value);} }
		public string x_KDNR { get{return (string) _xGetI(12);} set{_xSetI(12, value);} }
		public string m_BLNR { get{return (string) _GetI(13);} set{_SetI(13, value);} }
		public object o_BLNR { set{_SetI(13, value);} }
		public string x_BLNR { get{return (string) _xGetI(13);} set{_xSetI(13, value);} }
		public string m_TAG { get{return (string) _GetI(14);} set{_SetI(14, value);} }
		public object o_TAG { set{_SetI(14, value);} }
		public string x_TAG { get{return (string) _xGetI(14);} set{_xSetI(14, value);} }
		public string m_TAGDUMMY { get{return (string) _GetI(15);} set{_SetI(15, value);} }
		public object o_TAGDUMMY { set{_SetI(15, value);} }
		public string x_TAGDUMMY { get{return (string) _xGetI(15);} set{_xSetI(15, value);} }
		public string m_MONAT { get{return (string) _GetI(16);} set{_SetI(16, value);} }
		public object o_MONAT { set{_SetI(16, value);} }
		public string x_MONAT { get{return (string) _xGetI(16);} set{_xSetI(16, value);} }
		public string m_MONDUMMY { get{return (string) _GetI(17);} set{_SetI(17, value);} }
		public object o_MONDUMMY { set{_SetI(17, value);} }
		public string x_MONDUMMY { get{return (string) _xGetI(17);} set{_xSetI(17, value);} }
		public string m_JAHR { get{return (string) _GetI(18);} set{_SetI(18, value);} }
		public object o_JAHR { set{_SetI(18, value);} }
		public string x_JAHR { get{return (string) _xGetI(18);} set{_xSetI(18, value);} }
		public string m_SUBMISSION { get{return (string) _GetI(19);} set{_SetI(19, value);} }
		public object o_SUBMISSION { set{_SetI(19, value);} }
		public string x_SUBMISSION { get{return (string) _xGetI(19);} set{_xSetI(19, value);} }
		public string m_BAUBEGINN { get{return (string) _GetI(20);} set{_SetI(20, value);} }
		public object o_BAUBEGINN { set{_SetI(20, value);} }
		public string x_BAUBEGINN { get{return (string) _xGetI(20);} set{_xSetI(20, value);} }
		public string m_BAUFERTIG { get{return (string) _GetI(21);} set{_SetI(21, value);} }
		public object o_BAUFERTIG { set{_SetI(21, value);} }
		public string x_BAUFERTIG { get{return (string) _xGetI(21);} set{_xSetI(21, value);} }
		/// <summary>
		/// Same unboxing rule as for int: only a boxed bool reads back without an exception.
		/// </summary>
		public bool m_FERTIGJN { get{return (bool) _GetI(22);} set{_SetI(22, (object) value);} }
		public object o_FERTIGJN { set{_SetI(22, value);} }
		public bool x_FERTIGJN { get{return (bool) _xGetI(22);} set{_xSetI(22, (object) value);} }
		public string m_EIGANSCH { get{return (string) _GetI(23);} set{_SetI(23, value);} }
		public object o_EIGANSCH { set{_SetI(23, value);} }
		public string x_EIGANSCH { get{return (string) _xGetI(23);} set{_xSetI(23, value);} }
		public string m_PHASE { get{return (string) _GetI(24);} set{_SetI(24, value);} }
		public object o_PHASE { set{_SetI(24, value);} }
		public string x_PHASE { get{return (string) _xGetI(24);} set{_xSetI(24, value);} }
		public int m_SKONTOTAGE { get{return (int) _GetI(25);} set{_SetI(25, (object) value);} }
		public object o_SKONTOTAGE { set{_SetI(25, value);} }
		public int x_SKONTOTAGE { get{return (int) _xGetI(25);} set{_xSetI(25, (object) value);} }
		/// <summary>
		/// Unboxed as double, so a boxed float or decimal from the record throws even though those
		/// convert implicitly in ordinary code; for example, (double)(object)1.5f fails at run
		/// time.
		/// </summary>
		public double m_SKONTOSATZ { get{return (double) _GetI(26);} set{_SetI(26, (object) value);} }
		public object o_SKONTOSATZ { set{_SetI(26, value);} }
		public double x_SKONTOSATZ { get{return (double) _xGetI(26);} set{_xSetI(26, (object) value);} }
		public bool m_DRKFFTITEL { get{return (bool) _GetI(27);} set{_SetI(27, (object) value);} }
		public object o_DRKFFTITEL { set{_SetI(27, value);} }
		public bool x_DRKFFTITEL { get{return (bool) _xGetI(27);} set{_xSetI(27, (object) value);} }
		public bool m_DRKINCMWST { get{return (bool) _GetI(28);} set{_SetI(28, (object) value);} }
		public object o_DRKINCMWST { set{_SetI(28, value);} }
		public bool x_DRKINCMWST { get{return (bool) _xGetI(28);} set{_xSetI(28, (object) value);} }
		public bool m_DRKAUFMASS { get{return (bool) _GetI(29);} set{_SetI(29, (object) value);} }
		public object o_DRKAUFMASS { set{_SetI(29, value);} }
		public bool x_DRKAUFMASS { get{return (bool) _xGetI(29);} set{_xSetI(29, (object) value);} }
		public bool m_DRKLM { get{return (bool) _GetI(30);} set{_SetI(30, (object) value);} }
		public object o_DRKLM { set{_SetI(30, value);} }
		public bool x_DRKLM { get{return (bool) _xGetI(30);} set{_xSetI(30, (object) value);} }
		public bool m_DRKZUBEHOE { get{return (bool) _GetI(31);} set{_SetI(31, (object) value);} }
		public object o_DRKZUBEHOE { set{_SetI(31, value);} }
		public bool x_DRKZUBEHOE { get{return (bool) _xGetI(31);} set{_xSetI(31, (object) value);} }
		public bool m_DRKDMRAB { get{return (bool) _GetI(32);} set{_SetI(32, (object) value);} }
		public object o_DRKDMRAB { set{_SetI(32, value);} }
		public bool x_DRKDMRAB { get{return (bool) _xGetI(32);} set{_xSetI(32, (object) value);} }
		public bool m_DRKRABATT { get{return (bool) _GetI(33);} set{_SetI(33, (object) value);} }
		public object o_DRKRABATT { set{_SetI(33, value);} }
		public bool x_DRKRABATT { get{return (bool) _xGetI(33);} set{_xSetI(33, (object) value);} }
		public bool m_DRKNULLWER { get{return (bool) _GetI(34);} set{_SetI(34, (object) value);} }
		public object o_DRKNULLWER { set{_SetI(34, value);} }
		public bool x_DRKNULLWER { get{return (bool) _xGetI(34);} set{_xSetI(34, (object) value);} }
		public double m_AUFLOHN { get{return (double) _GetI(35);} set{_SetI(35, (object) value);} }
		public object o_AUFLOHN { set{_SetI(35, value);} }
		public double x_AUFLOHN { get{return (double) _xGetI(35);} set{_xSetI(35, (object) value);} }
		public double m_AUFMAT { get{return (double) _GetI(36);} set{_SetI(36, (object) value);} }
		public object o_AUFMAT { set{_SetI(36, value);} }
		public double x_AUFMAT { get{return (double) _xGetI(36);} set{_xSetI(36, (object) value);} }
		public double m_AUFFREMD { get{return (double) _GetI(37);} set{_SetI(37, (object) value);} }
		public object o_AUFFREMD { set{_SetI(37, value);} }
		public double x_AUFFREMD { get{return (double) _xGetI(37);} set{_xSetI(37, (object) value);} }
		public double m_MITTLOHN { get{return (double) _GetI(38);} set{_SetI(38, (object) value);} }
		public object o_MITTLOHN { set{_SetI(38, value);} }
		public double x_MITTLOHN { get{return (double) _xGetI(38);} set{_xSetI(38, (object) value);} }
		public bool m_EXACT { get{return (bool) _GetI(39);} set{_SetI(39, (object) value);} }
		public object o_EXACT { set{_SetI(39, value);} }
		public bool x_EXACT { get{return (bool) _xGetI(39);} set{_xSetI(39, (object) value);} }
		public bool m_KGRPS { get{return (bool) _GetI(40);} set{_SetI(40, (object) value);} }
		public object o_KGRPS { set{_SetI(40, value);} }
		public bool x_KGRPS { get{return (bool) _xGetI(40);} set{_xSetI(40, (object) value);} }
		public bool m_KZZUBEHOER { get{return (bool) _GetI(41);} set{_SetI(41, (object) value);} }
		public object o_KZZUBEHOER { set{_SetI(41, value);} }
		public bool x_KZZUBEHOER { get{return (bool) _xGetI(41);} set{_xSetI(41, (object) value);} }
		public bool m_LOHNANTEIL { get{return (bool) _GetI(42);} set{_SetI(42, (object) value);} }
		public object o_LOHNANTEIL { set{_SetI(42, value);} }
		public bool x_LOHNANTEIL { get{return (bool) _xGetI(42);} set{_xSetI(42, (object) value);} }
		public bool m_KZVK2 { get{return (bool) _GetI(43);} set{_SetI(43, (object) value);} }
		public object o_KZVK2 { set{_SetI(43, value);} }
		public bool x_KZVK2 { get{return (bool) _xGetI(43);} set{_xSetI(43, (object) value);} }
		public bool m_TITEL { get{return (bool) _GetI(44);} set{_SetI(44, (object) value);} }
		public object o_TITEL { set{_SetI(44, value);} }
		public bool x_TITEL { get{return (bool) _xGetI(44);} set{_xSetI(44, (object) value);} }
		public bool m_MANUELL { get{return (bool) _GetI(45);} set{_SetI(45, (object) value);} }
		public object o_MANUELL { set{_SetI(45, value);} }
		public bool x_MANUELL { get{return (bool) _xGetI(45);} set{_xSetI(45, (object) value);} }
		public string m_OZMASKE { get{return (string) _GetI(46);} set{_SetI(46, value);} }
		public object o_OZMASKE { set{_SetI(46, value);} }
		public string x_OZMASKE { get{return (string) _xGetI(46);} set{_xSetI(46, value);} }
		public string m_ANREDE { get{return (string) _GetI(47);} set{_SetI(47, value);} }
		public object o_ANREDE { set{_SetI(47, value);} }
		public string x_ANREDE { get{return (string) _xGetI(47);} set{_xSetI(47, value);} }
		public string m_VORNAME { get{return (string) _GetI(48);} set{_SetI(48, value);} }
		public object o_VORNAME { set{_SetI(48, value);} }
		public string x_VORNAME { get{return (string) _xGetI(48);} set{_xSetI(48, value);} }
		public string m_NAME1 { get{return (string) _GetI(49);} set{_SetI(49, value);} }
		public object o_NAME1 { set{_SetI(49, value);} }
		public string x_NAME1 { get{return (string) _xGetI(49);} set{_xSetI(49, value);} }
		public string m_NAME2 { get{return (string) _GetI(50);} set{_SetI(50, value);} }
		public object o_NAME2 { set{_SetI(50, value);} }
		public string x_NAME2 { get{return (string) _xGetI(50);} set{_xSetI(50, value);} }
		public string m_ZUHAENDEN { get{return (string) _GetI(51);} set{_SetI(51, value);} }
		public object o_ZUHAENDEN { set{_SetI(51, value);} }
		public string x_ZUHAENDEN { get{return (string) _xGetI(51);} set{_xSetI(51, value);} }
		public string m_STRASSE { get{return (string) _GetI(52);} set{_SetI(52, value);} }
		public object o_STRASSE { set{_SetI(52, value);} }
		public string x_STRASSE { get{return (string) _xGetI(52);} set{_xSetI(52, value);} }
		public string m_LAND { get{return (string) _GetI(53);} set{_SetI(53, value);} }
		public object o_LAND { set{_SetI(53, value);} }
		public string x_LAND { get{return (string) _xGetI(53);} set{_xSetI(53, value);} }
		public string m_PLZ { get{return (string) _GetI(54);} set{_SetI(54, value);} }
		public object o_PLZ { set{_SetI(54, value);} }
		public string x_PLZ { get{return (string) _xGetI(54);} set{_xSetI(54, value);} }
		public string m_ORT { get{return (string) _GetI(55);} set{_SetI(55, value);} }
		public object o_ORT { set{_SetI(55, value);} }
		public string x_ORT { get{return (string) _xGetI(55);} set{_xSetI(55, value);} }
		public string m_BRANREDE { get{return (string) _GetI(56);} set{_SetI(56, value);} }
		public object o_BRANREDE { set{_SetI(56, value);} }
		public string x_BRANREDE { get{return (string) _xGetI(56);} set{_xSetI(56, value);} }
		public string m_VORHABEN { get{return (string) _GetI(57);} set{_SetI(57, value);} }
		public object o_VORHABEN { set{_SetI(57, value);} }
		public string x_VORHABEN { get{return (string) _xGetI(57);} set{_xSetI(57, value);} }
		public string m_BETREFF1 { get{return (string) _GetI(58);} set{_SetI(58, value);} }
		public object o_BETREFF1 { set{_SetI(58, value);} }
		public string x_BETREFF1 { get{return (string) _xGetI(58);} set{_xSetI(58, value);} }
		public string m_BETREFF2 { get{return (string) _GetI(59);} set{_SetI(59, value);} }
		public object o_BETREFF2 { set{_SetI(59, value);} }
		public string x_BETREFF2 { get{return (string) _xGetI(59);} set{_xSetI(59, value);} }
		public string m_BETREFF3 { get{return (string) _GetI(60);} set{_SetI(60, value);} }
		public object o_BETREFF3 { set{_SetI(60, value);} }
		public string x_BETREFF3 { get{return (string) _xGetI(60);} set{_xSetI(60, value);} }
		public bool m_EDMENGEN { get{return (bool) _GetI(61);} set{_SetI(61, (object) value);} }
		public object o_EDMENGEN { set{_SetI(61, value);} }
		public bool x_EDMENGEN { get{return (bool) _xGetI(61);} set{_xSetI(61, (object) value);} }
		public bool m_EDARTNR { get{return (bool) _GetI(62);} set{_SetI(62, (object) value);} }
		public object o_EDARTNR { set{_SetI(62, value);} }
		public bool x_EDARTNR { get{return (bool) _xGetI(62);} set{_xSetI(62, (object) value);} }
		public bool m_EDLPOSNR { get{return (bool) _GetI(63);} set{_SetI(63, (object) value);} }
		public object o_EDLPOSNR { set{_SetI(63, value);} }
		public bool x_EDLPOSNR { get{return (bool) _xGetI(63);} set{_xSetI(63, (object) value);} }
		public bool m_DRKNETTO { get{return (bool) _GetI(64);} set{_SetI(64, (object) value);} }
		public object o_DRKNETTO { set{_SetI(64, value);} }
		public bool x_DRKNETTO { get{return (bool) _xGetI(64);} set{_xSetI(64, (object) value);} }
		public bool m_UEBERTRAG { get{return (bool) _GetI(65);} set{_SetI(65, (object) value);} }
		public object o_UEBERTRAG { set{_SetI(65, value);} }
		public bool x_UEBERTRAG { get{return (bool) _xGetI(65);} set{_xSetI(65, (object) value);} }
		public bool m_TITELZUS { get{return (bool) _GetI(66);} set{_SetI(66, (object) value);} }
		public object o_TITELZUS { set{_SetI(66, value);} }
		public bool x_TITELZUS { get{return (bool) _xGetI(66);} set{_xSetI(66, (object) value);} }
		/// <summary>
		/// Position 67 is typed int here, unlike the bool columns around it, so reads follow the
		/// int unboxing rule.
		/// </summary>
		public int m_DRKTEXT { get{return (int) _GetI(67);} set{_SetI(67, (object) value);} }
		public object o_DRKTEXT { set{_SetI(67, value);} }
		public int x_DRKTEXT { get{return (int) _xGetI(67);} set{_xSetI(67, (object) value);} }
		public bool m_DRKUPOS { get{return (bool) _GetI(68);} set{_SetI(68, (object) value);} }
		public object o_DRKUPOS { set{_SetI(68, value);} }
		public bool x_DRKUPOS { get{return (bool) _xGetI(68);} set{_xSetI(68, (object) value);} }
		public bool m_DRKUPOSPR { get{return (bool) _GetI(69);} set{_SetI(69, (object) value);} }
		public object o_DRKUPOSPR { set{_SetI(69, value);} }
		public bool x_DRKUPOSPR { get{return (bool) _xGetI(69);} set{_xSetI(69, (object) value);} }
		public bool m_EDFAKTOR { get{return (bool) _GetI(70);} set{_SetI(70, (object) value);} }
		public object o_EDFAKTOR { set{_SetI(70, value);} }
		public bool x_EDFAKTOR { get{return (bool) _xGetI(70);} set{_xSetI(70, (object) value);} }
		public int m_FAELLTAGE { get{return (int) _GetI(71);} set{_SetI(71, (object) value);} }
		public object o_FAELLTAGE { set{_SetI(71, value);} }
		public int x_FAELLTAGE { get{return (int) _xGetI(71);} set{_xSetI(71, (object) value);} }
		public bool m_DRKARTNR { get{return (bool) _GetI(72);} set{_SetI(72, (object) value);} }
		public object o_DRKARTNR { set{_SetI(72, value);} }
		public bool x_DRKARTNR { get{return (bool) _xGetI(72);} set{_xSetI(72, (object) value);} }
		public bool m_DRKBRANRE { get{return (bool) _GetI(73);} set{_SetI(73, (object) value);} }
		public object o_DRKBRANRE { set{_SetI(73, value);} }
		public bool x_DRKBRANRE { get{return (bool) _xGetI(73);} set{_xSetI(73, (object) value);} }
		public string m_UNSERZEI { get{return (string) _GetI(74);} set{_SetI(74, value);} }
		public object o_UNSERZEI { set{_SetI(74, value);} }
		public string x_UNSERZEI { get{return (string) _xGetI(74);} set{_xSetI(74, value);} }
		public double m_SICHBEHALT { get{return (double) _GetI(75);} set{_SetI(75, (object) value);} }
		public object o_SICHBEHALT { set{_SetI(75, value);} }
		public double x_SICHBEHALT { get{return (double) _xGetI(75);} set{_xSetI(75, (object) value);} }
		public bool m_DRKVORTEXT { get{return (bool) _GetI(76);} set{_SetI(76, (object) value);} }
		public object o_DRKVORTEXT { set{_SetI(76, value);} }
		public bool x_DRKVORTEXT { get{return (bool) _xGetI(76);} set{_xSetI(76, (object) value);} }
		public bool m_DRKNACTEXT { get{return (bool) _GetI(77);} set{_SetI(77, (object) value);} }
		public object o_DRKNACTEXT { set{_SetI(77, value);} }
		public bool x_DRKNACTEXT { get{return (bool) _xGetI(77);} set{_xSetI(77, (object) value);} }
		public bool m_DRKTITSUMM { get{return (bool) _GetI(78);} set{_SetI(78, (object) value);} }
		public object o_DRKTITSUMM { set{_SetI(78, value);} }
		public bool x_DRKTITSUMM { get{return (bool) _xGetI(78);} set{_xSetI(78, (object) value);} }
		/// <summary>
		/// Position 79 is typed int and reads under the int rule; position 80 after it is bool
		/// again.
		/// </summary>
		public int m_JOURNAL { get{return (int) _GetI(79);} set{_SetI(79, (object) value);} }
		public object o_JOURNAL { set{_SetI(79, value);} }
		public int x_JOURNAL { get{return (int) _xGetI(79);} set{_xSetI(79, (object) value);} }
		public bool m_ZUVERBUCH { get{return (bool) _GetI(80);} set{_SetI(80, (object) value);} }
		public object o_ZUVERBUCH { set{_SetI(80, value);} }
		public bool x_ZUVERBUCH { get{return (bool) _xGetI(80);} set{_xSetI(80, (object) value);} }
		public bool m_VERBUCHT { get{return (bool) _GetI(81);} set{_SetI(81, (object) value);} }
		public object o_VERBUCHT { set{_SetI(81, value);} }
		public bool x_VERBUCHT { get{return (bool) _xGetI(81);} set{_xSetI(81, (object) value);} }
		/// <summary>
		/// Positions 82 to 94 are all double and follow the unboxing rule noted at position 26.
		/// </summary>
		public double m_NETTO { get{return (double) _GetI(82);} set{_SetI(82, (object) value);} }
		public object o_NETTO { set{_SetI(82, value);} }
		public double x_NETTO { get{return (double) _xGetI(82);} set{_xSetI(82, (object) value);} }
		public double m_MWST { get{return (double) _GetI(83);} set{_SetI(83, (object) value);} }
		public object o_MWST { set{_SetI(83, value);} }
		public double x_MWST { get{return (double) _xGetI(83);} set{_xSetI(83, (object) value);} }
		public double m_MWSTSATZ { get{return (double) _GetI(84);} set{_SetI(84, (object) value);} }
		public object o_MWSTSATZ { set{_SetI(84, value);} }
		public double x_MWSTSATZ { get{return (double) _xGetI(84);} set{_xSetI(84, (object) value);} }
		public double m_BRUTTO { get{return (double) _GetI(85);} set{_SetI(85, (object) value);} }
		public object o_BRUTTO { set{_SetI(85, value);} }
		public double x_BRUTTO { get{return (double) _xGetI(85);} set{_xSetI(85, (object) value);} }
		public double m_VERBUCHTDM { get{return (double) _GetI(86);} set{_SetI(86, (object) value);} }
		public object o_VERBUCHTDM { set{_SetI(86, value);} }
		public double x_VERBUCHTDM { get{return (double) _xGetI(86);} set{_xSetI(86, (object) value);} }
		public double m_SUMMEMAT { get{return (double) _GetI(87);} set{_SetI(87, (object) value);} }
		public object o_SUMMEMAT { set{_SetI(87, value);} }
		public double x_SUMMEMAT { get{return (double) _xGetI(87);} set{_xSetI(87, (object) value);} }
		public double m_SUMMELOHN { get{return (double) _GetI(88);} set{_SetI(88, (object) value);} }
		public object o_SUMMELOHN { set{_SetI(88, value);} }
		public double x_SUMMELOHN { get{return (double) _xGetI(88);} set{_xSetI(88, (object) value);} }
		public double m_SUMMEFREMD { get{return (double) _GetI(89);} set{_SetI(89, (object) value);} }
		public object o_SUMMEFREMD { set{_SetI(89, value);} }
		public double x_SUMMEFREMD { get{return (double) _xGetI(89);} set{_xSetI(89, (object) value);} }
		public double m_SUMMEZEIT { get{return (double) _GetI(90);} set{_SetI(90, (object) value);} }
		public object o_SUMMEZEIT { set{_SetI(90, value);} }
		public double x_SUMMEZEIT { get{return (double) _xGetI(90);} set{_xSetI(90, (object) value);} }
		public double m_SUMMEEKFR { get{return (double) _GetI(91);} set{_SetI(91, (object) value);} }
		public object o_SUMMEEKFR { set{_SetI(91, value);} }
		public double x_SUMMEEKFR { get{return (double) _xGetI(91);} set{_xSetI(91, (object) value);} }
		public double m_SUMMEEKM { get{return (double) _GetI(92);} set{_SetI(92, (object) value);} }
		public object o_SUMMEEKM { set{_SetI(92, value);} }
		public double x_SUMMEEKM { get{return (double) _xGetI(92);} set{_xSetI(92, (object) value);} }
		public double m_GEMEINK { get{return (double) _GetI(93);} set{_SetI(93, (object) value);} }
		public object o_GEMEINK { set{_SetI(93, value);} }
		public double x_GEMEINK { get{return (double) _xGetI(93);} set{_xSetI(93, (object) value);} }
		public double m_GEMEINKVH { get{return (double) _GetI(94);} set{_SetI(94, (object) value);} }
		public object o_GEMEINKVH { set{_SetI(94, value);} }
		public double x_GEMEINKVH { get{return (double) _xGetI(94);} set{_xSetI(94, (object) value);} }
		public bool m_MAHNENJN { get{return (bool) _GetI(95);} set{_SetI(95, (object) value);} }
		public object o_MAHNENJN { set{_SetI(95, value);} }
		public bool x_MAHNENJN { get{return (bool) _xGetI(95);} set{_xSetI(95, (object) value);} }
		/// <summary>
		/// Position 96 is an int between a bool at 95 and doubles at 97 and 98, so each of these
		/// three reads needs a different boxed type from the record.
		/// </summary>
		public int m_MAHNSTUFE { get{return (int) _GetI(96);} set{_SetI(96, (object) value);} }
		public object o_MAHNSTUFE { set{_SetI(96, value);} }
		public int x_MAHNSTUFE { get{return (int) _xGetI(96);} set{_xSetI(96, (object) value);} }
		public double m_BEZAHLT { get{return (double) _GetI(97);} set{_SetI(97, (object) value);} }
		public object o_BEZAHLT { set{_SetI(97, value);} }
		public double x_BEZAHLT { get{return (double) _xGetI(97);} set{_xSetI(97, (object) value);} }
		public double m_ZULETZTBEZ { get{return (double) _GetI(98);} set{_SetI(98, (object) value);} }
		public object o_ZULETZTBEZ { set{_SetI(98, value);} }
		public double x_ZULETZTBEZ { get{return (double) _xGetI(98);} set{_xSetI(98, (object) value);} }
		public string m_ZAHLDATUM { get{return (string) _GetI(99);} set{_SetI(99, value);} }
		public object o_ZAHLDATUM { set{_SetI(99, value);} }
		public string x_ZAHLDATUM { get{return (string) _xGetI(99);} set{_xSetI(99, value);} }
		public string m_WAEHRUNG { get{return (string) _GetI(100);} set{_SetI(100, value);} }
		public object o_WAEHRUNG { set{_SetI(100, value);} }
		public string x_WAEHRUNG { get{return (string) _xGetI(100);} set{_xSetI(100, value);} }
		public double m_KURSZUEURO { get{return (double) _GetI(101);} set{_SetI(101, (object) value);} }
		public object o_KURSZUEURO { set{_SetI(101, value);} }
		public double x_KURSZUEURO { get{return (double) _xGetI(101);} set{_xSetI(101, (object) value);} }
		public bool m_DRKBANK { get{return (bool) _GetI(102);} set{_SetI(102, (object) value);} }
		public object o_DRKBANK { set{_SetI(102, value);} }
		public bool x_DRKBANK { get{return (bool) _xGetI(102);} set{_xSetI(102, (object) value);} }
		public int m_EGRUMAT { get{return (int) _GetI(103);} set{_SetI(103, (object) value);} }
		public object o_EGRUMAT { set{_SetI(103, value);} }
		public int x_EGRUMAT { get{return (int) _xGetI(103);} set{_xSetI(103, (object) value);} }
		public int m_EGRULOHN { get{return (int) _GetI(104);} set{_SetI(104, (object) value);} }
		public object o_EGRULOHN { set{_SetI(104, value);} }
		public int x_EGRULOHN { get{return (int) _xGetI(104);} set{_xSetI(104, (object) value);} }
		public int m_EGRUFREMD { get{return (int) _GetI(105);} set{_SetI(105, (object) value);} }
		public object o_EGRUFREMD { set{_SetI(105, value);} }
		public int x_EGRUFREMD { get{return (int) _xGetI(105);} set{_xSetI(105, (object) value);} }
		public int m_EGRUGEMEIN { get{return (int) _GetI(106);} set{_SetI(106, (object) value);} }
		public object o_EGRUGEMEIN { set{_SetI(106, value);} }
		public int x_EGRUGEMEIN { get{return (int) _xGetI(106);} set{_xSetI(106, (object) value);} }
		public string m_KST { get{return (string) _GetI(107);} set{_SetI(107, value);} }
		public object o_KST { set{_SetI(107, value);} }
		public string x_KST { get{return (string) _xGetI(107);} set{_xSetI(107, value);} }
		public string m_KTR { get{return (string) _GetI(108);} set{_SetI(108, value);} }
		public object o_KTR { set{_SetI(108, value);} }
		public string x_KTR { get{return (string) _xGetI(108);} set{_xSetI(108, value);} }
		public string m_DEBKONTO { get{return (string) _GetI(109);} set{_SetI(109, value);} }
		public object o_DEBKONTO { set{_SetI(109, value);} }
		public string x_DEBKONTO { get{return (string) _xGetI(109);} set{_xSetI(109, value);} }
		public bool m_NERECHNEN { get{return (bool) _GetI(110);} set{_SetI(110, (object) value);} }
		public object o_NERECHNEN { set{_SetI(110, value);} }
		public bool x_NERECHNEN { get{return (bool) _xGetI(110);} set{_xSetI(110, (object) value);} }
		public bool m_NEAUSCHLAG { get{return (bool) _GetI(111);} set{_SetI(111, (object) value);} }
		public object o_NEAUSCHLAG { set{_SetI(111, value);} }
		public bool x_NEAUSCHLAG { get{return (bool) _xGetI(111);} set{_xSetI(111, (object) value);} }
		public bool m_NETRENNEN { get{return (bool) _GetI(112);} set{_SetI(112, (object) value);} }
		public object o_NETRENNEN { set{_SetI(112, value);} }
		public bool x_NETRENNEN { get{return (bool) _xGetI(112);} set{_xSetI(112, (object) value);} }
		public bool m_FREMDPROJ { get{return (bool) _GetI(113);} set{_SetI(113, (object) value);} }
		public object o_FREMDPROJ { set{_SetI(113, value);} }
		public bool x_FREMDPROJ { get{return (bool) _xGetI(113);} set{_xSetI(113, (object) value);} }
		public bool m_GAEBJN { get{return (bool) _GetI(114);} set{_SetI(114, (object) value);} }
		public object o_GAEBJN { set{_SetI(114, value);} }
		public bool x_GAEBJN { get{return (bool) _xGetI(114);} set{_xSetI(114, (object) value);} }
		public string m_GAEBNAME { get{return (string) _GetI(115);} set{_SetI(115, value);} }
		public object o_GAEBNAME { set{_SetI(115, value);} }
		public string x_GAEBNAME { get{return (string) _xGetI(115);} set{_xSetI(115, value);} }
		public int m_GAEBPHASE { get{return (int) _GetI(116);} set{_SetI(116, (object) value);} }
		public object o_GAEBPHASE { set{_SetI(116, value);} }
		public int x_GAEBPHASE { get{return (int) _xGetI(116);} set{_xSetI(116, (object) value);} }
		/// <summary>
		/// Positions 117 to 121 are doubles again, read with the same exact-type rule.
		/// </summary>
		public double m_NETTO1 { get{return (double) _GetI(117);} set{_SetI(117, (object) value);} }
		public object o_NETTO1 { set{_SetI(117, value);} }
		public double x_NETTO1 { get{return (double) _xGetI(117);} set{_xSetI(117, (object) value);} }
		public double m_NETTO2 { get{return (double) _GetI(118);} set{_SetI(118, (object) value);} }
		public object o_NETTO2 { set{_SetI(118, value);} }
		public double x_NETTO2 { get{return (double) _xGetI(118);} set{_xSetI(118, (object) value);} }
		public double m_UST1 { get{return (double) _GetI(119);} set{_SetI(119, (object) value);} }
		public object o_UST1 { set{_SetI(119, value);} }
		public double x_UST1 { get{return (double) _xGetI(119);} set{_xSetI(119, (object) value);} }
		public double m_UST2 { get{return (double) _GetI(120);} set{_SetI(120, (object) value);} }
		public object o_UST2 { set{_SetI(120, value);} }
		public double x_UST2 { get{return (double) _xGetI(120);} set{_xSetI(120, (object) value);} }
		public double m_USTVH2 { get{return (double) _GetI(121);} set{_SetI(121, (object) value);} }
		public object o_USTVH2 { set{_SetI(121, value);} }
		public double x_USTVH2 { get{return (double) _xGetI(121);} set{_xSetI(121, (object) value);} }
		public string m_RES4NG2 { get{return (string) _GetI(122);} set{_SetI(122, value);} }
		public object o_RES4NG2 { set{_SetI(122, value);} }
		public string x_RES4NG2 { get{return (string) _xGetI(122);} set{_xSetI(122, value);} }
		public int m_NUMRECS { get{return (int) _GetI(123);} set{_SetI(123, (object) value);} }
		public object o_NUMRECS { set{_SetI(123, value);} }
		public int x_NUMRECS { get{return (int) _xGetI(123);} set{_xSetI(123, (object) value);} }
		/// <summary>
		/// Position 124 is the highest fixed position the named properties use, while Init walks up
		/// to whatever FieldCount reports.
		/// </summary>
		public string m_EDocType { get{return (string) _GetI(124);} set{_SetI(124, value);} }
		public object o_EDocType { set{_SetI(124, value);} }
		public string x_EDocType { get{return (string) _xGetI(124);} set{_xSetI(124, value);} }

        /// <summary>
        /// Asks the current inner record for a new record object and wraps it in a fresh CBelege;
        /// its field values are whatever the inner CreateRecord leaves, and Init can be called on
        /// it to blank them.
        /// </summary>
        public IBelege CreateNewInstance()
        {
            return new CBelege(m_rec.CreateRecord());
        }

        /// <summary>
        /// Writes an empty string to each position from 1 to FieldCount inclusive, matching the
        /// 1-based indexing of the properties, and reads FieldCount again on every pass. With 124
        /// fields, for example, it makes 124 SetI calls for i = 1 to 124; with zero fields the body
        /// never runs. The empty string also goes to int, double and bool columns, so if the record
        /// keeps it as a string there, a later m_ read of such a column fails its unboxing cast.
        /// </summary>
        public void Init()
        {
            for (int i=1; i<=FieldCount; i++)
            {
                _SetI(i, "");
            }
        }
    }
}
