/*
 * Presents one address-table record as typed properties by wrapping an IsaRecord handed in at
 * construction and forwarding every interface member to it. Navigation, searching, insert, update,
 * delete, import/export and name-based access pass straight through to the wrapped record. Each
 * named property maps a fixed 1-based field index to a get/set pair that casts the boxed value to
 * string, bool, int or double. Every field appears three ways: an m_ accessor over GetI/SetI, a
 * set-only o_ accessor that takes any object, and an x_ accessor over xGetI/xSetI. Cursor and row
 * state live entirely in the wrapped record, and a few computed read-only flags at the end decode
 * fixed character positions of the Res4NG2 text field.
 */
using saRecordLib;
using System.Runtime.CompilerServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Every IsaRecord member forwards to m_rec with no checks of its own. Behaviour on an empty
    /// table, an index out of range or a failed search is therefore whatever the wrapped record
    /// does.
    /// </summary>
    public class CAdressen : IAdressen, IsaRecord
    {
        /// <summary>
        /// The one record every read, write and cursor move acts on. The constructor shown here
        /// assigns it, and innerRecord hands it out unchanged, so code using both this wrapper and
        /// the inner record sees the same current row.
        /// </summary>
        protected IsaRecord m_rec;

        /// <summary>
        /// rec is stored as given with no null check, so a null here only surfaces as a
        /// NullReferenceException on the first member call.
        /// </summary>
        public CAdressen(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Index-based helpers used only by the typed properties below. They return and take object
        /// so each property performs its own cast or boxing.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// pValue is this method's own parameter, so when SetI receives it by ref, any value the
        /// wrapped record writes back stays here and never reaches the property setter that called
        /// in.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            // Same by-value shielding as _SetI, but through the wrapped record's xSetI.
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        public int FieldCount => m_rec.FieldCount;

        public int KeyCount => m_rec.KeyCount;

        /// <summary>
        /// Both get and set go to the wrapped record, so changing the key here changes it for every
        /// other holder of the same IsaRecord, including code using innerRecord.
        /// </summary>
        public int CurrentKey { get => m_rec.CurrentKey; set => m_rec.CurrentKey = value; }
        public int Recno => m_rec.Recno;

        public int BufferAddr => m_rec.BufferAddr;

        public int DbHandle => m_rec.DbHandle;

        /// <summary>
        /// Field name and field index lookups use the same 1-based numbering that the typed
        /// properties below hard-code.
        /// </summary>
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
        /// pValue is copied into a local before the by-ref call. Any value the wrapped record
        /// writes back lands in the local, and the caller's variable is left as it was.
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

        /// <summary>
        /// Same local copy as in Set, so a write-back by xSet does not reach the caller.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// Cursor moves change which row every typed property reads and writes, because the
        /// properties always go through the wrapped record's current position.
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

        /// <summary>
        /// nLen is passed through untouched; how many characters of bsSearch take part in the match
        /// is decided by the wrapped record.
        /// </summary>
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
        /// Public counterpart of _GetI, addressing the same 1-based field indices as the
        /// properties.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set and xSet, pValue is forwarded by reference directly, so a value the wrapped
        /// record writes back does reach the caller's variable.
        /// </summary>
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

        /// <summary>
        /// Assignments are discarded by the empty setter; the name always comes from the wrapped
        /// record.
        /// </summary>
        public string TableName { get => m_rec.TableName; set { } }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Goes through CreateNewInstance, so code that creates records through the IsaRecord
        /// interface still receives the typed CAdressen wrapper around a fresh inner record.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        /// <summary>
        /// lTrenner and bHochkomma are interpreted entirely by the wrapped record; this wrapper
        /// adds no formatting of its own.
        /// </summary>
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
        /// Exposes the wrapped record itself. Changes made through it act on the same row and key
        /// as this wrapper.
        /// </summary>
        public IsaRecord innerRecord => m_rec;

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        /// <summary>
        /// Field 1 read through GetI and cast with (string). A null value casts to null, while any
        /// other boxed type throws InvalidCastException. The setter boxes the string and hands it
        /// to _SetI.
        /// </summary>
        public string m_DESTDEBNR
        {
            get => (string)_GetI(1);
            set { _SetI(1, value); }
        }

        /// <summary>
        /// Set-only variant that takes any object and passes it to SetI uncast, for example a boxed
        /// number. There is no getter, so reads go through m_DESTDEBNR.
        /// </summary>
        public object o_DESTDEBNR
        {
            set { _SetI(1, value); }
        }

        /// <summary>
        /// Same index 1 as m_DESTDEBNR but routed through xGetI and xSetI. Both views address one
        /// column, each through a different accessor pair of the wrapped record.
        /// </summary>
        public string x_DESTDEBNR
        {
            get => (string)_xGetI(1);
            set { _xSetI(1, value); }
        }

        /// <summary>
        /// Indices rise by one per field in declaration order, so DESTTYP is 2 and SUCHEN is 3. An
        /// index that does not match the table layout would silently read or write another column,
        /// or throw on the cast if that column's type differs.
        /// </summary>
        public string m_DESTTYP
        {
            get => (string)_GetI(2);
            set { _SetI(2, value); }
        }

        public object o_DESTTYP
        {
            set { _SetI(2, value); }
        }

        public string x_DESTTYP
        {
            get => (string)_xGetI(2);
            set { _xSetI(2, value); }
        }

        public string m_SUCHEN
        {
            get => (string)_GetI(3);
            set { _SetI(3, value); }
        }

        public object o_SUCHEN
        {
            set { _SetI(3, value); }
        }

        public string x_SUCHEN
        {
            get => (string)_xGetI(3);
            set { _xSetI(3, value); }
        }

        /// <summary>
        /// Anrede is 4, VorName 5, Name1 6 and Name2 7. All three accessors of a field must share
        /// one index, or m_, o_ and x_ would disagree about which column they touch.
        /// </summary>
        public string m_Anrede
        {
            get => (string)_GetI(4);
            set { _SetI(4, value); }
        }

        public object o_Anrede
        {
            set { _SetI(4, value); }
        }

        public string x_Anrede
        {
            get => (string)_xGetI(4);
            set { _xSetI(4, value); }
        }

        public string m_VorName
        {
            get => (string)_GetI(5);
            set { _SetI(5, value); }
        }

        public object o_VorName
        {
            set { _SetI(5, value); }
        }

        public string x_VorName
        {
            get => (string)_xGetI(5);
            set { _xSetI(5, value); }
        }

        public string m_Name1
        {
            get => (string)_GetI(6);
            set { _SetI(6, value); }
        }

        public object o_Name1
        {
            set { _SetI(6, value); }
        }

        public string x_Name1
        {
            get => (string)_xGetI(6);
            set { _xSetI(6, value); }
        }

        public string m_Name2
        {
            get => (string)_GetI(7);
            set { _SetI(7, value); }
        }

        public object o_Name2
        {
            set { _SetI(7, value); }
        }

        public string x_Name2
        {
            get => (string)_xGetI(7);
            set { _xSetI(7, value); }
        }

        public string m_Branche
        {
            get => (string)_GetI(8);
            set { _SetI(8, value); }
        }

        public object o_Branche
        {
            set { _SetI(8, value); }
        }

        public string x_Branche
        {
            get => (string)_xGetI(8);
            set { _xSetI(8, value); }
        }

        /// <summary>
        /// Address block: Strasse 9, Ort 10, Land 11, Plz 12, each a plain string cast with the
        /// same null and type rules as DESTDEBNR.
        /// </summary>
        public string m_Strasse
        {
            get => (string)_GetI(9);
            set { _SetI(9, value); }
        }

        public object o_Strasse
        {
            set { _SetI(9, value); }
        }

        public string x_Strasse
        {
            get => (string)_xGetI(9);
            set { _xSetI(9, value); }
        }

        public string m_Ort
        {
            get => (string)_GetI(10);
            set { _SetI(10, value); }
        }

        public object o_Ort
        {
            set { _SetI(10, value); }
        }

        public string x_Ort
        {
            get => (string)_xGetI(10);
            set { _xSetI(10, value); }
        }

        public string m_Land
        {
            get => (string)_GetI(11);
            set { _SetI(11, value); }
        }

        public object o_Land
        {
            set { _SetI(11, value); }
        }

        public string x_Land
        {
            get => (string)_xGetI(11);
            set { _xSetI(11, value); }
        }

        public string m_Plz
        {
            get => (string)_GetI(12);
            set { _SetI(12, value); }
        }

        public object o_Plz
        {
            set { _SetI(12, value); }
        }

        public string x_Plz
        {
            get => (string)_xGetI(12);
            set { _xSetI(12, value); }
        }

        public string m_PsfPlz
        {
            get => (string)_GetI(13);
            set { _SetI(13, value); }
        }

        public object o_PsfPlz
        {
            set { _SetI(13, value); }
        }

        public string x_PsfPlz
        {
            get => (string)_xGetI(13);
            set { _xSetI(13, value); }
        }

        public string m_Psf
        {
            get => (string)_GetI(14);
            set { _SetI(14, value); }
        }

        public object o_Psf
        {
            set { _SetI(14, value); }
        }

        public string x_Psf
        {
            get => (string)_xGetI(14);
            set { _xSetI(14, value); }
        }

        public string m_PlzGrossEm
        {
            get => (string)_GetI(15);
            set { _SetI(15, value); }
        }

        public object o_PlzGrossEm
        {
            set { _SetI(15, value); }
        }

        public string x_PlzGrossEm
        {
            get => (string)_xGetI(15);
            set { _xSetI(15, value); }
        }

        public string m_zuHaenden
        {
            get => (string)_GetI(16);
            set { _SetI(16, value); }
        }

        public object o_zuHaenden
        {
            set { _SetI(16, value); }
        }

        public string x_zuHaenden
        {
            get => (string)_xGetI(16);
            set { _xSetI(16, value); }
        }

        public string m_zuHaeAnre
        {
            get => (string)_GetI(17);
            set { _SetI(17, value); }
        }

        public object o_zuHaeAnre
        {
            set { _SetI(17, value); }
        }

        public string x_zuHaeAnre
        {
            get => (string)_xGetI(17);
            set { _xSetI(17, value); }
        }

        public string m_BrAnrede
        {
            get => (string)_GetI(18);
            set { _SetI(18, value); }
        }

        public object o_BrAnrede
        {
            set { _SetI(18, value); }
        }

        public string x_BrAnrede
        {
            get => (string)_xGetI(18);
            set { _xSetI(18, value); }
        }

        public string m_BrGruss
        {
            get => (string)_GetI(19);
            set { _SetI(19, value); }
        }

        public object o_BrGruss
        {
            set { _SetI(19, value); }
        }

        public string x_BrGruss
        {
            get => (string)_xGetI(19);
            set { _xSetI(19, value); }
        }

        /// <summary>
        /// Telephone fields alternate with their short forms: Telefon1 20, Tel1Kurz 21, Telefon2
        /// 22, Tel2Kurz 23, Telefon3 24, Tel3Kurz 25.
        /// </summary>
        public string m_Telefon1
        {
            get => (string)_GetI(20);
            set { _SetI(20, value); }
        }

        public object o_Telefon1
        {
            set { _SetI(20, value); }
        }

        public string x_Telefon1
        {
            get => (string)_xGetI(20);
            set { _xSetI(20, value); }
        }

        public string m_Tel1Kurz
        {
            get => (string)_GetI(21);
            set { _SetI(21, value); }
        }

        public object o_Tel1Kurz
        {
            set { _SetI(21, value); }
        }

        public string x_Tel1Kurz
        {
            get => (string)_xGetI(21);
            set { _xSetI(21, value); }
        }

        public string m_Telefon2
        {
            get => (string)_GetI(22);
            set { _SetI(22, value); }
        }

        public object o_Telefon2
        {
            set { _SetI(22, value); }
        }

        public string x_Telefon2
        {
            get => (string)_xGetI(22);
            set { _xSetI(22, value); }
        }

        public string m_Tel2Kurz
        {
            get => (string)_GetI(23);
            set { _SetI(23, value); }
        }

        public object o_Tel2Kurz
        {
            set { _SetI(23, value); }
        }

        public string x_Tel2Kurz
        {
            get => (string)_xGetI(23);
            set { _xSetI(23, value); }
        }

        public string m_Telefon3
        {
            get => (string)_GetI(24);
            set { _SetI(24, value); }
        }

        public object o_Telefon3
        {
            set { _SetI(24, value); }
        }

        public string x_Telefon3
        {
            get => (string)_xGetI(24);
            set { _xSetI(24, value); }
        }

        public string m_Tel3Kurz
        {
            get => (string)_GetI(25);
            set { _SetI(25, value); }
        }

        public object o_Tel3Kurz
        {
            set { _SetI(25, value); }
        }

        public string x_Tel3Kurz
        {
            get => (string)_xGetI(25);
            set { _xSetI(25, value); }
        }

        public string m_FaxNummer
        {
            get => (string)_GetI(26);
            set { _SetI(26, value); }
        }

        public object o_FaxNummer
        {
            set { _SetI(26, value); }
        }

        public string x_FaxNummer
        {
            get => (string)_xGetI(26);
            set { _xSetI(26, value); }
        }

        public string m_FaxKurz
        {
            get => (string)_GetI(27);
            set { _SetI(27, value); }
        }

        public object o_FaxKurz
        {
            set { _SetI(27, value); }
        }

        public string x_FaxKurz
        {
            get => (string)_xGetI(27);
            set { _xSetI(27, value); }
        }

        public string m_EMail
        {
            get => (string)_GetI(28);
            set { _SetI(28, value); }
        }

        public object o_EMail
        {
            set { _SetI(28, value); }
        }

        public string x_EMail
        {
            get => (string)_xGetI(28);
            set { _xSetI(28, value); }
        }

        /// <summary>
        /// (bool) is an unboxing conversion, so the record must return a boxed bool for field 29. A
        /// null value throws NullReferenceException and any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        public bool m_SpKzJn
        {
            get => (bool)_GetI(29);
            set { _SetI(29, value); }
        }

        /// <summary>
        /// Accepts any object for field 29, so a caller can hand over a value that is not yet a
        /// bool; what SetI does with it is up to the wrapped record.
        /// </summary>
        public object o_SpKzJn
        {
            set { _SetI(29, value); }
        }

        public bool x_SpKzJn
        {
            get => (bool)_xGetI(29);
            set { _xSetI(29, value); }
        }

        public string m_Selection1
        {
            get => (string)_GetI(30);
            set { _SetI(30, value); }
        }

        public object o_Selection1
        {
            set { _SetI(30, value); }
        }

        public string x_Selection1
        {
            get => (string)_xGetI(30);
            set { _xSetI(30, value); }
        }

        public string m_Selection2
        {
            get => (string)_GetI(31);
            set { _SetI(31, value); }
        }

        public object o_Selection2
        {
            set { _SetI(31, value); }
        }

        public string x_Selection2
        {
            get => (string)_xGetI(31);
            set { _xSetI(31, value); }
        }

        public string m_DatumAnlag
        {
            get => (string)_GetI(32);
            set { _SetI(32, value); }
        }

        public object o_DatumAnlag
        {
            set { _SetI(32, value); }
        }

        public string x_DatumAnlag
        {
            get => (string)_xGetI(32);
            set { _xSetI(32, value); }
        }

        public string m_DatumAende
        {
            get => (string)_GetI(33);
            set { _SetI(33, value); }
        }

        public object o_DatumAende
        {
            set { _SetI(33, value); }
        }

        public string x_DatumAende
        {
            get => (string)_xGetI(33);
            set { _xSetI(33, value); }
        }

        public string m_FibuKonto
        {
            get => (string)_GetI(34);
            set { _SetI(34, value); }
        }

        public object o_FibuKonto
        {
            set { _SetI(34, value); }
        }

        public string x_FibuKonto
        {
            get => (string)_xGetI(34);
            set { _xSetI(34, value); }
        }

        /// <summary>
        /// Field 35 follows the same strict bool unboxing rule as SpKzJn.
        /// </summary>
        public bool m_KzDivers
        {
            get => (bool)_GetI(35);
            set { _SetI(35, value); }
        }

        public object o_KzDivers
        {
            set { _SetI(35, value); }
        }

        public bool x_KzDivers
        {
            get => (bool)_xGetI(35);
            set { _xSetI(35, value); }
        }

        public string m_KzAdr
        {
            get => (string)_GetI(36);
            set { _SetI(36, value); }
        }

        public object o_KzAdr
        {
            set { _SetI(36, value); }
        }

        public string x_KzAdr
        {
            get => (string)_xGetI(36);
            set { _xSetI(36, value); }
        }

        /// <summary>
        /// Field 37 follows the same bool unboxing rule; its x_ form unboxes the result of xGetI
        /// the same way.
        /// </summary>
        public bool m_KzKh
        {
            get => (bool)_GetI(37);
            set { _SetI(37, value); }
        }

        public object o_KzKh
        {
            set { _SetI(37, value); }
        }

        public bool x_KzKh
        {
            get => (bool)_xGetI(37);
            set { _xSetI(37, value); }
        }

        /// <summary>
        /// (int) unboxing accepts only a boxed int. A boxed long or short from the record would
        /// throw InvalidCastException even when the number fits, for example a long 3 would not
        /// become int 3.
        /// </summary>
        public int m_Kondition
        {
            get => (int)_GetI(38);
            set { _SetI(38, value); }
        }

        public object o_Kondition
        {
            set { _SetI(38, value); }
        }

        public int x_Kondition
        {
            get => (int)_xGetI(38);
            set { _xSetI(38, value); }
        }

        /// <summary>
        /// Field 39, another strict bool unboxing; setting boxes true or false before _SetI.
        /// </summary>
        public bool m_MahnenJN
        {
            get => (bool)_GetI(39);
            set { _SetI(39, value); }
        }

        public object o_MahnenJN
        {
            set { _SetI(39, value); }
        }

        public bool x_MahnenJN
        {
            get => (bool)_xGetI(39);
            set { _xSetI(39, value); }
        }

        public string m_MahnKondit
        {
            get => (string)_GetI(40);
            set { _SetI(40, value); }
        }

        public object o_MahnKondit
        {
            set { _SetI(40, value); }
        }

        public string x_MahnKondit
        {
            get => (string)_xGetI(40);
            set { _xSetI(40, value); }
        }

        public string m_SkontoTole
        {
            get => (string)_GetI(41);
            set { _SetI(41, value); }
        }

        public object o_SkontoTole
        {
            set { _SetI(41, value); }
        }

        public string x_SkontoTole
        {
            get => (string)_xGetI(41);
            set { _xSetI(41, value); }
        }

        /// <summary>
        /// Bank details come in three pairs: Blz1 42 with KontoNr1 43, Blz2 44 with KontoNr2 45,
        /// Blz3 46 with KontoNr3 47.
        /// </summary>
        public string m_Blz1
        {
            get => (string)_GetI(42);
            set { _SetI(42, value); }
        }

        public object o_Blz1
        {
            set { _SetI(42, value); }
        }

        public string x_Blz1
        {
            get => (string)_xGetI(42);
            set { _xSetI(42, value); }
        }

        public string m_KontoNr1
        {
            get => (string)_GetI(43);
            set { _SetI(43, value); }
        }

        public object o_KontoNr1
        {
            set { _SetI(43, value); }
        }

        public string x_KontoNr1
        {
            get => (string)_xGetI(43);
            set { _xSetI(43, value); }
        }

        public string m_Blz2
        {
            get => (string)_GetI(44);
            set { _SetI(44, value); }
        }

        public object o_Blz2
        {
            set { _SetI(44, value); }
        }

        public string x_Blz2
        {
            get => (string)_xGetI(44);
            set { _xSetI(44, value); }
        }

        public string m_KontoNr2
        {
            get => (string)_GetI(45);
            set { _SetI(45, value); }
        }

        public object o_KontoNr2
        {
            set { _SetI(45, value); }
        }

        public string x_KontoNr2
        {
            get => (string)_xGetI(45);
            set { _xSetI(45, value); }
        }

        public string m_Blz3
        {
            get => (string)_GetI(46);
            set { _SetI(46, value); }
        }

        public object o_Blz3
        {
            set { _SetI(46, value); }
        }

        public string x_Blz3
        {
            get => (string)_xGetI(46);
            set { _xSetI(46, value); }
        }

        public string m_KontoNr3
        {
            get => (string)_GetI(47);
            set { _SetI(47, value); }
        }

        public object o_KontoNr3
        {
            set { _SetI(47, value); }
        }

        public string x_KontoNr3
        {
            get => (string)_xGetI(47);
            set { _xSetI(47, value); }
        }

        /// <summary>
        /// (double) unboxing requires a boxed double. A boxed int 5 throws InvalidCastException
        /// rather than becoming 5.0, so the record must deliver field 48 as floating point.
        /// </summary>
        public double m_KreditLimi
        {
            get => (double)_GetI(48);
            set { _SetI(48, value); }
        }

        public object o_KreditLimi
        {
            set { _SetI(48, value); }
        }

        /// <summary>
        /// Same double unboxing rule applied to the xGetI result for index 48.
        /// </summary>
        public double x_KreditLimi
        {
            get => (double)_xGetI(48);
            set { _xSetI(48, value); }
        }

        public string m_UstId1
        {
            get => (string)_GetI(49);
            set { _SetI(49, value); }
        }

        public object o_UstId1
        {
            set { _SetI(49, value); }
        }

        public string x_UstId1
        {
            get => (string)_xGetI(49);
            set { _xSetI(49, value); }
        }

        public string m_Dokument
        {
            get => (string)_GetI(50);
            set { _SetI(50, value); }
        }

        public object o_Dokument
        {
            set { _SetI(50, value); }
        }

        public string x_Dokument
        {
            get => (string)_xGetI(50);
            set { _xSetI(50, value); }
        }

        /// <summary>
        /// Four free-text fields, Info1 to Info4, occupy indices 51 to 54.
        /// </summary>
        public string m_Info1
        {
            get => (string)_GetI(51);
            set { _SetI(51, value); }
        }

        public object o_Info1
        {
            set { _SetI(51, value); }
        }

        public string x_Info1
        {
            get => (string)_xGetI(51);
            set { _xSetI(51, value); }
        }

        public string m_Info2
        {
            get => (string)_GetI(52);
            set { _SetI(52, value); }
        }

        public object o_Info2
        {
            set { _SetI(52, value); }
        }

        public string x_Info2
        {
            get => (string)_xGetI(52);
            set { _xSetI(52, value); }
        }

        public string m_Info3
        {
            get => (string)_GetI(53);
            set { _SetI(53, value); }
        }

        public object o_Info3
        {
            set { _SetI(53, value); }
        }

        public string x_Info3
        {
            get => (string)_xGetI(53);
            set { _xSetI(53, value); }
        }

        public string m_Info4
        {
            get => (string)_GetI(54);
            set { _SetI(54, value); }
        }

        public object o_Info4
        {
            set { _SetI(54, value); }
        }

        public string x_Info4
        {
            get => (string)_xGetI(54);
            set { _xSetI(54, value); }
        }

        public string m_LkzImport
        {
            get => (string)_GetI(55);
            set { _SetI(55, value); }
        }

        public object o_LkzImport
        {
            set { _SetI(55, value); }
        }

        public string x_LkzImport
        {
            get => (string)_xGetI(55);
            set { _xSetI(55, value); }
        }

        /// <summary>
        /// Field 56 uses the strict bool unboxing rule.
        /// </summary>
        public bool m_KzPreisPfl
        {
            get => (bool)_GetI(56);
            set { _SetI(56, value); }
        }

        public object o_KzPreisPfl
        {
            set { _SetI(56, value); }
        }

        public bool x_KzPreisPfl
        {
            get => (bool)_xGetI(56);
            set { _xSetI(56, value); }
        }

        public string m_LiefKdNrD
        {
            get => (string)_GetI(57);
            set { _SetI(57, value); }
        }

        public object o_LiefKdNrD
        {
            set { _SetI(57, value); }
        }

        public string x_LiefKdNrD
        {
            get => (string)_xGetI(57);
            set { _xSetI(57, value); }
        }

        public string m_LiefKdNrE
        {
            get => (string)_GetI(58);
            set { _SetI(58, value); }
        }

        public object o_LiefKdNrE
        {
            set { _SetI(58, value); }
        }

        public string x_LiefKdNrE
        {
            get => (string)_xGetI(58);
            set { _xSetI(58, value); }
        }

        public string m_KostSt
        {
            get => (string)_GetI(59);
            set { _SetI(59, value); }
        }

        public object o_KostSt
        {
            set { _SetI(59, value); }
        }

        public string x_KostSt
        {
            get => (string)_xGetI(59);
            set { _xSetI(59, value); }
        }

        /// <summary>
        /// Field 60 uses the strict int unboxing rule described at m_Kondition.
        /// </summary>
        public int m_AbrGruppe
        {
            get => (int)_GetI(60);
            set { _SetI(60, value); }
        }

        public object o_AbrGruppe
        {
            set { _SetI(60, value); }
        }

        public int x_AbrGruppe
        {
            get => (int)_xGetI(60);
            set { _xSetI(60, value); }
        }

        /// <summary>
        /// Field 61 uses the strict double unboxing rule described at m_KreditLimi; the setter
        /// boxes the double before _SetI.
        /// </summary>
        public double m_SollStd
        {
            get => (double)_GetI(61);
            set { _SetI(61, value); }
        }


        public object o_SollStd
        {
            set { _SetI(61, value); }
        }

        public double x_SollStd
        {
            get => (double)_xGetI(61);
            set { _xSetI(61, value); }
        }

        public string m_BaGruppe
        {
            get => (string)_GetI(62);
            set { _SetI(62, value); }
        }

        public object o_BaGruppe
        {
            set { _SetI(62, value); }
        }

        public string x_BaGruppe
        {
            get => (string)_xGetI(62);
            set { _xSetI(62, value); }
        }

        /// <summary>
        /// Field 63 must come back as a boxed double, as with SollStd.
        /// </summary>
        public double m_EkLohn
        {
            get => (double)_GetI(63);
            set { _SetI(63, value); }
        }


        public object o_EkLohn
        {
            set { _SetI(63, value); }
        }

        public double x_EkLohn
        {
            get => (double)_xGetI(63);
            set { _xSetI(63, value); }
        }

        public string m_Annr
        {
            get => (string)_GetI(64);
            set { _SetI(64, value); }
        }

        public object o_Annr
        {
            set { _SetI(64, value); }
        }

        public string x_Annr
        {
            get => (string)_xGetI(64);
            set { _xSetI(64, value); }
        }

        /// <summary>
        /// Raw text of field 65. The pseudo-fields at the end of the class read single character
        /// positions of this value, so writing it also changes m_LkzZubeh, m_Vk2AusBrut,
        /// m_ProtSuchen and m_ProtEANcod.
        /// </summary>
        public string m_Res4NG2
        {
            get => (string)_GetI(65);
            set { _SetI(65, value); }
        }

        public object o_Res4NG2
        {
            set { _SetI(65, value); }
        }

        public string x_Res4NG2
        {
            get => (string)_xGetI(65);
            set { _xSetI(65, value); }
        }

        /// <summary>
        /// Field 66 must come back as a boxed double.
        /// </summary>
        public double m_BruttoLohn
        {
            get => (double)_GetI(66);
            set { _SetI(66, value); }
        }


        public object o_BruttoLohn
        {
            set { _SetI(66, value); }
        }

        public double x_BruttoLohn
        {
            get => (double)_xGetI(66);
            set { _xSetI(66, value); }
        }

        public string m_HomePage
        {
            get => (string)_GetI(67);
            set { _SetI(67, value); }
        }

        public object o_HomePage
        {
            set { _SetI(67, value); }
        }

        public string x_HomePage
        {
            get => (string)_xGetI(67);
            set { _xSetI(67, value); }
        }

        public string m_LandName
        {
            get => (string)_GetI(68);
            set { _SetI(68, value); }
        }

        public object o_LandName
        {
            set { _SetI(68, value); }
        }

        public string x_LandName
        {
            get => (string)_xGetI(68);
            set { _xSetI(68, value); }
        }

        public string m_RefTo
        {
            get => (string)_GetI(69);
            set { _SetI(69, value); }
        }

        public object o_RefTo
        {
            set { _SetI(69, value); }
        }

        public string x_RefTo
        {
            get => (string)_xGetI(69);
            set { _xSetI(69, value); }
        }

        /// <summary>
        /// SWIFT_BIC at 70 and IBAN at 71 are plain strings; this wrapper applies no format check
        /// to them.
        /// </summary>
        public string m_SWIFT_BIC
        {
            get => (string)_GetI(70);
            set { _SetI(70, value); }
        }

        public object o_SWIFT_BIC
        {
            set { _SetI(70, value); }
        }

        public string x_SWIFT_BIC
        {
            get => (string)_xGetI(70);
            set { _xSetI(70, value); }
        }

        public string m_IBAN
        {
            get => (string)_GetI(71);
            set { _SetI(71, value); }
        }

        public object o_IBAN
        {
            set { _SetI(71, value); }
        }

        public string x_IBAN
        {
            get => (string)_xGetI(71);
            set { _xSetI(71, value); }
        }

        public string m_DatenHerk
        {
            get => (string)_GetI(72);
            set { _SetI(72, value); }
        }

        public object o_DatenHerk
        {
            set { _SetI(72, value); }
        }

        public string x_DatenHerk
        {
            get => (string)_xGetI(72);
            set { _xSetI(72, value); }
        }

        /// <summary>
        /// Field 73 uses the strict int unboxing rule, so the record must return a boxed int.
        /// </summary>
        public int m_SyncState
        {
            get => (int)_GetI(73);
            set { _SetI(73, value); }
        }

        public object o_SyncState
        {
            set { _SetI(73, value); }
        }

        public int x_SyncState
        {
            get => (int)_xGetI(73);
            set { _xSetI(73, value); }
        }

        public string m_EDocType
        {
            get => (string)_GetI(74);
            set { _SetI(74, value); }
        }

        public object o_EDocType
        {
            set { _SetI(74, value); }
        }

        public string x_EDocType
        {
            get => (string)_xGetI(74);
            set { _xSetI(74, value); }
        }

        public string m_KontoInh
        {
            get => (string)_GetI(75);
            set { _SetI(75, value); }
        }

        public object o_KontoInh
        {
            set { _SetI(75, value); }
        }

        public string x_KontoInh
        {
            get => (string)_xGetI(75);
            set { _xSetI(75, value); }
        }

        /// <summary>
        /// PeppolAddr is the highest index mapped here (76). Init still visits every index up to
        /// FieldCount, whether or not a property exists for it.
        /// </summary>
        public string m_PeppolAddr
        {
            get => (string)_GetI(76);
            set { _SetI(76, value); }
        }

        public object o_PeppolAddr
        {
            set { _SetI(76, value); }
        }

        public string x_PeppolAddr
        {
            get => (string)_xGetI(76);
            set { _xSetI(76, value); }
        }

        // own new members:
        public IAdressen CreateNewInstance()
        {
            // Asks the wrapped record for a fresh record and wraps that in a new CAdressen. The
            // new object shares no cursor state with this one except what the wrapped record's
            // CreateRecord carries over.
            return new CAdressen(m_rec.CreateRecord());
        }

        public void Init()
        {
            // N is read from FieldCount once before the loop. Indices run from 1 to N inclusive,
            // so a FieldCount of 76 makes 76 calls. Every field gets an empty string, including
            // the bool, int and double ones; how the record stores "" for those decides what their
            // typed getters return afterwards.
            for (int n = 1, N = FieldCount; n <= N; ++n) _SetI(n, "");
        }

        // pseudo-Felder
        public string m_LkzZubeh
        {
            // PadRight(28) guarantees at least 28 characters, so Substring(10, 2) never runs past
            // the end of a short value. For example "2" becomes "2" plus 27 spaces and yields two
            // spaces. The result is always the characters at positions 10 and 11.
            get => m_Res4NG2.PadRight(28).Substring(10, 2);
        }
        public bool m_Vk2AusBrut
        {
            // True only when position 0 of the padded Res4NG2 is '2'. An empty value pads to
            // spaces and gives false.
            get => m_Res4NG2.PadRight(28)[0] == '2';
        }

        public bool m_ProtSuchen
        {
            // Checks position 3 for '3'. With Res4NG2 "2", position 3 is padding, so the result is
            // false.
            get => m_Res4NG2.PadRight(28)[3] == '3';
        }
        public bool m_ProtEANcod // EAN Codes sind protektiert
        {
            // Position 12 must be '1'. The padding to 28 keeps index 12 in range for shorter
            // values, and values longer than 28 are left as they are by PadRight.
            get => m_Res4NG2.PadRight(28)[12] == '1';
        }


    }

}
