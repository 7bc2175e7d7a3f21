/*
 * Wraps an IsaRecord and exposes it both as the full IsaRecord interface and as typed per-column
 * properties for IKladdenZeile. Every interface member forwards to the single record held in
 * m_rec, so navigation, search, insert, update and export all act on that one record. The typed
 * properties read whatever the record holds after those calls. Columns 1 through 44 each get three
 * properties: m_ goes through GetI and SetI, x_ goes through xGetI and xSetI, and o_ is a
 * write-only setter that accepts any object for SetI. CreateNewInstance builds a further wrapper
 * over a fresh record, and Init writes empty strings into the fields.
 */
using System;
using System.Runtime.CompilerServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// The class holds no state besides m_rec, so two wrappers built over the same record see each
    /// other's changes.
    /// </summary>
    public class CKladdenZeile : IKladdenZeile, IsaRecord
    {
        /// <summary>
        /// m_rec is set once by the constructor and used by every member. The constructor does no
        /// null check, so a null record surfaces only at the first forwarded call, as a
        /// NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec;

        public CKladdenZeile(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// _GetI, _xGetI, _SetI and _xSetI are the helpers that every typed property goes through.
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
        /// SetI takes its value by ref, but pValue is this method's own parameter, so if the record
        /// replaces the value during SetI, the property's caller never sees the change. Values such
        /// as int, double and bool are boxed into the object parameter on the way in.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// FieldCount is read fresh from m_rec on every access, and Init uses it as its loop bound.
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
        /// CurrentKey is forwarded in both directions, so choosing a key here changes it on the
        /// wrapped record for every other holder of that record.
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

        public Object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// Set copies pValue into a local before the ref call. Whatever the record does to that
        /// local stays inside this method, and the caller's pValue is left as passed.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public Object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        /// <summary>
        /// xSet makes the same local copy as Set, so it also never writes back into the caller's
        /// variable.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// The navigation, edit and find methods carry no logic of their own. Their effects, and
        /// results such as the bool from FindFirst or SeekTo, come entirely from m_rec.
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

        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, SetI passes the caller's reference straight through, so a change the record
        /// makes to pValue does reach the caller; xSetI below behaves the same way.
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
        /// pSourceRecord is handed to m_rec as is. When copying from another CKladdenZeile, the
        /// wrapper object itself is passed, not its innerRecord.
        /// </summary>
        public bool CopyBufferFrom(Object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new CKladdenZeile over a record made by m_rec.CreateRecord. Code that only
        /// knows IsaRecord therefore still receives the typed wrapper rather than a bare record.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        /// <summary>
        /// Export and import lines are produced and parsed by m_rec alone, and lTrenner and
        /// bHochkomma are passed through as given.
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
        /// innerRecord exposes the same record object, not a copy, so writes made through it are
        /// visible through this wrapper's properties.
        /// </summary>
        public IsaRecord innerRecord
        {
            get
            {
                return m_rec;
            }
        }

        public string GetKeyExpression(Int32 nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        /// <summary>
        /// Field 1 is read with a direct reference cast. A null stored value comes back as null,
        /// and any non-string value throws InvalidCastException; every string getter below follows
        /// the same rule.
        /// </summary>
        public string m_Code
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }

        /// <summary>
        /// The o_ setters take a plain object and hand it to SetI unchanged, which lets a caller
        /// store a value without first converting it to the column's C# type. They have no getter.
        /// </summary>
        public object o_Code
        {
            set { _SetI(1, value); }
        }

        public string x_Code
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }

        public int m_LfdNr
        {
            // This getter is an unboxing cast, so the record must return a boxed int. A null
            // result throws NullReferenceException, and a boxed long, double or string throws
            // InvalidCastException. The same holds for every int, double and bool getter below.
            get { return (int)_GetI(2); }
            set { _SetI(2, value); }
        }

        public object o_LfdNr
        {
            set { _SetI(2, value); }
        }

        /// <summary>
        /// The x_ properties read through xGetI and write through xSetI instead of GetI and SetI,
        /// with the same casting rules as the m_ properties.
        /// </summary>
        public int x_LfdNr
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, value); }
        }

        public bool m_Joined
        {
            // Field 3 is the only bool column, and m_Joined follows the unboxing rule above.
            get { return (bool)_GetI(3); }
            set { _SetI(3, value); }
        }

        public object o_Joined
        {
            set { _SetI(3, value); }
        }

        public bool x_Joined
        {
            get { return (bool)_xGetI(3); }
            set { _xSetI(3, value); }
        }

        public string m_TransNo
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }

        public object o_TransNo
        {
            set { _SetI(4, value); }
        }

        public string x_TransNo
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }

        public double m_Betrag
        {
            // Fields 5 to 7, like 11, 15, 26, 38 and 39, are doubles and must come back boxed as
            // double. A boxed decimal or float fails the cast even when the number itself would
            // fit.
            get { return (double)_GetI(5); }
            set { _SetI(5, value); }
        }

        public object o_Betrag
        {
            set { _SetI(5, value); }
        }

        public double x_Betrag
        {
            get { return (double)_xGetI(5); }
            set { _xSetI(5, value); }
        }

        public double m_MWSt
        {
            get { return (double)_GetI(6); }
            set { _SetI(6, value); }
        }

        public object o_MWSt
        {
            set { _SetI(6, value); }
        }

        public double x_MWSt
        {
            get { return (double)_xGetI(6); }
            set { _xSetI(6, value); }
        }

        public double m_Netto
        {
            get { return (double)_GetI(7); }
            set { _SetI(7, value); }
        }

        public object o_Netto
        {
            set { _SetI(7, value); }
        }

        public double x_Netto
        {
            get { return (double)_xGetI(7); }
            set { _xSetI(7, value); }
        }

        public string m_Typ
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }

        public object o_Typ
        {
            set { _SetI(8, value); }
        }

        public string x_Typ
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }

        public string m_Kto
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }

        public object o_Kto
        {
            set { _SetI(9, value); }
        }

        public string x_Kto
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }

        public string m_SchlDatev
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }

        public object o_SchlDatev
        {
            set { _SetI(10, value); }
        }

        public string x_SchlDatev
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }

        public double m_UStSatz
        {
            get { return (double)_GetI(11); }
            set { _SetI(11, value); }
        }

        public object o_UStSatz
        {
            set { _SetI(11, value); }
        }

        public double x_UStSatz
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, value); }
        }

        public string m_KtoUSt
        {
            get { return (string)_GetI(12); }
            set { _SetI(12, value); }
        }

        public object o_KtoUSt
        {
            set { _SetI(12, value); }
        }

        public string x_KtoUSt
        {
            get { return (string)_xGetI(12); }
            set { _xSetI(12, value); }
        }

        public string m_GK_Typ
        {
            get { return (string)_GetI(13); }
            set { _SetI(13, value); }
        }

        public object o_GK_Typ
        {
            set { _SetI(13, value); }
        }

        public string x_GK_Typ
        {
            get { return (string)_xGetI(13); }
            set { _xSetI(13, value); }
        }

        public string m_GK_Kto
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }

        public object o_GK_Kto
        {
            set { _SetI(14, value); }
        }

        public string x_GK_Kto
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }

        public double m_GK_UStSatz
        {
            get { return (double)_GetI(15); }
            set { _SetI(15, value); }
        }

        public object o_GK_UStSatz
        {
            set { _SetI(15, value); }
        }

        public double x_GK_UStSatz
        {
            get { return (double)_xGetI(15); }
            set { _xSetI(15, value); }
        }

        public string m_GK_KtoUSt
        {
            get { return (string)_GetI(16); }
            set { _SetI(16, value); }
        }

        public object o_GK_KtoUSt
        {
            set { _SetI(16, value); }
        }

        public string x_GK_KtoUSt
        {
            get { return (string)_xGetI(16); }
            set { _xSetI(16, value); }
        }

        public string m_PrjNr
        {
            get { return (string)_GetI(17); }
            set { _SetI(17, value); }
        }

        public object o_PrjNr
        {
            set { _SetI(17, value); }
        }

        public string x_PrjNr
        {
            get { return (string)_xGetI(17); }
            set { _xSetI(17, value); }
        }

        public string m_BelArt
        {
            get { return (string)_GetI(18); }
            set { _SetI(18, value); }
        }

        public object o_BelArt
        {
            set { _SetI(18, value); }
        }

        public string x_BelArt
        {
            get { return (string)_xGetI(18); }
            set { _xSetI(18, value); }
        }

        public string m_BelNr
        {
            get { return (string)_GetI(19); }
            set { _SetI(19, value); }
        }

        public object o_BelNr
        {
            set { _SetI(19, value); }
        }

        public string x_BelNr
        {
            get { return (string)_xGetI(19); }
            set { _xSetI(19, value); }
        }

        public string m_ExtBelNr
        {
            get { return (string)_GetI(20); }
            set { _SetI(20, value); }
        }

        public object o_ExtBelNr
        {
            set { _SetI(20, value); }
        }

        public string x_ExtBelNr
        {
            get { return (string)_xGetI(20); }
            set { _xSetI(20, value); }
        }

        public string m_Kst
        {
            get { return (string)_GetI(21); }
            set { _SetI(21, value); }
        }

        public object o_Kst
        {
            set { _SetI(21, value); }
        }

        public string x_Kst
        {
            get { return (string)_xGetI(21); }
            set { _xSetI(21, value); }
        }

        public string m_Ktr
        {
            get { return (string)_GetI(22); }
            set { _SetI(22, value); }
        }

        public object o_Ktr
        {
            set { _SetI(22, value); }
        }

        public string x_Ktr
        {
            get { return (string)_xGetI(22); }
            set { _xSetI(22, value); }
        }

        public string m_BuText
        {
            get { return (string)_GetI(23); }
            set { _SetI(23, value); }
        }

        public object o_BuText
        {
            set { _SetI(23, value); }
        }

        public string x_BuText
        {
            get { return (string)_xGetI(23); }
            set { _xSetI(23, value); }
        }

        /// <summary>
        /// Fields 24 and 25 are int columns, as are 2, 32, 35 and 42, all read with the same strict
        /// unboxing.
        /// </summary>
        public int m_Faellig
        {
            get { return (int)_GetI(24); }
            set { _SetI(24, value); }
        }

        public object o_Faellig
        {
            set { _SetI(24, value); }
        }

        public int x_Faellig
        {
            get { return (int)_xGetI(24); }
            set { _xSetI(24, value); }
        }

        public int m_SkoFrist
        {
            get { return (int)_GetI(25); }
            set { _SetI(25, value); }
        }

        public object o_SkoFrist
        {
            set { _SetI(25, value); }
        }

        public int x_SkoFrist
        {
            get { return (int)_xGetI(25); }
            set { _xSetI(25, value); }
        }

        public double m_SkoSatz
        {
            get { return (double)_GetI(26); }
            set { _SetI(26, value); }
        }

        public object o_SkoSatz
        {
            set { _SetI(26, value); }
        }

        public double x_SkoSatz
        {
            get { return (double)_xGetI(26); }
            set { _xSetI(26, value); }
        }

        public string m_Name1
        {
            get { return (string)_GetI(27); }
            set { _SetI(27, value); }
        }

        public object o_Name1
        {
            set { _SetI(27, value); }
        }

        public string x_Name1
        {
            get { return (string)_xGetI(27); }
            set { _xSetI(27, value); }
        }

        public string m_Name2
        {
            get { return (string)_GetI(28); }
            set { _SetI(28, value); }
        }

        public object o_Name2
        {
            set { _SetI(28, value); }
        }

        public string x_Name2
        {
            get { return (string)_xGetI(28); }
            set { _xSetI(28, value); }
        }

        public string m_Strasse
        {
            get { return (string)_GetI(29); }
            set { _SetI(29, value); }
        }

        public object o_Strasse
        {
            set { _SetI(29, value); }
        }

        public string x_Strasse
        {
            get { return (string)_xGetI(29); }
            set { _xSetI(29, value); }
        }

        public string m_Plz
        {
            get { return (string)_GetI(30); }
            set { _SetI(30, value); }
        }

        public object o_Plz
        {
            set { _SetI(30, value); }
        }

        public string x_Plz
        {
            get { return (string)_xGetI(30); }
            set { _xSetI(30, value); }
        }

        public string m_Ort
        {
            get { return (string)_GetI(31); }
            set { _SetI(31, value); }
        }

        public object o_Ort
        {
            set { _SetI(31, value); }
        }

        public string x_Ort
        {
            get { return (string)_xGetI(31); }
            set { _xSetI(31, value); }
        }

        public int m_VkzExport
        {
            get { return (int)_GetI(32); }
            set { _SetI(32, value); }
        }

        public object o_VkzExport
        {
            set { _SetI(32, value); }
        }

        public int x_VkzExport
        {
            get { return (int)_xGetI(32); }
            set { _xSetI(32, value); }
        }

        /// <summary>
        /// BuchDatum and BelegDatum are handled as strings, not DateTime. This class casts them to
        /// string and does no date parsing.
        /// </summary>
        public string m_BuchDatum
        {
            get { return (string)_GetI(33); }
            set { _SetI(33, value); }
        }

        public object o_BuchDatum
        {
            set { _SetI(33, value); }
        }

        public string x_BuchDatum
        {
            get { return (string)_xGetI(33); }
            set { _xSetI(33, value); }
        }

        public string m_BelegDatum
        {
            get { return (string)_GetI(34); }
            set { _SetI(34, value); }
        }

        public object o_BelegDatum
        {
            set { _SetI(34, value); }
        }

        public string x_BelegDatum
        {
            get { return (string)_xGetI(34); }
            set { _xSetI(34, value); }
        }

        public int m_Purpose
        {
            get { return (int)_GetI(35); }
            set { _SetI(35, value); }
        }

        public object o_Purpose
        {
            set { _SetI(35, value); }
        }

        public int x_Purpose
        {
            get { return (int)_xGetI(35); }
            set { _xSetI(35, value); }
        }

        public string m_Vorgang
        {
            get { return (string)_GetI(36); }
            set { _SetI(36, value); }
        }

        public object o_Vorgang
        {
            set { _SetI(36, value); }
        }

        public string x_Vorgang
        {
            get { return (string)_xGetI(36); }
            set { _xSetI(36, value); }
        }

        public string m_AusglFuer
        {
            get { return (string)_GetI(37); }
            set { _SetI(37, value); }
        }

        public object o_AusglFuer
        {
            set { _SetI(37, value); }
        }

        public string x_AusglFuer
        {
            get { return (string)_xGetI(37); }
            set { _xSetI(37, value); }
        }

        public double m_AusglBetr
        {
            get { return (double)_GetI(38); }
            set { _SetI(38, value); }
        }

        public object o_AusglBetr
        {
            set { _SetI(38, value); }
        }

        public double x_AusglBetr
        {
            get { return (double)_xGetI(38); }
            set { _xSetI(38, value); }
        }

        public double m_AusglSkon
        {
            get { return (double)_GetI(39); }
            set { _SetI(39, value); }
        }

        public object o_AusglSkon
        {
            set { _SetI(39, value); }
        }

        public double x_AusglSkon
        {
            get { return (double)_xGetI(39); }
            set { _xSetI(39, value); }
        }

        public string m_AusglKto
        {
            get { return (string)_GetI(40); }
            set { _SetI(40, value); }
        }

        public object o_AusglKto
        {
            set { _SetI(40, value); }
        }

        public string x_AusglKto
        {
            get { return (string)_xGetI(40); }
            set { _xSetI(40, value); }
        }

        public string m_AusglSKto
        {
            get { return (string)_GetI(41); }
            set { _SetI(41, value); }
        }

        public object o_AusglSKto
        {
            set { _SetI(41, value); }
        }

        public string x_AusglSKto
        {
            get { return (string)_xGetI(41); }
            set { _xSetI(41, value); }
        }

        public int m_DatumsTyp
        {
            get { return (int)_GetI(42); }
            set { _SetI(42, value); }
        }

        public object o_DatumsTyp
        {
            set { _SetI(42, value); }
        }

        public int x_DatumsTyp
        {
            get { return (int)_xGetI(42); }
            set { _xSetI(42, value); }
        }

        /// <summary>
        /// Field 44, AttName, is the highest index with a typed property. A new column would need
        /// its own m_, o_ and x_ trio at the next index.
        /// </summary>
        public string m_AttStamp
        {
            get { return (string)_GetI(43); }
            set { _SetI(43, value); }
        }

        public object o_AttStamp
        {
            set { _SetI(43, value); }
        }

        public string x_AttStamp
        {
            get { return (string)_xGetI(43); }
            set { _xSetI(43, value); }
        }

        public string m_AttName
        {
            get { return (string)_GetI(44); }
            set { _SetI(44, value); }
        }

        public object o_AttName
        {
            set { _SetI(44, value); }
        }

        public string x_AttName
        {
            get { return (string)_xGetI(44); }
            set { _xSetI(44, value); }
        }

        /// <summary>
        /// The new record comes from m_rec.CreateRecord, so the wrapped record itself makes it. The
        /// current wrapper and its record are left untouched.
        /// </summary>
        public IKladdenZeile CreateNewInstance()
        {
            return new CKladdenZeile(m_rec.CreateRecord());
        }

        /// <summary>
        /// Init starts at index 1, so field 0 is never written, and the loop bound includes
        /// FieldCount itself. For example, a record reporting a FieldCount of 44 gets indices 1
        /// through 44 set.
        /// </summary>
        public void Init()
        {
            for (int nI = 1; nI <= FieldCount; nI++)
            {
                // The empty string is passed as an object even for int, double and bool fields.
                // Reading such a field back with its typed m_ getter succeeds only if the record
                // then stores a value of the column's own type.
                _SetI(nI, "");
            }
        }
    }
}
