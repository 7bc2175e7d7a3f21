/*
 * Wraps an IsaRecord and exposes its numbered fields 1 to 31 as named, typed properties, while
 * almost every IsaRecord member is passed straight on to the wrapped record. Nothing is cached in
 * this class. Each property get or set calls the inner record's GetI/SetI or xGetI/xSetI at that
 * moment, so it sees whatever the inner record holds after cursor moves such as GoTop, GoNext,
 * SeekTo or FindFirst. Each field comes as a triple: an m_ property using GetI/SetI, a write-only
 * o_ property that takes any object through SetI, and an x_ property using xGetI/xSetI.
 * CreateNewInstance and Init let callers start a fresh wrapped record and blank its fields.
 */
namespace craftsMgt.Database
{
    using saRecordLib;
    
    /// <summary>
    /// Implements both IWartungsPosten and IsaRecord, so an instance can be handed to code that
    /// expects a plain record. Field index 0 has no typed property here; the named properties cover
    /// indexes 1 to 31 only.
    /// </summary>
    public class CWartungsPosten : IWartungsPosten, IsaRecord
    {
        
        /// <summary>
        /// The wrapped record, assigned once in the constructor and never replaced, so every member
        /// of this class acts on this single instance.
        /// </summary>
        protected IsaRecord m_rec;
        
        /// <summary>
        /// No null check: a null rec is accepted here and only fails with a NullReferenceException
        /// on the first member that touches m_rec.
        /// </summary>
        public CWartungsPosten(IsaRecord rec)
        {
            this.m_rec = rec;
        }
        
        /// <summary>
        /// Returns the inner record's boxed value; the typed getters unbox it with a direct cast,
        /// which succeeds only if the box holds exactly the declared int, bool or double, while a
        /// string cast lets null through.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return this.m_rec.GetI(nFieldIndex);
        }
        
        /// <summary>
        /// Same as _GetI but through xGetI; only the x_ getters use it.
        /// </summary>
        protected object _xGetI(int nFieldIndex)
        {
            return this.m_rec.xGetI(nFieldIndex);
        }
        
        /// <summary>
        /// Property setters cannot pass their value by ref, so this helper takes it by value and
        /// hands SetI a ref to its own parameter; anything the inner record writes back through
        /// that ref is dropped when the helper returns.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            this.m_rec.SetI(nFieldIndex, ref pValue);
        }
        
        /// <summary>
        /// Mirror of _SetI for xSetI; int, bool and double arguments arrive boxed, so a write-back
        /// only replaces the local box, never the caller's value.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            this.m_rec.xSetI(nFieldIndex, ref pValue);
        }
        
        /// <summary>
        /// Forwarded from the inner record; Init uses it as the inclusive upper bound of its
        /// 1-based loop.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return this.m_rec.FieldCount;
            }
        }
        
        public int KeyCount
        {
            get
            {
                return this.m_rec.KeyCount;
            }
        }
        
        /// <summary>
        /// Chooses which of the KeyCount keys the inner record uses; the value is passed through
        /// with no range check in this class.
        /// </summary>
        public int CurrentKey
        {
            get
            {
                return this.m_rec.CurrentKey;
            }
            set
            {
                this.m_rec.CurrentKey = value;
            }
        }
        
        /// <summary>
        /// Read-only here; positioning by number goes through SeekTo.
        /// </summary>
        public int Recno
        {
            get
            {
                return this.m_rec.Recno;
            }
        }
        
        public int BufferAddr
        {
            get
            {
                return this.m_rec.BufferAddr;
            }
        }
        
        public int DbHandle
        {
            get
            {
                return this.m_rec.DbHandle;
            }
        }
        
        /// <summary>
        /// Name-to-index lookup stays with the inner record, but the typed properties below
        /// hard-code indexes 1 to 31 instead of looking names up, so they depend on the table's
        /// field order staying fixed.
        /// </summary>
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
        
        /// <summary>
        /// Name-based access is forwarded untouched and, unlike the typed properties, applies no
        /// cast, so callers get the raw boxed value.
        /// </summary>
        public object Get(string bsName)
        {
            return this.m_rec.Get(bsName);
        }
        
        /// <summary>
        /// Copies pValue into pTemp before the ref call, so any write-back by the inner record
        /// lands in pTemp and the caller's variable keeps its original value; SetI and xSetI
        /// further down pass the caller's reference straight through instead.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object pTemp = pValue;
            this.m_rec.Set(bsName, ref pTemp);
        }
        
        public object xGet(string bsName)
        {
            return this.m_rec.xGet(bsName);
        }
        
        /// <summary>
        /// Same copy-before-ref step as Set, applied to the x path.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object pTemp = pValue;
            this.m_rec.xSet(bsName, ref pTemp);
        }
        
        /// <summary>
        /// Cursor moves change only the inner record. Because the typed properties read at call
        /// time, a read of m_AuftragId after GoNext returns that field at the new position.
        /// </summary>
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
        
        /// <summary>
        /// Update, Insert and Delete are forwarded with no checks or field preparation, so whatever
        /// the typed setters wrote is handled entirely by the inner record.
        /// </summary>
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
        
        /// <summary>
        /// Search and seek results come back as the inner record's bool, and nLen is passed through
        /// unchanged.
        /// </summary>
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
            return this.m_rec.FindAndSave(bsSearch, nLen);
        }
        
        public object GetI(int nFieldIndex)
        {
            return this.m_rec.GetI(nFieldIndex);
        }
        
        /// <summary>
        /// Unlike Set, pValue goes to the inner record by ref directly, so any value written back
        /// there reaches the caller's variable.
        /// </summary>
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
        /// The getter reads the inner record's name. Because the setter body is empty, assigning
        /// TableName on this wrapper leaves both the wrapper and m_rec unchanged.
        /// </summary>
        public string TableName
        {
            get
            {
                return this.m_rec.TableName;
            }
            set
            {
                // nothing to set, just to satisfy interface
            }
        }
        
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return this.m_rec.CopyBufferFrom(pSourceRecord);
        }
        
        /// <summary>
        /// Does not return m_rec.CreateRecord() directly; it goes through CreateNewInstance, so the
        /// new record comes back already wrapped in a CWartungsPosten.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return this.CreateNewInstance();
        }
        
        /// <summary>
        /// Export and import text handling belongs wholly to the inner record; lTrenner and
        /// bHochkomma pass through unchanged.
        /// </summary>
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
        /// Exposes m_rec itself rather than a copy, so changes made through it show up in this
        /// wrapper's properties on the next read.
        /// </summary>
        public IsaRecord innerRecord
        {
            get
            {
                return this.m_rec;
            }
        }
        
        public string GetKeyExpression(int nIndex)
        {
            return this.m_rec.GetKeyExpression(nIndex);
        }
        
        /// <summary>
        /// Field index 1. The m_, o_ and x_ properties for one name must all use the same literal
        /// index, since nothing links them other than that number.
        /// </summary>
        public int m_AuftragId
        {
            get
            {
                return ((int)(this._GetI(1)));
            }
            set
            {
                this._SetI(1, value);
            }
        }
        
        /// <summary>
        /// Write-only and untyped: any object, such as the string "42", goes to SetI(1) without
        /// conversion, and the inner record decides how to store it.
        /// </summary>
        public object o_AuftragId
        {
            set
            {
                this._SetI(1, value);
            }
        }
        
        /// <summary>
        /// Same index 1, but through xGetI/xSetI; which path a caller picks decides which
        /// inner-record method handles the value.
        /// </summary>
        public int x_AuftragId
        {
            get
            {
                return ((int)(this._xGetI(1)));
            }
            set
            {
                this._xSetI(1, value);
            }
        }
        
        /// <summary>
        /// Index 2. Every later name repeats the same m_/o_/x_ pattern with the next index, up to
        /// Datum at 31.
        /// </summary>
        public int m_AnlagenId
        {
            get
            {
                return ((int)(this._GetI(2)));
            }
            set
            {
                this._SetI(2, value);
            }
        }
        
        public object o_AnlagenId
        {
            set
            {
                this._SetI(2, value);
            }
        }
        
        public int x_AnlagenId
        {
            get
            {
                return ((int)(this._xGetI(2)));
            }
            set
            {
                this._xSetI(2, value);
            }
        }
        
        public int m_LfdNr
        {
            get
            {
                return ((int)(this._GetI(3)));
            }
            set
            {
                this._SetI(3, value);
            }
        }
        
        public object o_LfdNr
        {
            set
            {
                this._SetI(3, value);
            }
        }
        
        public int x_LfdNr
        {
            get
            {
                return ((int)(this._xGetI(3)));
            }
            set
            {
                this._xSetI(3, value);
            }
        }
        
        public int m_Grund
        {
            get
            {
                return ((int)(this._GetI(4)));
            }
            set
            {
                this._SetI(4, value);
            }
        }
        
        public object o_Grund
        {
            set
            {
                this._SetI(4, value);
            }
        }
        
        public int x_Grund
        {
            get
            {
                return ((int)(this._xGetI(4)));
            }
            set
            {
                this._xSetI(4, value);
            }
        }
        
        /// <summary>
        /// Index 5, the first bool field. The getter's (bool) cast needs a boxed bool exactly, so a
        /// 0 or 1 returned as a boxed int would throw InvalidCastException instead of converting.
        /// </summary>
        public bool m_SammelRng
        {
            get
            {
                return ((bool)(this._GetI(5)));
            }
            set
            {
                this._SetI(5, value);
            }
        }
        
        public object o_SammelRng
        {
            set
            {
                this._SetI(5, value);
            }
        }
        
        public bool x_SammelRng
        {
            get
            {
                return ((bool)(this._xGetI(5)));
            }
            set
            {
                this._xSetI(5, value);
            }
        }
        
        public bool m_Berechnet
        {
            get
            {
                return ((bool)(this._GetI(6)));
            }
            set
            {
                this._SetI(6, value);
            }
        }
        
        public object o_Berechnet
        {
            set
            {
                this._SetI(6, value);
            }
        }
        
        public bool x_Berechnet
        {
            get
            {
                return ((bool)(this._xGetI(6)));
            }
            set
            {
                this._xSetI(6, value);
            }
        }
        
        /// <summary>
        /// Index 7, a double. The cast only unboxes, so a boxed float or decimal from the record is
        /// not widened and throws; the setters box the double before SetI sees it.
        /// </summary>
        public double m_Menge
        {
            get
            {
                return ((double)(this._GetI(7)));
            }
            set
            {
                this._SetI(7, value);
            }
        }
        
        public object o_Menge
        {
            set
            {
                this._SetI(7, value);
            }
        }
        
        public double x_Menge
        {
            get
            {
                return ((double)(this._xGetI(7)));
            }
            set
            {
                this._xSetI(7, value);
            }
        }
        
        public int m_Einheit
        {
            get
            {
                return ((int)(this._GetI(8)));
            }
            set
            {
                this._SetI(8, value);
            }
        }
        
        public object o_Einheit
        {
            set
            {
                this._SetI(8, value);
            }
        }
        
        public int x_Einheit
        {
            get
            {
                return ((int)(this._xGetI(8)));
            }
            set
            {
                this._xSetI(8, value);
            }
        }
        
        /// <summary>
        /// Index 9, the first string field. A null from GetI comes back as null, while a non-string
        /// box throws.
        /// </summary>
        public string m_Lkz
        {
            get
            {
                return ((string)(this._GetI(9)));
            }
            set
            {
                this._SetI(9, value);
            }
        }
        
        public object o_Lkz
        {
            set
            {
                this._SetI(9, value);
            }
        }
        
        public string x_Lkz
        {
            get
            {
                return ((string)(this._xGetI(9)));
            }
            set
            {
                this._xSetI(9, value);
            }
        }
        
        public string m_ArtNr
        {
            get
            {
                return ((string)(this._GetI(10)));
            }
            set
            {
                this._SetI(10, value);
            }
        }
        
        public object o_ArtNr
        {
            set
            {
                this._SetI(10, value);
            }
        }
        
        public string x_ArtNr
        {
            get
            {
                return ((string)(this._xGetI(10)));
            }
            set
            {
                this._xSetI(10, value);
            }
        }
        
        public string m_Bez1
        {
            get
            {
                return ((string)(this._GetI(11)));
            }
            set
            {
                this._SetI(11, value);
            }
        }
        
        public object o_Bez1
        {
            set
            {
                this._SetI(11, value);
            }
        }
        
        public string x_Bez1
        {
            get
            {
                return ((string)(this._xGetI(11)));
            }
            set
            {
                this._xSetI(11, value);
            }
        }
        
        public string m_Bez2
        {
            get
            {
                return ((string)(this._GetI(12)));
            }
            set
            {
                this._SetI(12, value);
            }
        }
        
        public object o_Bez2
        {
            set
            {
                this._SetI(12, value);
            }
        }
        
        public string x_Bez2
        {
            get
            {
                return ((string)(this._xGetI(12)));
            }
            set
            {
                this._xSetI(12, value);
            }
        }
        
        public string m_Merkmal
        {
            get
            {
                return ((string)(this._GetI(13)));
            }
            set
            {
                this._SetI(13, value);
            }
        }
        
        public object o_Merkmal
        {
            set
            {
                this._SetI(13, value);
            }
        }
        
        public string x_Merkmal
        {
            get
            {
                return ((string)(this._xGetI(13)));
            }
            set
            {
                this._xSetI(13, value);
            }
        }
        
        public bool m_LohnJN
        {
            get
            {
                return ((bool)(this._GetI(14)));
            }
            set
            {
                this._SetI(14, value);
            }
        }
        
        public object o_LohnJN
        {
            set
            {
                this._SetI(14, value);
            }
        }
        
        public bool x_LohnJN
        {
            get
            {
                return ((bool)(this._xGetI(14)));
            }
            set
            {
                this._xSetI(14, value);
            }
        }
        
        public double m_Minuten
        {
            get
            {
                return ((double)(this._GetI(15)));
            }
            set
            {
                this._SetI(15, value);
            }
        }
        
        public object o_Minuten
        {
            set
            {
                this._SetI(15, value);
            }
        }
        
        public double x_Minuten
        {
            get
            {
                return ((double)(this._xGetI(15)));
            }
            set
            {
                this._xSetI(15, value);
            }
        }
        
        public double m_VkLohn
        {
            get
            {
                return ((double)(this._GetI(16)));
            }
            set
            {
                this._SetI(16, value);
            }
        }
        
        public object o_VkLohn
        {
            set
            {
                this._SetI(16, value);
            }
        }
        
        public double x_VkLohn
        {
            get
            {
                return ((double)(this._xGetI(16)));
            }
            set
            {
                this._xSetI(16, value);
            }
        }
        
        public bool m_MatJN
        {
            get
            {
                return ((bool)(this._GetI(17)));
            }
            set
            {
                this._SetI(17, value);
            }
        }
        
        public object o_MatJN
        {
            set
            {
                this._SetI(17, value);
            }
        }
        
        public bool x_MatJN
        {
            get
            {
                return ((bool)(this._xGetI(17)));
            }
            set
            {
                this._xSetI(17, value);
            }
        }
        
        public double m_EkMat
        {
            get
            {
                return ((double)(this._GetI(18)));
            }
            set
            {
                this._SetI(18, value);
            }
        }
        
        public object o_EkMat
        {
            set
            {
                this._SetI(18, value);
            }
        }
        
        public double x_EkMat
        {
            get
            {
                return ((double)(this._xGetI(18)));
            }
            set
            {
                this._xSetI(18, value);
            }
        }
        
        public double m_VkMat
        {
            get
            {
                return ((double)(this._GetI(19)));
            }
            set
            {
                this._SetI(19, value);
            }
        }
        
        public object o_VkMat
        {
            set
            {
                this._SetI(19, value);
            }
        }
        
        public double x_VkMat
        {
            get
            {
                return ((double)(this._xGetI(19)));
            }
            set
            {
                this._xSetI(19, value);
            }
        }
        
        public double m_RabattVH
        {
            get
            {
                return ((double)(this._GetI(20)));
            }
            set
            {
                this._SetI(20, value);
            }
        }
        
        public object o_RabattVH
        {
            set
            {
                this._SetI(20, value);
            }
        }
        
        public double x_RabattVH
        {
            get
            {
                return ((double)(this._xGetI(20)));
            }
            set
            {
                this._xSetI(20, value);
            }
        }
        
        public double m_RabattEUR
        {
            get
            {
                return ((double)(this._GetI(21)));
            }
            set
            {
                this._SetI(21, value);
            }
        }
        
        public object o_RabattEUR
        {
            set
            {
                this._SetI(21, value);
            }
        }
        
        public double x_RabattEUR
        {
            get
            {
                return ((double)(this._xGetI(21)));
            }
            set
            {
                this._xSetI(21, value);
            }
        }
        
        /// <summary>
        /// Index 22 is read as an int, unlike the bool flags on either side of it.
        /// </summary>
        public int m_Pauschal
        {
            get
            {
                return ((int)(this._GetI(22)));
            }
            set
            {
                this._SetI(22, value);
            }
        }
        
        public object o_Pauschal
        {
            set
            {
                this._SetI(22, value);
            }
        }
        
        public int x_Pauschal
        {
            get
            {
                return ((int)(this._xGetI(22)));
            }
            set
            {
                this._xSetI(22, value);
            }
        }
        
        public bool m_Check
        {
            get
            {
                return ((bool)(this._GetI(23)));
            }
            set
            {
                this._SetI(23, value);
            }
        }
        
        public object o_Check
        {
            set
            {
                this._SetI(23, value);
            }
        }
        
        public bool x_Check
        {
            get
            {
                return ((bool)(this._xGetI(23)));
            }
            set
            {
                this._xSetI(23, value);
            }
        }
        
        public bool m_MfrAdded
        {
            get
            {
                return ((bool)(this._GetI(24)));
            }
            set
            {
                this._SetI(24, value);
            }
        }
        
        public object o_MfrAdded
        {
            set
            {
                this._SetI(24, value);
            }
        }
        
        public bool x_MfrAdded
        {
            get
            {
                return ((bool)(this._xGetI(24)));
            }
            set
            {
                this._xSetI(24, value);
            }
        }
        
        public bool m_MfrDone
        {
            get
            {
                return ((bool)(this._GetI(25)));
            }
            set
            {
                this._SetI(25, value);
            }
        }
        
        public object o_MfrDone
        {
            set
            {
                this._SetI(25, value);
            }
        }
        
        public bool x_MfrDone
        {
            get
            {
                return ((bool)(this._xGetI(25)));
            }
            set
            {
                this._xSetI(25, value);
            }
        }
        
        public bool m_MfrFail
        {
            get
            {
                return ((bool)(this._GetI(26)));
            }
            set
            {
                this._SetI(26, value);
            }
        }
        
        public object o_MfrFail
        {
            set
            {
                this._SetI(26, value);
            }
        }
        
        public bool x_MfrFail
        {
            get
            {
                return ((bool)(this._xGetI(26)));
            }
            set
            {
                this._xSetI(26, value);
            }
        }
        
        /// <summary>
        /// Index 27 is an int that sits between the bool flags at 24 to 26 and 28.
        /// </summary>
        public int m_MfrType
        {
            get
            {
                return ((int)(this._GetI(27)));
            }
            set
            {
                this._SetI(27, value);
            }
        }
        
        public object o_MfrType
        {
            set
            {
                this._SetI(27, value);
            }
        }
        
        public int x_MfrType
        {
            get
            {
                return ((int)(this._xGetI(27)));
            }
            set
            {
                this._xSetI(27, value);
            }
        }
        
        public bool m_ZeitAdded
        {
            get
            {
                return ((bool)(this._GetI(28)));
            }
            set
            {
                this._SetI(28, value);
            }
        }
        
        public object o_ZeitAdded
        {
            set
            {
                this._SetI(28, value);
            }
        }
        
        public bool x_ZeitAdded
        {
            get
            {
                return ((bool)(this._xGetI(28)));
            }
            set
            {
                this._xSetI(28, value);
            }
        }
        
        public string m_Annr
        {
            get
            {
                return ((string)(this._GetI(29)));
            }
            set
            {
                this._SetI(29, value);
            }
        }
        
        public object o_Annr
        {
            set
            {
                this._SetI(29, value);
            }
        }
        
        public string x_Annr
        {
            get
            {
                return ((string)(this._xGetI(29)));
            }
            set
            {
                this._xSetI(29, value);
            }
        }
        
        public string m_Lohnart
        {
            get
            {
                return ((string)(this._GetI(30)));
            }
            set
            {
                this._SetI(30, value);
            }
        }
        
        public object o_Lohnart
        {
            set
            {
                this._SetI(30, value);
            }
        }
        
        public string x_Lohnart
        {
            get
            {
                return ((string)(this._xGetI(30)));
            }
            set
            {
                this._xSetI(30, value);
            }
        }
        
        /// <summary>
        /// Index 31, the last typed field, handled as a plain string; this class does no date
        /// parsing or formatting.
        /// </summary>
        public string m_Datum
        {
            get
            {
                return ((string)(this._GetI(31)));
            }
            set
            {
                this._SetI(31, value);
            }
        }
        
        public object o_Datum
        {
            set
            {
                this._SetI(31, value);
            }
        }
        
        public string x_Datum
        {
            get
            {
                return ((string)(this._xGetI(31)));
            }
            set
            {
                this._xSetI(31, value);
            }
        }
        
        /// <summary>
        /// Asks the inner record for a new record and wraps it, so the result has its own m_rec
        /// rather than sharing this wrapper's.
        /// </summary>
        public IWartungsPosten CreateNewInstance()
        {
            return new CWartungsPosten(m_rec.CreateRecord());
        }
        
        /// <summary>
        /// Writes the empty string into every field from 1 through FieldCount through SetI,
        /// whatever the field's type, and leaves each conversion to the inner record. For example,
        /// with FieldCount 31 it writes indexes 1 to 31; with 0 the loop body never runs.
        /// </summary>
        public void Init()
        {
            int lMaxCount = this.FieldCount;
            // Starts at 1 to match the typed properties, so index 0 is never written.
            for (int lCount = 1; (lCount <= lMaxCount); lCount = (lCount + 1))
            {
                this._SetI(lCount, "");
            }
        }
    }
}
