/*
 * Wraps an saRecordLib.IsaRecord as an IWartungsTurnus, passing every generic record operation
 * unchanged to the inner record and layering eight typed fields over indexes 1 to 8. All row
 * state, cursor position and keys belong to the inner record, so this class only adds a typed
 * view. Fields 1, 3 and 4 are int, 2 is string, 5 to 7 are bool, and 8 is double. Each field has
 * m_ (GetI/SetI), x_ (xGetI/xSetI) and write-only o_ accessors over the same index.
 */
namespace craftsMgt.Database;

public class CWartungsTurnus : IWartungsTurnus, saRecordLib.IsaRecord
{
    /// <summary>
    /// Set once in the constructor; no method here reassigns it.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;

    public CWartungsTurnus(saRecordLib.IsaRecord rec)
    {
        m_rec = rec;
    }

    protected object _GetI(int nFieldIndex)
    {
        return m_rec.GetI(nFieldIndex);
    }

    /// <summary>
    /// Twin of _GetI for the x-prefixed access path; both address the same field indexes.
    /// </summary>
    protected object _xGetI(int nFieldIndex)
    {
        return m_rec.xGetI(nFieldIndex);
    }

    protected void _SetI(int nFieldIndex, object pValue)
    {
        m_rec.SetI(nFieldIndex, ref pValue);
    }

    /// <summary>
    /// Passes its own parameter by ref, so the inner record cannot alter the caller's variable.
    /// </summary>
    protected void _xSetI(int nFieldIndex, object pValue)
    {
        m_rec.xSetI(nFieldIndex, ref pValue);
    }

    /// <summary>
    /// Counts come from the inner record, not from the eight typed properties declared below.
    /// </summary>
    public int FieldCount => m_rec.FieldCount;

    public int KeyCount => m_rec.KeyCount;

    public int CurrentKey
    {
        get => m_rec.CurrentKey;
        set => m_rec.CurrentKey = value;
    }

    public int Recno => m_rec.Recno;

    public int BufferAddr => m_rec.BufferAddr;

    public int DbHandle => m_rec.DbHandle;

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
    /// Copies the argument first, so changes the inner record makes to its ref parameter are lost.
    /// SetI and xSetI do not copy.
    /// </summary>
    public void Set(string bsName, ref object pValue)
    {
        var value = pValue;
        m_rec.Set(bsName, ref value);
    }

    public object xGet(string bsName)
    {
        return m_rec.xGet(bsName);
    }

    public void xSet(string bsName, ref object pValue)
    {
        var value = pValue;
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

    /// <summary>
    /// Update, Insert and Delete act on the same inner record that the typed setters write through.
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
    /// The setter ignores its value, so the name is always the inner record's.
    /// </summary>
    public string TableName
    {
        get => m_rec.TableName;
        set { }
    }

    public bool CopyBufferFrom(object pSourceRecord)
    {
        return m_rec.CopyBufferFrom(pSourceRecord);
    }

    /// <summary>
    /// Returns a CWartungsTurnus around a freshly created inner record, keeping the typed view for
    /// IsaRecord callers.
    /// </summary>
    public saRecordLib.IsaRecord CreateRecord()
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

    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner,
        bool bHochkomma)
    {
        return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    /// <summary>
    /// The same instance as m_rec, so changes made through it are visible through this wrapper.
    /// </summary>
    public saRecordLib.IsaRecord innerRecord => m_rec;

    public string GetKeyExpression(int nIndex)
    {
        return m_rec.GetKeyExpression(nIndex);
    }

    public int m_AnlagenId
    {
        get => (int)_GetI(1);
        set => _SetI(1, value);
    }

    public object o_AnlagenId
    {
        set => _SetI(1, value);
    }

    public int x_AnlagenId
    {
        get => (int)_xGetI(1);
        set => _xSetI(1, value);
    }

    /// <summary>
    /// Field 2 is a string, unlike the numeric fields around it; a null field value is returned as
    /// null.
    /// </summary>
    public string m_Monat
    {
        get => (string)_GetI(2);
        set => _SetI(2, value);
    }

    public object o_Monat
    {
        set => _SetI(2, value);
    }

    public string x_Monat
    {
        get => (string)_xGetI(2);
        set => _xSetI(2, value);
    }

    /// <summary>
    /// Fields 3 and 4 unbox to int, so a value stored as another numeric type, such as a boxed
    /// short, throws on read.
    /// </summary>
    public int m_BeginnJahr
    {
        get => (int)_GetI(3);
        set => _SetI(3, value);
    }

    public object o_BeginnJahr
    {
        set => _SetI(3, value);
    }

    public int x_BeginnJahr
    {
        get => (int)_xGetI(3);
        set => _xSetI(3, value);
    }

    public int m_Turnus
    {
        get => (int)_GetI(4);
        set => _SetI(4, value);
    }

    public object o_Turnus
    {
        set => _SetI(4, value);
    }

    public int x_Turnus
    {
        get => (int)_xGetI(4);
        set => _xSetI(4, value);
    }

    public bool m_Gross
    {
        get => (bool)_GetI(5);
        set => _SetI(5, value);
    }

    public object o_Gross
    {
        set => _SetI(5, value);
    }

    public bool x_Gross
    {
        get => (bool)_xGetI(5);
        set => _xSetI(5, value);
    }

    public bool m_Klein
    {
        get => (bool)_GetI(6);
        set => _SetI(6, value);
    }

    public object o_Klein
    {
        set => _SetI(6, value);
    }

    public bool x_Klein
    {
        get => (bool)_xGetI(6);
        set => _xSetI(6, value);
    }

    /// <summary>
    /// Field 7 is a bool and field 8 a double. Each getter throws InvalidCastException if the boxed
    /// type differs.
    /// </summary>
    public bool m_Pauschal
    {
        get => (bool)_GetI(7);
        set => _SetI(7, value);
    }

    public object o_Pauschal
    {
        set => _SetI(7, value);
    }

    public bool x_Pauschal
    {
        get => (bool)_xGetI(7);
        set => _xSetI(7, value);
    }

    public double m_Pauschale
    {
        get => (double)_GetI(8);
        set => _SetI(8, value);
    }

    public object o_Pauschale
    {
        set => _SetI(8, value);
    }

    public double x_Pauschale
    {
        get => (double)_xGetI(8);
        set => _xSetI(8, value);
    }

    /// <summary>
    /// Each call creates a new inner record through m_rec.CreateRecord and a new wrapper around it.
    /// </summary>
    public IWartungsTurnus CreateNewInstance()
    {
        return new CWartungsTurnus(m_rec.CreateRecord());
    }

    /// <summary>
    /// Loops from 1 up to and including FieldCount, setting each field to an empty string. The
    /// bools at 5 to 7 and the double at 8 also receive a string, and how they store it is up to
    /// the inner record.
    /// </summary>
    public void Init()
    {
        for (var nIndex = 1; nIndex <= FieldCount; nIndex++) _SetI(nIndex, "");
    }
}
