/*
 * Adapts an saRecordLib.IsaRecord to IWartungsTodo by forwarding every IsaRecord member unchanged
 * to the wrapped record and adding typed properties for fields 1 to 12. Navigation, search,
 * insert, update and delete all act on the inner record's own buffer and position, so typed reads
 * reflect whatever row that record currently holds. Each field has three accessors: m_ through
 * GetI/SetI, x_ through xGetI/xSetI, and a write-only o_ that stores an untyped value. Fields 1, 2
 * and 7 are int, 3 to 5 are bool, 6 is double, and 8 to 12 are string.
 */
namespace craftsMgt.Database;

public class CWartungsTodo : IWartungsTodo, saRecordLib.IsaRecord
{
    /// <summary>
    /// The only state this wrapper holds. Two wrappers built on the same record see the same buffer
    /// and cursor.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;

    public CWartungsTodo(saRecordLib.IsaRecord rec)
    {
        m_rec = rec;
    }

    /// <summary>
    /// Raw access used by the typed getters. Values come back boxed and must be unboxed to exactly
    /// the property's type.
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
    /// The value arrives by value, so the ref passed on exposes only this local parameter to the
    /// inner record.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue)
    {
        m_rec.SetI(nFieldIndex, ref pValue);
    }

    protected void _xSetI(int nFieldIndex, object pValue)
    {
        m_rec.xSetI(nFieldIndex, ref pValue);
    }

    public int FieldCount => m_rec.FieldCount;

    public int KeyCount => m_rec.KeyCount;

    /// <summary>
    /// Forwarded in both directions with no range check, so whatever the inner record accepts as a
    /// key index is what applies.
    /// </summary>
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
    /// The local copy means a write-back through the ref parameter never reaches the caller, unlike
    /// SetI and xSetI, which pass the caller's reference straight on.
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

    /// <summary>
    /// Cursor moves change which row the typed properties read and write, since they all go through
    /// the inner record.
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
    /// Search results come directly from the inner record; no result or position is cached in this
    /// wrapper.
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
    /// The setter discards its value, so the table name is read-only in effect.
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
    /// Wraps the newly created record in a CWartungsTodo so interface callers receive the typed
    /// wrapper.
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

    public int m_PosNr
    {
        get => (int)_GetI(2);
        set => _SetI(2, value);
    }

    public object o_PosNr
    {
        set => _SetI(2, value);
    }

    public int x_PosNr
    {
        get => (int)_xGetI(2);
        set => _xSetI(2, value);
    }

    /// <summary>
    /// Boolean field. A stored value that is not a boxed bool, such as an int 0 or 1, makes the
    /// getter throw InvalidCastException.
    /// </summary>
    public bool m_Gross
    {
        get => (bool)_GetI(3);
        set => _SetI(3, value);
    }

    public object o_Gross
    {
        set => _SetI(3, value);
    }

    public bool x_Gross
    {
        get => (bool)_xGetI(3);
        set => _xSetI(3, value);
    }

    public bool m_Klein
    {
        get => (bool)_GetI(4);
        set => _SetI(4, value);
    }

    public object o_Klein
    {
        set => _SetI(4, value);
    }

    public bool x_Klein
    {
        get => (bool)_xGetI(4);
        set => _xSetI(4, value);
    }

    public bool m_Bedarf
    {
        get => (bool)_GetI(5);
        set => _SetI(5, value);
    }

    public object o_Bedarf
    {
        set => _SetI(5, value);
    }

    public bool x_Bedarf
    {
        get => (bool)_xGetI(5);
        set => _xSetI(5, value);
    }

    /// <summary>
    /// Unboxes to double, so a boxed float or decimal in field 6 throws instead of converting.
    /// </summary>
    public double m_Menge
    {
        get => (double)_GetI(6);
        set => _SetI(6, value);
    }

    public object o_Menge
    {
        set => _SetI(6, value);
    }

    public double x_Menge
    {
        get => (double)_xGetI(6);
        set => _xSetI(6, value);
    }

    public int m_Einheit
    {
        get => (int)_GetI(7);
        set => _SetI(7, value);
    }

    public object o_Einheit
    {
        set => _SetI(7, value);
    }

    public int x_Einheit
    {
        get => (int)_xGetI(7);
        set => _xSetI(7, value);
    }

    /// <summary>
    /// Strings 8 to 12 are plain casts, so a null field value comes back as null rather than an
    /// empty string.
    /// </summary>
    public string m_Lkz
    {
        get => (string)_GetI(8);
        set => _SetI(8, value);
    }

    public object o_Lkz
    {
        set => _SetI(8, value);
    }

    public string x_Lkz
    {
        get => (string)_xGetI(8);
        set => _xSetI(8, value);
    }

    public string m_ArtNr
    {
        get => (string)_GetI(9);
        set => _SetI(9, value);
    }

    public object o_ArtNr
    {
        set => _SetI(9, value);
    }

    public string x_ArtNr
    {
        get => (string)_xGetI(9);
        set => _xSetI(9, value);
    }

    public string m_Bez1
    {
        get => (string)_GetI(10);
        set => _SetI(10, value);
    }

    public object o_Bez1
    {
        set => _SetI(10, value);
    }

    public string x_Bez1
    {
        get => (string)_xGetI(10);
        set => _xSetI(10, value);
    }

    public string m_Bez2
    {
        get => (string)_GetI(11);
        set => _SetI(11, value);
    }

    public object o_Bez2
    {
        set => _SetI(11, value);
    }

    public string x_Bez2
    {
        get => (string)_xGetI(11);
        set => _xSetI(11, value);
    }

    public string m_Merkmal
    {
        get => (string)_GetI(12);
        set => _SetI(12, value);
    }

    public object o_Merkmal
    {
        set => _SetI(12, value);
    }

    public string x_Merkmal
    {
        get => (string)_xGetI(12);
        set => _xSetI(12, value);
    }

    /// <summary>
    /// The returned wrapper holds whatever record m_rec.CreateRecord produced, not m_rec itself.
    /// </summary>
    public IWartungsTodo CreateNewInstance()
    {
        return new CWartungsTodo(m_rec.CreateRecord());
    }

    /// <summary>
    /// Writes an empty string into every index from 1 to FieldCount, including the bool and double
    /// fields; if FieldCount is 12, that is twelve SetI calls. How a non-string field stores the
    /// empty string is up to the inner record.
    /// </summary>
    public void Init()
    {
        for (var nIndex = 1; nIndex <= FieldCount; nIndex++) _SetI(nIndex, "");
    }
}
