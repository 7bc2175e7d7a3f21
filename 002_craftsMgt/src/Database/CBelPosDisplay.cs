/*
 * Wraps a saRecordLib.IsaRecord as CBelPosDisplay, forwarding cursor movement, searches,
 * import/export and raw field access to it, and adds typed properties for fields 1 to 37. Fields 1
 * to 7 are read as int. Fields 8 to 37 form ten triples of a Titel string, a Field string and a
 * Color int, so triple n sits at 8+3(n-1), 9+3(n-1) and 10+3(n-1). Each field has an m_ property
 * over GetI/SetI, a write-only o_ property taking any object, and an x_ property over xGetI/xSetI.
 * The wrapper holds no state besides the record, so every value and the current row live there.
 */
using System.Data.Sql;

namespace craftsMgt.Database
{
    /// <summary>
    /// Kapselung Objekt CBelPosDisplay
    /// </summary>
    public class CBelPosDisplay : IBelPosDisplay
    {
        /// <summary>
        /// The one record behind every member. It is assigned only in the constructor and returned
        /// as is by innerRecord, so both routes share one buffer and one cursor.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        //Konstruktor
        public CBelPosDisplay (saRecordLib.IsaRecord rec)
        {
            // rec is stored without a null check; a null value fails only when a member first
            // dereferences m_rec.
            m_rec = rec;
        }

        /// <summary>
        /// The getter helpers pass the index straight through and return the boxed value. The int
        /// properties then unbox it, which requires a boxed int: a null throws
        /// NullReferenceException, and a boxed long or short throws InvalidCastException.
        /// </summary>
        protected object _GetI (int nFieldIndex)
        {
            return m_rec.GetI (nFieldIndex);
        }
        protected object _xGetI (int nFieldIndex)
        {
            return m_rec.xGetI (nFieldIndex);
        }
        /// <summary>
        /// The setter helpers receive the value by value and pass their local parameter by ref. Any
        /// value the library writes back through ref is discarded when the helper returns, and the
        /// typed setters' caller never sees it.
        /// </summary>
        protected void _SetI (int nFieldIndex, object pValue)
        {
            m_rec.SetI (nFieldIndex, ref pValue);
        }
        protected void _xSetI (int nFieldIndex, object pValue)
        {
            m_rec.xSetI (nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Read from m_rec on every access. Init uses it as the upper bound of its loop, so the
        /// count the record reports decides how many fields get cleared.
        /// </summary>
        public int FieldCount
        {
            get {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get {
                return m_rec.KeyCount;
            }
        }

        /// <summary>
        /// CurrentKey is stored only in m_rec. Changing it here changes the key for every holder of
        /// the same record, including code working through innerRecord.
        /// </summary>
        public int CurrentKey
        {
            get {
                return m_rec.CurrentKey;
            }
            set {
                m_rec.CurrentKey = value;
            }
        }

        /// <summary>
        /// Recno, BufferAddr and DbHandle are passed through as the record reports them; the
        /// wrapper caches none of them.
        /// </summary>
        public int Recno
        {
            get {
                return m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get {
                return m_rec.DbHandle;
            }
        }

        /// <summary>
        /// FieldIndex turns a column name into the number expected by GetI, SetI and the typed
        /// properties. FieldName, FieldType, FieldLen and FieldDec go the other way for a given
        /// index.
        /// </summary>
        public int FieldIndex (string bsName)
        {
            return m_rec.FieldIndex (bsName);
        }

        public string FieldName (int nIndex)
        {
            return m_rec.FieldName (nIndex);
        }

        public int FieldType (int nIndex)
        {
            return m_rec.FieldType (nIndex);
        }

        public int FieldLen (int nIndex)
        {
            return m_rec.FieldLen (nIndex);
        }

        public int FieldDec (int nIndex)
        {
            return m_rec.FieldDec (nIndex);
        }

        public object Get (string bsName)
        {
            return m_rec.Get (bsName);
        }

        public void Set (string bsName, ref object pValue)
        {
            // pCopy absorbs any write-back through ref, so the caller's variable keeps the value
            // it passed in.
            object pCopy = pValue;
            m_rec.Set (bsName, ref pCopy);
        }

        public object xGet (string bsName)
        {
            return m_rec.xGet (bsName);
        }

        public void xSet (string bsName, ref object pValue)
        {
            // The same copy-before-forwarding as in Set protects the caller's variable in xSet.
            object pCopy = pValue;
            m_rec.xSet (bsName, ref pCopy);
        }

        /// <summary>
        /// Moving the cursor changes which row every typed property reads next, because the
        /// properties always read the current buffer of m_rec.
        /// </summary>
        public void GoTop ()
        {
            m_rec.GoTop ();
        }

        public void GoBottom ()
        {
            m_rec.GoBottom ();
        }

        public void GoNext ()
        {
            m_rec.GoNext ();
        }

        public void GoPrev ()
        {
            m_rec.GoPrev ();
        }

        public void Refresh ()
        {
            m_rec.Refresh ();
        }

        /// <summary>
        /// Update, Insert and Delete act on the current buffer of m_rec. Values set through the
        /// typed properties are what these calls work with.
        /// </summary>
        public void Update ()
        {
            m_rec.Update ();
        }

        public void Insert ()
        {
            m_rec.Insert ();
        }

        public void Delete ()
        {
            m_rec.Delete ();
        }

        /// <summary>
        /// The bool from the record is returned unchanged; the wrapper adds no handling of a failed
        /// search.
        /// </summary>
        public bool FindFirst (string bsSearch, int nLen)
        {
            return m_rec.FindFirst (bsSearch, nLen);
        }

        public bool FindLast (string bsSearch, int nLen)
        {
            return m_rec.FindLast (bsSearch, nLen);
        }

        /// <summary>
        /// SeekTo takes a record number like the one Recno reports.
        /// </summary>
        public bool SeekTo (int lRecno)
        {
            return m_rec.SeekTo (lRecno);
        }

        public bool FindAndSave (string bsSearch, int nLen)
        {
            return m_rec.FindAndSave (bsSearch, nLen);
        }

        public object GetI (int nFieldIndex)
        {
            return m_rec.GetI (nFieldIndex);
        }

        /// <summary>
        /// SetI and xSetI forward the caller's own variable by ref, so unlike Set and xSet a
        /// write-back by the library reaches the caller.
        /// </summary>
        public void SetI (int nFieldIndex, ref object pValue)
        {
            m_rec.SetI (nFieldIndex, ref pValue);
        }

        public object xGetI (int nFieldIndex)
        {
            return m_rec.xGetI (nFieldIndex);
        }

        public void xSetI (int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI (nFieldIndex, ref pValue);
        }

        public string TableName
        {
            get {
                // The getter reads the name from the wrapped record.
                return m_rec.TableName;
            }
            set {
            }
        }

        public bool CopyBufferFrom (object pSourceRecord)
        {
            return m_rec.CopyBufferFrom (pSourceRecord);
        }

        public saRecordLib.IsaRecord  CreateRecord ()
        {
            // Builds a new CBelPosDisplay through CreateNewInstance and returns it as an
            // IsaRecord. This is possible because IBelPosDisplay converts implicitly to that
            // interface.
            return  CreateNewInstance ();
        }

        public string GenExportHeader (int lTrenner)
        {
            return m_rec.GenExportHeader (lTrenner);
        }

        public string GenExportLine (int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine (lTrenner, bHochkomma);
        }

        public bool ScanImportLine (string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine (bsLine, bsFields, lTrenner, bHochkomma);
        }

        public saRecordLib.IsaRecord innerRecord
        {
            get {
                // Returns the same record instance the wrapper uses, not a copy of its state.
                return m_rec;
            }
        }

        public string GetKeyExpression (int nIndex)
        {
            return m_rec.GetKeyExpression (nIndex);
        }

        /// <summary>
        /// Feld  m_ZeilenId:Int
        /// </summary>
        /// <value>Int</value>
        public int m_ZeilenId
        {
            get {
                // Field 1 is unboxed to int. The record must hand back a boxed int here, or the
                // cast throws.
                return (int)_GetI (1);
            }
            set {
                // The int is boxed explicitly before going to SetI, so the record always receives
                // a boxed Int32 from this setter.
                _SetI (1, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_ZeilenId
        {
            set {
                // The o_ setters skip the typed conversion. Whatever object the caller supplies,
                // of any type, goes to SetI at the same index.
                _SetI (1, value);
            }
        }

        /// <summary>
        /// Feld  m_ZeilenId:Int
        /// </summary>
        public int x_ZeilenId
        {
            get {
                // Same index 1 as m_ZeilenId, but routed through xGetI/xSetI, with the same
                // unboxing rule.
                return (int)_xGetI (1);
            }
            set {
                _xSetI (1, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_ZeilenNr:Int
        /// </summary>
        /// <value>Int</value>
        public int m_ZeilenNr
        {
            get {
                // ZeilenNr is field 2. The seven leading int fields run from ZeilenId at 1 to
                // Zubehoer at 7.
                return (int)_GetI (2);
            }
            set {
                _SetI (2, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_ZeilenNr
        {
            set {
                _SetI (2, value);
            }
        }

        /// <summary>
        /// Feld  m_ZeilenNr:Int
        /// </summary>
        public int x_ZeilenNr
        {
            get {
                return (int)_xGetI (2);
            }
            set {
                _xSetI (2, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Summe:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Summe
        {
            get {
                // Summe at index 3 is read as int like the other leading fields, so the record
                // must return a boxed Int32 for it.
                return (int)_GetI (3);
            }
            set {
                _SetI (3, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Summe
        {
            set {
                _SetI (3, value);
            }
        }

        /// <summary>
        /// Feld  m_Summe:Int
        /// </summary>
        public int x_Summe
        {
            get {
                return (int)_xGetI (3);
            }
            set {
                _xSetI (3, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Titel
        {
            get {
                // Titel at index 4 is an int, unlike the string Titel1 to Titel10 fields of the
                // triples below.
                return (int)_GetI (4);
            }
            set {
                _SetI (4, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel
        {
            set {
                _SetI (4, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel:Int
        /// </summary>
        public int x_Titel
        {
            get {
                return (int)_xGetI (4);
            }
            set {
                _xSetI (4, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Paket:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Paket
        {
            get {
                // Paket sits at index 5 and uses the same boxed-int read and write as the other
                // leading fields.
                return (int)_GetI (5);
            }
            set {
                _SetI (5, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Paket
        {
            set {
                _SetI (5, value);
            }
        }

        /// <summary>
        /// Feld  m_Paket:Int
        /// </summary>
        public int x_Paket
        {
            get {
                return (int)_xGetI (5);
            }
            set {
                _xSetI (5, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Leistung:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Leistung
        {
            get {
                // Leistung sits at index 6 with the same pattern.
                return (int)_GetI (6);
            }
            set {
                _SetI (6, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Leistung
        {
            set {
                _SetI (6, value);
            }
        }

        /// <summary>
        /// Feld  m_Leistung:Int
        /// </summary>
        public int x_Leistung
        {
            get {
                return (int)_xGetI (6);
            }
            set {
                _xSetI (6, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Zubehoer:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Zubehoer
        {
            get {
                // Zubehoer at index 7 is the last of the leading int fields; the repeating triples
                // start right after it.
                return (int)_GetI (7);
            }
            set {
                _SetI (7, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Zubehoer
        {
            set {
                _SetI (7, value);
            }
        }

        /// <summary>
        /// Feld  m_Zubehoer:Int
        /// </summary>
        public int x_Zubehoer
        {
            get {
                return (int)_xGetI (7);
            }
            set {
                _xSetI (7, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel1:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel1
        {
            get {
                // Titel1 opens the first triple at 8+3(1-1)=8. Its string cast accepts a string or
                // null from the record.
                return (string)_GetI (8);
            }
            set {
                _SetI (8, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel1
        {
            set {
                _SetI (8, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel1:Str
        /// </summary>
        public string x_Titel1
        {
            get {
                return (string)_xGetI (8);
            }
            set {
                _xSetI (8, value);
            }
        }

        /// <summary>
        /// Feld  m_Field1:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field1
        {
            get {
                // Field1 is the middle member of triple 1, at 9+3(1-1)=9.
                return (string)_GetI (9);
            }
            set {
                _SetI (9, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field1
        {
            set {
                _SetI (9, value);
            }
        }

        /// <summary>
        /// Feld  m_Field1:Str
        /// </summary>
        public string x_Field1
        {
            get {
                return (string)_xGetI (9);
            }
            set {
                _xSetI (9, value);
            }
        }

        /// <summary>
        /// Feld  m_Color1:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color1
        {
            get {
                // Color1 closes triple 1 at 10+3(1-1)=10 and, unlike its Titel and Field
                // neighbours, is unboxed as int.
                return (int)_GetI (10);
            }
            set {
                _SetI (10, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color1
        {
            set {
                // The o_ variant of a Color field accepts any object, so the int check of m_Color1
                // does not apply to values written here.
                _SetI (10, value);
            }
        }

        /// <summary>
        /// Feld  m_Color1:Int
        /// </summary>
        public int x_Color1
        {
            get {
                return (int)_xGetI (10);
            }
            set {
                _xSetI (10, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel2:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel2
        {
            get {
                // Triple 2 starts at 8+3(2-1)=11, and its Field2 and Color2 follow at 12 and 13.
                return (string)_GetI (11);
            }
            set {
                _SetI (11, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel2
        {
            set {
                _SetI (11, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel2:Str
        /// </summary>
        public string x_Titel2
        {
            get {
                return (string)_xGetI (11);
            }
            set {
                _xSetI (11, value);
            }
        }

        /// <summary>
        /// Feld  m_Field2:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field2
        {
            get {
                return (string)_GetI (12);
            }
            set {
                _SetI (12, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field2
        {
            set {
                _SetI (12, value);
            }
        }

        /// <summary>
        /// Feld  m_Field2:Str
        /// </summary>
        public string x_Field2
        {
            get {
                return (string)_xGetI (12);
            }
            set {
                _xSetI (12, value);
            }
        }

        /// <summary>
        /// Feld  m_Color2:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color2
        {
            get {
                // Color2 at 13 is the last index of triple 2.
                return (int)_GetI (13);
            }
            set {
                _SetI (13, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color2
        {
            set {
                _SetI (13, value);
            }
        }

        /// <summary>
        /// Feld  m_Color2:Int
        /// </summary>
        public int x_Color2
        {
            get {
                return (int)_xGetI (13);
            }
            set {
                _xSetI (13, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel3:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel3
        {
            get {
                // Titel3 at 8+3(3-1)=14 starts triple 3, with Field3 at 15 and Color3 at 16.
                return (string)_GetI (14);
            }
            set {
                _SetI (14, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel3
        {
            set {
                _SetI (14, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel3:Str
        /// </summary>
        public string x_Titel3
        {
            get {
                return (string)_xGetI (14);
            }
            set {
                _xSetI (14, value);
            }
        }

        /// <summary>
        /// Feld  m_Field3:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field3
        {
            get {
                return (string)_GetI (15);
            }
            set {
                _SetI (15, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field3
        {
            set {
                _SetI (15, value);
            }
        }

        /// <summary>
        /// Feld  m_Field3:Str
        /// </summary>
        public string x_Field3
        {
            get {
                return (string)_xGetI (15);
            }
            set {
                _xSetI (15, value);
            }
        }

        /// <summary>
        /// Feld  m_Color3:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color3
        {
            get {
                // Color3 sits at 16, following the 10+3(n-1) rule for n=3.
                return (int)_GetI (16);
            }
            set {
                _SetI (16, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color3
        {
            set {
                _SetI (16, value);
            }
        }

        /// <summary>
        /// Feld  m_Color3:Int
        /// </summary>
        public int x_Color3
        {
            get {
                return (int)_xGetI (16);
            }
            set {
                _xSetI (16, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel4:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel4
        {
            get {
                return (string)_GetI (17);
            }
            set {
                _SetI (17, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel4
        {
            set {
                _SetI (17, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel4:Str
        /// </summary>
        public string x_Titel4
        {
            get {
                return (string)_xGetI (17);
            }
            set {
                _xSetI (17, value);
            }
        }

        /// <summary>
        /// Feld  m_Field4:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field4
        {
            get {
                return (string)_GetI (18);
            }
            set {
                _SetI (18, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field4
        {
            set {
                _SetI (18, value);
            }
        }

        /// <summary>
        /// Feld  m_Field4:Str
        /// </summary>
        public string x_Field4
        {
            get {
                return (string)_xGetI (18);
            }
            set {
                _xSetI (18, value);
            }
        }

        /// <summary>
        /// Feld  m_Color4:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color4
        {
            get {
                // Color4 sits at 10+3(4-1)=19, after Titel4 at 17 and Field4 at 18.
                return (int)_GetI (19);
            }
            set {
                _SetI (19, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color4
        {
            set {
                _SetI (19, value);
            }
        }

        /// <summary>
        /// Feld  m_Color4:Int
        /// </summary>
        public int x_Color4
        {
            get {
                return (int)_xGetI (19);
            }
            set {
                _xSetI (19, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel5:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel5
        {
            get {
                return (string)_GetI (20);
            }
            set {
                _SetI (20, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel5
        {
            set {
                _SetI (20, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel5:Str
        /// </summary>
        public string x_Titel5
        {
            get {
                return (string)_xGetI (20);
            }
            set {
                _xSetI (20, value);
            }
        }

        /// <summary>
        /// Feld  m_Field5:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field5
        {
            get {
                return (string)_GetI (21);
            }
            set {
                _SetI (21, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field5
        {
            set {
                _SetI (21, value);
            }
        }

        /// <summary>
        /// Feld  m_Field5:Str
        /// </summary>
        public string x_Field5
        {
            get {
                return (string)_xGetI (21);
            }
            set {
                _xSetI (21, value);
            }
        }

        /// <summary>
        /// Feld  m_Color5:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color5
        {
            get {
                // Color5 sits at 22, after Titel5 at 20 and Field5 at 21.
                return (int)_GetI (22);
            }
            set {
                _SetI (22, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color5
        {
            set {
                _SetI (22, value);
            }
        }

        /// <summary>
        /// Feld  m_Color5:Int
        /// </summary>
        public int x_Color5
        {
            get {
                return (int)_xGetI (22);
            }
            set {
                _xSetI (22, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel6:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel6
        {
            get {
                return (string)_GetI (23);
            }
            set {
                _SetI (23, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel6
        {
            set {
                _SetI (23, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel6:Str
        /// </summary>
        public string x_Titel6
        {
            get {
                return (string)_xGetI (23);
            }
            set {
                _xSetI (23, value);
            }
        }

        /// <summary>
        /// Feld  m_Field6:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field6
        {
            get {
                return (string)_GetI (24);
            }
            set {
                _SetI (24, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field6
        {
            set {
                _SetI (24, value);
            }
        }

        /// <summary>
        /// Feld  m_Field6:Str
        /// </summary>
        public string x_Field6
        {
            get {
                return (string)_xGetI (24);
            }
            set {
                _xSetI (24, value);
            }
        }

        /// <summary>
        /// Feld  m_Color6:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color6
        {
            get {
                // Color6 sits at 25, after Titel6 at 23 and Field6 at 24.
                return (int)_GetI (25);
            }
            set {
                _SetI (25, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color6
        {
            set {
                _SetI (25, value);
            }
        }

        /// <summary>
        /// Feld  m_Color6:Int
        /// </summary>
        public int x_Color6
        {
            get {
                return (int)_xGetI (25);
            }
            set {
                _xSetI (25, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel7:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel7
        {
            get {
                return (string)_GetI (26);
            }
            set {
                _SetI (26, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel7
        {
            set {
                _SetI (26, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel7:Str
        /// </summary>
        public string x_Titel7
        {
            get {
                return (string)_xGetI (26);
            }
            set {
                _xSetI (26, value);
            }
        }

        /// <summary>
        /// Feld  m_Field7:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field7
        {
            get {
                return (string)_GetI (27);
            }
            set {
                _SetI (27, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field7
        {
            set {
                _SetI (27, value);
            }
        }

        /// <summary>
        /// Feld  m_Field7:Str
        /// </summary>
        public string x_Field7
        {
            get {
                return (string)_xGetI (27);
            }
            set {
                _xSetI (27, value);
            }
        }

        /// <summary>
        /// Feld  m_Color7:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color7
        {
            get {
                // Color7 sits at 28, after Titel7 at 26 and Field7 at 27.
                return (int)_GetI (28);
            }
            set {
                _SetI (28, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color7
        {
            set {
                _SetI (28, value);
            }
        }

        /// <summary>
        /// Feld  m_Color7:Int
        /// </summary>
        public int x_Color7
        {
            get {
                return (int)_xGetI (28);
            }
            set {
                _xSetI (28, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel8:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel8
        {
            get {
                return (string)_GetI (29);
            }
            set {
                _SetI (29, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel8
        {
            set {
                _SetI (29, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel8:Str
        /// </summary>
        public string x_Titel8
        {
            get {
                return (string)_xGetI (29);
            }
            set {
                _xSetI (29, value);
            }
        }

        /// <summary>
        /// Feld  m_Field8:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field8
        {
            get {
                return (string)_GetI (30);
            }
            set {
                _SetI (30, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field8
        {
            set {
                _SetI (30, value);
            }
        }

        /// <summary>
        /// Feld  m_Field8:Str
        /// </summary>
        public string x_Field8
        {
            get {
                return (string)_xGetI (30);
            }
            set {
                _xSetI (30, value);
            }
        }

        /// <summary>
        /// Feld  m_Color8:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color8
        {
            get {
                // Color8 sits at 31, after Titel8 at 29 and Field8 at 30.
                return (int)_GetI (31);
            }
            set {
                _SetI (31, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color8
        {
            set {
                _SetI (31, value);
            }
        }

        /// <summary>
        /// Feld  m_Color8:Int
        /// </summary>
        public int x_Color8
        {
            get {
                return (int)_xGetI (31);
            }
            set {
                _xSetI (31, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel9:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel9
        {
            get {
                return (string)_GetI (32);
            }
            set {
                _SetI (32, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel9
        {
            set {
                _SetI (32, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel9:Str
        /// </summary>
        public string x_Titel9
        {
            get {
                return (string)_xGetI (32);
            }
            set {
                _xSetI (32, value);
            }
        }

        /// <summary>
        /// Feld  m_Field9:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field9
        {
            get {
                return (string)_GetI (33);
            }
            set {
                _SetI (33, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field9
        {
            set {
                _SetI (33, value);
            }
        }

        /// <summary>
        /// Feld  m_Field9:Str
        /// </summary>
        public string x_Field9
        {
            get {
                return (string)_xGetI (33);
            }
            set {
                _xSetI (33, value);
            }
        }

        /// <summary>
        /// Feld  m_Color9:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color9
        {
            get {
                // Color9 sits at 34, after Titel9 at 32 and Field9 at 33.
                return (int)_GetI (34);
            }
            set {
                _SetI (34, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color9
        {
            set {
                _SetI (34, value);
            }
        }

        /// <summary>
        /// Feld  m_Color9:Int
        /// </summary>
        public int x_Color9
        {
            get {
                return (int)_xGetI (34);
            }
            set {
                _xSetI (34, (object)value);
            }
        }

        /// <summary>
        /// Feld  m_Titel10:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Titel10
        {
            get {
                // The tenth triple starts at 8+3(10-1)=35.
                return (string)_GetI (35);
            }
            set {
                _SetI (35, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Titel10
        {
            set {
                _SetI (35, value);
            }
        }

        /// <summary>
        /// Feld  m_Titel10:Str
        /// </summary>
        public string x_Titel10
        {
            get {
                return (string)_xGetI (35);
            }
            set {
                _xSetI (35, value);
            }
        }

        /// <summary>
        /// Feld  m_Field10:Str
        /// </summary>
        /// <value>Str</value>
        public string m_Field10
        {
            get {
                // Field10 at 36 is the last string field.
                return (string)_GetI (36);
            }
            set {
                _SetI (36, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Field10
        {
            set {
                _SetI (36, value);
            }
        }

        /// <summary>
        /// Feld  m_Field10:Str
        /// </summary>
        public string x_Field10
        {
            get {
                return (string)_xGetI (36);
            }
            set {
                _xSetI (36, value);
            }
        }

        /// <summary>
        /// Feld  m_Color10:Int
        /// </summary>
        /// <value>Int</value>
        public int m_Color10
        {
            get {
                // Color10 at 37 is the highest index any typed property uses.
                return (int)_GetI (37);
            }
            set {
                _SetI (37, (object)value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Color10
        {
            set {
                _SetI (37, value);
            }
        }

        /// <summary>
        /// Feld  m_Color10:Int
        /// </summary>
        public int x_Color10
        {
            get {
                return (int)_xGetI (37);
            }
            set {
                _xSetI (37, (object)value);
            }
        }

        #region IBelPosDisplay Members


        public IBelPosDisplay  CreateNewInstance ()
        {
            // Each call creates a separate wrapper around a new record from m_rec.CreateRecord;
            // CreateRecord returns this same object.
            IBelPosDisplay pRecord=new CBelPosDisplay (m_rec.CreateRecord ());
            return pRecord;
        }

        public void Init ()
        {
            // Writes "" to every index from 1 through FieldCount, including the fields the typed
            // getters unbox as int. Reading those back through m_ or x_ works only if the record
            // then returns a boxed Int32; how it stores the empty string is up to the record
            // library. With FieldCount 37 this makes 37 SetI calls.
            for (int lFieldNdx=1;lFieldNdx<=FieldCount;lFieldNdx++) {
                _SetI (lFieldNdx, "");
            }
        }

        #endregion
    }
}
