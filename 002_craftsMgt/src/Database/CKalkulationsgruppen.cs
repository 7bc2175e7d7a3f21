/*
 * Wraps an IsaRecord supplied by the caller and forwards every IsaRecord member to it, so cursor,
 * buffer and key state all live in that one inner object. On top of the forwarding it adds typed
 * access to fields 1 to 9. Each field has an m_ property read and written through GetI/SetI, a
 * write-only o_ property that takes any object, and an x_ property that goes through xGetI/xSetI.
 * Navigation calls such as GoTop or FindFirst reposition the inner record, and the typed getters
 * then read whatever record is current.
 */
using saRecordLib;


namespace craftsMgt.Database;

public class CKalkulationsgruppen : IKalkulationsgruppen, IsaRecord
{
    /// <summary>
    /// The wrapped record; every member of this class reads or changes its state, and it is not
    /// replaced after construction.
    /// </summary>
    protected IsaRecord m_rec;

    /// <summary>
    /// Stores the given record without checking it, so a null argument only shows up later as a
    /// NullReferenceException on the first forwarded call.
    /// </summary>
    public CKalkulationsgruppen(IsaRecord rec)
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
    /// pValue is a by-value parameter, so anything SetI writes back through its ref argument stays
    /// inside this method and never reaches the caller.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

    protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

    public int FieldCount { get { return m_rec.FieldCount; } }

    public int KeyCount { get { return m_rec.KeyCount; } }

    public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }

    public int Recno { get { return m_rec.Recno; } }

    public int BufferAddr { get { return m_rec.BufferAddr; } }

    public int DbHandle { get { return m_rec.DbHandle; } }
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
    /// Copies pValue into a local before the ref call, so changes the inner Set makes to its
    /// argument are not passed back to the caller's variable. SetI and xSetI below instead pass the
    /// caller's own reference straight through.
    /// </summary>
    public void Set(string bsName, ref object pValue)
        {
            object oValue = pValue;
            m_rec.Set(bsName, ref oValue);
        }

    public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

    public void xSet(string bsName, ref object pValue)
        {
            object oValue = pValue;
            m_rec.xSet(bsName, ref oValue);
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

    /// <summary>
    /// The setter ignores the assigned value; reading always returns the inner record's table name.
    /// </summary>
    public string TableName { get { return m_rec.TableName; } set { } }

    public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

    /// <summary>
    /// Returns a new CKalkulationsgruppen around a fresh inner record rather than the inner record
    /// itself, so callers using the IsaRecord interface keep getting the typed wrapper.
    /// </summary>
    public IsaRecord CreateRecord()
        {
            return this.CreateNewInstance();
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

    public IsaRecord innerRecord { get { return m_rec; } }

    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    /// <summary>
    /// Field 1 as a string; the cast throws InvalidCastException if GetI returns a non-string
    /// object, while a null result passes through as null.
    /// </summary>
    public string m_Nr
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }

    public object o_Nr
        {
            set { _SetI(1, value); }
        }

    public string x_Nr
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }

    /// <summary>
    /// Field 2 unboxed to double; the getter throws if the stored value is null or a boxed type
    /// other than double, for example a boxed int.
    /// </summary>
    public double m_VhMat
        {
            get { return (double)_GetI(2); }
            set { _SetI(2, value); }
        }

    /// <summary>
    /// Write-only variant that hands any object to SetI, for values not already typed as double.
    /// </summary>
    public object o_VhMat
        {
            set { _SetI(2, value); }
        }

    public double x_VhMat
        {
            get { return (double)_xGetI(2); }
            set { _xSetI(2, value); }
        }

    public double m_VhLohn
        {
            get { return (double)_GetI(3); }
            set { _SetI(3, value); }
        }

    public object o_VhLohn
        {
            set { _SetI(3, value); }
        }

    public double x_VhLohn
        {
            get { return (double)_xGetI(3); }
            set { _xSetI(3, value); }
        }

    public double m_VhFremd
        {
            get { return (double)_GetI(4); }
            set { _SetI(4, value); }
        }

    public object o_VhFremd
        {
            set { _SetI(4, value); }
        }

    public double x_VhFremd
        {
            get { return (double)_xGetI(4); }
            set { _xSetI(4, value); }
        }

    public double m_VhNe
        {
            get { return (double)_GetI(5); }
            set { _SetI(5, value); }
        }

    public object o_VhNe
        {
            set { _SetI(5, value); }
        }

    public double x_VhNe
        {
            get { return (double)_xGetI(5); }
            set { _xSetI(5, value); }
        }

    public double m_VhSonst
        {
            get { return (double)_GetI(6); }
            set { _SetI(6, value); }
        }

    public object o_VhSonst
        {
            set { _SetI(6, value); }
        }

    public double x_VhSonst
        {
            get { return (double)_xGetI(6); }
            set { _xSetI(6, value); }
        }

    /// <summary>
    /// Field 7 is the only string field besides field 1; fields 2 to 6, 8 and 9 are doubles.
    /// </summary>
    public string m_Name
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }

    public object o_Name
        {
            set { _SetI(7, value); }
        }

    public string x_Name
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }

    public double m_LohnAnt1
        {
            get { return (double)_GetI(8); }
            set { _SetI(8, value); }
        }

    public object o_LohnAnt1
        {
            set { _SetI(8, value); }
        }

    public double x_LohnAnt1
        {
            get { return (double)_xGetI(8); }
            set { _xSetI(8, value); }
        }

    public double m_LohnAnt2
        {
            get { return (double)_GetI(9); }
            set { _SetI(9, value); }
        }

    public object o_LohnAnt2
        {
            set { _SetI(9, value); }
        }

    public double x_LohnAnt2
        {
            get { return (double)_xGetI(9); }
            set { _xSetI(9, value); }
        }

    /// <summary>
    /// Wraps the record produced by the inner CreateRecord in a new CKalkulationsgruppen; this
    /// instance's m_rec is left untouched.
    /// </summary>
    public IKalkulationsgruppen CreateNewInstance()
        {
            return new CKalkulationsgruppen((IsaRecord)this.m_rec.CreateRecord());
        }

    /// <summary>
    /// Writes an empty string into every field from 1 through FieldCount, the same 1-based range
    /// the typed properties use, so the double fields receive the same empty string as the string
    /// fields.
    /// </summary>
    public void Init()
        {
            int num = this.FieldCount;
            for (int nFieldIndex = 1; nFieldIndex <= num; ++nFieldIndex)
                this._SetI(nFieldIndex, "");
        }
}
