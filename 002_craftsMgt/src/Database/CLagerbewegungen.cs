/*
 * Wraps a saRecordLib record so the stock-movement fields can be read and written as typed
 * properties, and passes every record operation (navigation, search, insert, update, delete,
 * import and export) straight to the inner record. Each field has three properties. The m_
 * property is typed and uses GetI/SetI, the o_ property is a write-only object setter using SetI,
 * and the x_ property is typed and uses xGetI/xSetI. All three use a fixed 1-based field index
 * from 1 to 36. State lives only in the wrapped record, so navigation calls decide which row the
 * field properties see. Init and CreateNewInstance build on FieldCount and CreateRecord of that
 * same record.
 */
namespace craftsMgt.Database
{
    /// <summary>
    /// The class implements both ILagerbewegungen and IsaRecord, so a caller can pass it wherever a
    /// plain IsaRecord is expected, while m_rec does all the work.
    /// </summary>
    public class CLagerbewegungen : ILagerbewegungen, saRecordLib.IsaRecord
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Every member reads through it, so a null
        /// passed to the constructor is not caught there and makes the first member call throw
        /// NullReferenceException.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        public CLagerbewegungen(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Protected helpers used by the typed field properties below. They add nothing beyond the
        /// public GetI/xGetI/SetI/xSetI except a by-value signature for the setters.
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
        /// pValue is a by-value parameter that is then passed by ref, so any change the inner SetI
        /// makes to the argument stays in this local and is never seen by the property setter that
        /// called it.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// Same as _SetI, but goes to xSetI, the x-variant used by every x_ property.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Also serves as the loop bound in Init, which treats field indices as running from 1 to
        /// FieldCount inclusive.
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
        /// This is the only forwarded record property with a working setter. Writing it changes
        /// state on m_rec itself, so any code holding the same record through innerRecord sees the
        /// new key as well.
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
        /// Returns an index in the same index space GetI/SetI use. The field properties below do
        /// not look names up; they hard-code indices 1 to 36.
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


        /// <summary>
        /// Name-based read. Unlike the typed properties it returns the raw object and does no cast,
        /// so a missing or differently typed value does not throw here.
        /// </summary>
        public object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// pValue is copied into a local before the ref call. A value the inner Set writes back
        /// into its argument therefore lands in that local, and the caller's variable keeps what it
        /// passed in. SetI and xSetI below behave differently: they hand the caller's reference
        /// straight through.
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
        /// Same copy-then-forward pattern as Set, so a write-back from xSet also does not reach the
        /// caller.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// The four Go methods only move the inner record's position. Afterwards every field
        /// property reads whichever row is current, so reading fields before positioning returns
        /// whatever m_rec currently holds.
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
        /// None of the field setters in this class calls Update or Insert, so the caller decides
        /// when one of these three is invoked after changing fields.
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
        /// The bool result comes from the inner record unchanged. The string and length are passed
        /// on without checks, so a length larger than the search string is not clamped here.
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
        /// Positions by record number, the same kind of value the Recno property reports, so a
        /// Recno read earlier can be passed back here.
        /// </summary>
        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }

        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        /// <summary>
        /// The same read as the protected _GetI, made public for the IsaRecord interface.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// The caller's ref is passed straight through, so a value the inner SetI writes into the
        /// argument is visible to the caller, unlike Set and the property setters.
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
        /// The argument is forwarded unchanged. A CLagerbewegungen passed here is not unwrapped to
        /// its innerRecord first.
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Goes through CreateNewInstance, so a caller using the IsaRecord interface gets a new
        /// wrapper around m_rec.CreateRecord() rather than the bare inner record. The cast cannot
        /// fail because this class implements IsaRecord.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return (saRecordLib.IsaRecord)CreateNewInstance();
        }

        /// <summary>
        /// The separator code is forwarded unchanged, so the header and the lines from
        /// GenExportLine only match if the caller passes the same lTrenner value to both.
        /// </summary>
        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }

        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        /// <summary>
        /// The same lTrenner and bHochkomma conventions as GenExportLine are passed through. The
        /// line is parsed into m_rec's current buffer, not into a new record.
        /// </summary>
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>
        /// Exposes the wrapped record for code that needs the raw IsaRecord, for example to share
        /// its position and CurrentKey.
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
        /// Field index 1. The (string) cast lets null through as null, but throws
        /// InvalidCastException if the inner record returns any non-string object.
        /// </summary>
        public string m_ARTNR
        {
            get
            {
                return (string)_GetI(1);
            }
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// A write-only object setter for the same index as m_ARTNR. It lets a caller assign a
        /// value that is not typed as string and leaves any conversion to SetI.
        /// </summary>
        public object o_ARTNR
        {
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// The x-variant of the same field index. It reads and writes through xGetI/xSetI rather
        /// than GetI/SetI, with the same string cast.
        /// </summary>
        public string x_ARTNR
        {
            get
            {
                return (string)_xGetI(1);
            }
            set
            {
                _xSetI(1, value);
            }
        }

        /// <summary>
        /// Each following field repeats the same m_/o_/x_ triple. Only the index and the cast type
        /// change, so renumbering one property without the others splits a field across two
        /// columns.
        /// </summary>
        public string m_TAG
        {
            get
            {
                return (string)_GetI(2);
            }
            set
            {
                _SetI(2, value);
            }
        }

        public object o_TAG
        {
            set
            {
                _SetI(2, value);
            }
        }

        public string x_TAG
        {
            get
            {
                return (string)_xGetI(2);
            }
            set
            {
                _xSetI(2, value);
            }
        }

        public string m_TAGDUMMY
        {
            get
            {
                return (string)_GetI(3);
            }
            set
            {
                _SetI(3, value);
            }
        }

        public object o_TAGDUMMY
        {
            set
            {
                _SetI(3, value);
            }
        }

        public string x_TAGDUMMY
        {
            get
            {
                return (string)_xGetI(3);
            }
            set
            {
                _xSetI(3, value);
            }
        }

        public string m_MONAT
        {
            get
            {
                return (string)_GetI(4);
            }
            set
            {
                _SetI(4, value);
            }
        }

        public object o_MONAT
        {
            set
            {
                _SetI(4, value);
            }
        }

        public string x_MONAT
        {
            get
            {
                return (string)_xGetI(4);
            }
            set
            {
                _xSetI(4, value);
            }
        }

        public string m_MONDUMMY
        {
            get
            {
                return (string)_GetI(5);
            }
            set
            {
                _SetI(5, value);
            }
        }

        public object o_MONDUMMY
        {
            set
            {
                _SetI(5, value);
            }
        }

        public string x_MONDUMMY
        {
            get
            {
                return (string)_xGetI(5);
            }
            set
            {
                _xSetI(5, value);
            }
        }

        public string m_JAHR
        {
            get
            {
                return (string)_GetI(6);
            }
            set
            {
                _SetI(6, value);
            }
        }

        public object o_JAHR
        {
            set
            {
                _SetI(6, value);
            }
        }

        public string x_JAHR
        {
            get
            {
                return (string)_xGetI(6);
            }
            set
            {
                _xSetI(6, value);
            }
        }

        public string m_KZ_ZA
        {
            get
            {
                return (string)_GetI(7);
            }
            set
            {
                _SetI(7, value);
            }
        }

        public object o_KZ_ZA
        {
            set
            {
                _SetI(7, value);
            }
        }

        public string x_KZ_ZA
        {
            get
            {
                return (string)_xGetI(7);
            }
            set
            {
                _xSetI(7, value);
            }
        }

        public string m_INFO
        {
            get
            {
                return (string)_GetI(8);
            }
            set
            {
                _SetI(8, value);
            }
        }

        public object o_INFO
        {
            set
            {
                _SetI(8, value);
            }
        }

        public string x_INFO
        {
            get
            {
                return (string)_xGetI(8);
            }
            set
            {
                _xSetI(8, value);
            }
        }

        /// <summary>
        /// Field 9 is unboxed to double. The boxed value must be exactly a double: null throws
        /// NullReferenceException, and a boxed int, float or decimal throws InvalidCastException.
        /// </summary>
        public double m_MENGE
        {
            get
            {
                return (double)_GetI(9);
            }
            set
            {
                _SetI(9, value);
            }
        }

        public object o_MENGE
        {
            set
            {
                _SetI(9, value);
            }
        }

        public double x_MENGE
        {
            get
            {
                return (double)_xGetI(9);
            }
            set
            {
                _xSetI(9, value);
            }
        }

        /// <summary>
        /// Field 10 is unboxed to bool, with the same exact-type rule as the double fields: null or
        /// any other boxed type makes the getter throw.
        /// </summary>
        public bool m_VERBUCHT
        {
            get
            {
                return (bool)_GetI(10);
            }
            set
            {
                _SetI(10, value);
            }
        }

        public object o_VERBUCHT
        {
            set
            {
                _SetI(10, value);
            }
        }

        public bool x_VERBUCHT
        {
            get
            {
                return (bool)_xGetI(10);
            }
            set
            {
                _xSetI(10, value);
            }
        }

        public double m_EKPREIS
        {
            get
            {
                return (double)_GetI(11);
            }
            set
            {
                _SetI(11, value);
            }
        }

        public object o_EKPREIS
        {
            set
            {
                _SetI(11, value);
            }
        }

        public double x_EKPREIS
        {
            get
            {
                return (double)_xGetI(11);
            }
            set
            {
                _xSetI(11, value);
            }
        }

        public double m_GEBINDE
        {
            get
            {
                return (double)_GetI(12);
            }
            set
            {
                _SetI(12, value);
            }
        }

        public object o_GEBINDE
        {
            set
            {
                _SetI(12, value);
            }
        }

        public double x_GEBINDE
        {
            get
            {
                return (double)_xGetI(12);
            }
            set
            {
                _xSetI(12, value);
            }
        }

        /// <summary>
        /// Index 13 is also column 13 of CLagerbewegungen_Csv, whose setter passes width 8 to
        /// NormalizeString. This wrapper applies no width and leaves length handling to SetI.
        /// </summary>
        public string m_PrjNr
        {
            get
            {
                return (string)_GetI(13);
            }
            set
            {
                _SetI(13, value);
            }
        }

        public object o_PrjNr
        {
            set
            {
                _SetI(13, value);
            }
        }

        public string x_PrjNr
        {
            get
            {
                return (string)_xGetI(13);
            }
            set
            {
                _xSetI(13, value);
            }
        }

        public string m_BelArt
        {
            get
            {
                return (string)_GetI(14);
            }
            set
            {
                _SetI(14, value);
            }
        }

        public object o_BelArt
        {
            set
            {
                _SetI(14, value);
            }
        }

        public string x_BelArt
        {
            get
            {
                return (string)_xGetI(14);
            }
            set
            {
                _xSetI(14, value);
            }
        }

        public string m_BelNr
        {
            get
            {
                return (string)_GetI(15);
            }
            set
            {
                _SetI(15, value);
            }
        }

        public object o_BelNr
        {
            set
            {
                _SetI(15, value);
            }
        }

        public string x_BelNr
        {
            get
            {
                return (string)_xGetI(15);
            }
            set
            {
                _xSetI(15, value);
            }
        }

        public string m_PosRefKey
        {
            get
            {
                return (string)_GetI(16);
            }
            set
            {
                _SetI(16, value);
            }
        }

        public object o_PosRefKey
        {
            set
            {
                _SetI(16, value);
            }
        }

        public string x_PosRefKey
        {
            get
            {
                return (string)_xGetI(16);
            }
            set
            {
                _xSetI(16, value);
            }
        }

        /// <summary>
        /// The getter unboxes a double, so it throws if the stored value is boxed as any other
        /// numeric type.
        /// </summary>
        public double m_Wert
        {
            get
            {
                return (double)_GetI(17);
            }
            set
            {
                _SetI(17, value);
            }
        }

        public object o_Wert
        {
            set
            {
                _SetI(17, value);
            }
        }

        public double x_Wert
        {
            get
            {
                return (double)_xGetI(17);
            }
            set
            {
                _xSetI(17, value);
            }
        }

        /// <summary>
        /// A bool field with the same m_/o_/x_ layout as VERBUCHT at index 18. Its getters throw on
        /// null.
        /// </summary>
        public bool m_ZuBuchen
        {
            get
            {
                return (bool)_GetI(18);
            }
            set
            {
                _SetI(18, value);
            }
        }

        public object o_ZuBuchen
        {
            set
            {
                _SetI(18, value);
            }
        }

        public bool x_ZuBuchen
        {
            get
            {
                return (bool)_xGetI(18);
            }
            set
            {
                _xSetI(18, value);
            }
        }

        public double m_UrsprMenge
        {
            get
            {
                return (double)_GetI(19);
            }
            set
            {
                _SetI(19, value);
            }
        }

        public object o_UrsprMenge
        {
            set
            {
                _SetI(19, value);
            }
        }

        public double x_UrsprMenge
        {
            get
            {
                return (double)_xGetI(19);
            }
            set
            {
                _xSetI(19, value);
            }
        }

        public string m_Bemerkung
        {
            get
            {
                return (string)_GetI(20);
            }
            set
            {
                _SetI(20, value);
            }
        }

        public object o_Bemerkung
        {
            set
            {
                _SetI(20, value);
            }
        }

        public string x_Bemerkung
        {
            get
            {
                return (string)_xGetI(20);
            }
            set
            {
                _xSetI(20, value);
            }
        }

        /// <summary>
        /// Index 21 is handled here as a plain string with no date conversion. The CSV class runs
        /// the same column through DateStr_ODBC in both directions.
        /// </summary>
        public string m_VersDate
        {
            get
            {
                return (string)_GetI(21);
            }
            set
            {
                _SetI(21, value);
            }
        }

        public object o_VersDate
        {
            set
            {
                _SetI(21, value);
            }
        }

        public string x_VersDate
        {
            get
            {
                return (string)_xGetI(21);
            }
            set
            {
                _xSetI(21, value);
            }
        }

        public string m_Bez1
        {
            get
            {
                return (string)_GetI(22);
            }
            set
            {
                _SetI(22, value);
            }
        }

        public object o_Bez1
        {
            set
            {
                _SetI(22, value);
            }
        }

        public string x_Bez1
        {
            get
            {
                return (string)_xGetI(22);
            }
            set
            {
                _xSetI(22, value);
            }
        }

        public string m_Merkmal
        {
            get
            {
                return (string)_GetI(23);
            }
            set
            {
                _SetI(23, value);
            }
        }

        public object o_Merkmal
        {
            set
            {
                _SetI(23, value);
            }
        }

        public string x_Merkmal
        {
            get
            {
                return (string)_xGetI(23);
            }
            set
            {
                _xSetI(23, value);
            }
        }

        public double m_SollBest
        {
            get
            {
                return (double)_GetI(24);
            }
            set
            {
                _SetI(24, value);
            }
        }

        public object o_SollBest
        {
            set
            {
                _SetI(24, value);
            }
        }

        public double x_SollBest
        {
            get
            {
                return (double)_xGetI(24);
            }
            set
            {
                _xSetI(24, value);
            }
        }

        public double m_SollWert
        {
            get
            {
                return (double)_GetI(25);
            }
            set
            {
                _SetI(25, value);
            }
        }

        public object o_SollWert
        {
            set
            {
                _SetI(25, value);
            }
        }

        public double x_SollWert
        {
            get
            {
                return (double)_xGetI(25);
            }
            set
            {
                _xSetI(25, value);
            }
        }

        /// <summary>
        /// The last double field in the sequence, at index 26. The double fields are 9, 11, 12, 17,
        /// 19 and 24 to 26.
        /// </summary>
        public double m_LastInvBes
        {
            get
            {
                return (double)_GetI(26);
            }
            set
            {
                _SetI(26, value);
            }
        }

        public object o_LastInvBes
        {
            set
            {
                _SetI(26, value);
            }
        }

        public double x_LastInvBes
        {
            get
            {
                return (double)_xGetI(26);
            }
            set
            {
                _xSetI(26, value);
            }
        }

        public string m_Lagerort
        {
            get
            {
                return (string)_GetI(27);
            }
            set
            {
                _SetI(27, value);
            }
        }

        public object o_Lagerort
        {
            set
            {
                _SetI(27, value);
            }
        }

        public string x_Lagerort
        {
            get
            {
                return (string)_xGetI(27);
            }
            set
            {
                _xSetI(27, value);
            }
        }

        public string m_Einheit
        {
            get
            {
                return (string)_GetI(28);
            }
            set
            {
                _SetI(28, value);
            }
        }

        public object o_Einheit
        {
            set
            {
                _SetI(28, value);
            }
        }

        public string x_Einheit
        {
            get
            {
                return (string)_xGetI(28);
            }
            set
            {
                _xSetI(28, value);
            }
        }

        /// <summary>
        /// Indices 29 to 31 are the final three bool fields, together with 10 and 18. All five cast
        /// with (bool), so each needs a boxed bool in the inner record.
        /// </summary>
        public bool m_ManSollBes
        {
            get
            {
                return (bool)_GetI(29);
            }
            set
            {
                _SetI(29, value);
            }
        }

        public object o_ManSollBes
        {
            set
            {
                _SetI(29, value);
            }
        }

        public bool x_ManSollBes
        {
            get
            {
                return (bool)_xGetI(29);
            }
            set
            {
                _xSetI(29, value);
            }
        }

        public bool m_ManEkPreis
        {
            get
            {
                return (bool)_GetI(30);
            }
            set
            {
                _SetI(30, value);
            }
        }

        public object o_ManEkPreis
        {
            set
            {
                _SetI(30, value);
            }
        }

        public bool x_ManEkPreis
        {
            get
            {
                return (bool)_xGetI(30);
            }
            set
            {
                _xSetI(30, value);
            }
        }

        public bool m_VerbFibu
        {
            get
            {
                return (bool)_GetI(31);
            }
            set
            {
                _SetI(31, value);
            }
        }

        public object o_VerbFibu
        {
            set
            {
                _SetI(31, value);
            }
        }

        public bool x_VerbFibu
        {
            get
            {
                return (bool)_xGetI(31);
            }
            set
            {
                _xSetI(31, value);
            }
        }

        /// <summary>
        /// Indices 32 and 33 are string fields that the CSV class limits with width 8 before
        /// encoding. Here they are passed through SetI untouched.
        /// </summary>
        public string m_Konto
        {
            get
            {
                return (string)_GetI(32);
            }
            set
            {
                _SetI(32, value);
            }
        }

        public object o_Konto
        {
            set
            {
                _SetI(32, value);
            }
        }

        public string x_Konto
        {
            get
            {
                return (string)_xGetI(32);
            }
            set
            {
                _xSetI(32, value);
            }
        }

        public string m_GKonto
        {
            get
            {
                return (string)_GetI(33);
            }
            set
            {
                _SetI(33, value);
            }
        }

        public object o_GKonto
        {
            set
            {
                _SetI(33, value);
            }
        }

        public string x_GKonto
        {
            get
            {
                return (string)_xGetI(33);
            }
            set
            {
                _xSetI(33, value);
            }
        }

        /// <summary>
        /// Index 34 is the second date-like column, treated as a plain string here just like index
        /// 21.
        /// </summary>
        public string m_BuchDatum
        {
            get
            {
                return (string)_GetI(34);
            }
            set
            {
                _SetI(34, value);
            }
        }

        public object o_BuchDatum
        {
            set
            {
                _SetI(34, value);
            }
        }

        public string x_BuchDatum
        {
            get
            {
                return (string)_xGetI(34);
            }
            set
            {
                _xSetI(34, value);
            }
        }

        public string m_Kladde
        {
            get
            {
                return (string)_GetI(35);
            }
            set
            {
                _SetI(35, value);
            }
        }

        public object o_Kladde
        {
            set
            {
                _SetI(35, value);
            }
        }

        public string x_Kladde
        {
            get
            {
                return (string)_xGetI(35);
            }
            set
            {
                _xSetI(35, value);
            }
        }

        /// <summary>
        /// Index 36 is the highest one a property uses. It matches the last column name in the CSV
        /// class's Attach list.
        /// </summary>
        public string m_NRHW
        {
            get
            {
                return (string)_GetI(36);
            }
            set
            {
                _SetI(36, value);
            }
        }

        public object o_NRHW
        {
            set
            {
                _SetI(36, value);
            }
        }

        public string x_NRHW
        {
            get
            {
                return (string)_xGetI(36);
            }
            set
            {
                _xSetI(36, value);
            }
        }

        /// <summary>
        /// Builds the new wrapper from m_rec.CreateRecord(), so the new record's state comes from
        /// the inner library, not from this instance's field values.
        /// </summary>
        public ILagerbewegungen CreateNewInstance()
        {
            return new CLagerbewegungen(m_rec.CreateRecord());
        }

        /// <summary>
        /// The loop runs from 1 to FieldCount inclusive, matching the 1-based indices above. With
        /// 36 fields it calls _SetI for 1 through 36, and with FieldCount 0 it does nothing. An
        /// empty string is passed even for the fields whose getters cast to double or bool, so what
        /// those fields then hold is decided by the inner SetI.
        /// </summary>
        public void Init()
        {
            int nIndex;
            int nCount = FieldCount; for (nIndex = 1; nIndex <= nCount; nIndex++) { _SetI(nIndex, ""); }
        }
    }
}
