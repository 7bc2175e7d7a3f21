/*
 * Wraps an saRecordLib.IsaRecord so one record can be used both through the generic IsaRecord
 * interface and through IWartungsTermine's typed properties. Every IsaRecord member forwards
 * unchanged to the wrapped m_rec. Cursor position, buffer contents and key selection therefore
 * live only in that inner record and are shared with anyone else holding it. The typed properties
 * address fields 1 to 5 by fixed index. The m_ members go through GetI/SetI, the x_ members
 * through xGetI/xSetI, and the write-only o_ members take an untyped value for SetI.
 */
namespace craftsMgt.Database;

public class CWartungsTermine : IWartungsTermine, saRecordLib.IsaRecord
{
    /// <summary>
    /// Inner record that every call is delegated to. It is set once by the constructor and never
    /// replaced, and it is not checked for null, so a null record fails with NullReferenceException
    /// on first use.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;

    public CWartungsTermine(saRecordLib.IsaRecord rec)
    {
        m_rec = rec;
    }

    /// <summary>
    /// Returns the raw boxed field value. The typed getters unbox it, so the stored type must match
    /// exactly: a boxed long in field 1 makes m_Type throw InvalidCastException.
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
    /// pValue arrives by value, so passing it by ref lets the inner record change only this local
    /// parameter, never a caller's variable.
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
    /// Reads and writes pass straight through, so changing the key here changes it for every holder
    /// of the inner record.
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
    /// Copies pValue into a local before the call, so anything the inner record writes back through
    /// its ref parameter is dropped and the caller's variable stays as passed. SetI and xSetI below
    /// pass the caller's ref through instead.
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

    /// <summary>
    /// Public index-based access behaves like the protected helpers, except that SetI and xSetI
    /// forward the caller's ref unchanged.
    /// </summary>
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
    /// The setter is empty, so assigned names are discarded and the getter always reports the inner
    /// record's table name.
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
    /// Returns a new typed wrapper rather than the bare record from m_rec.CreateRecord, so callers
    /// using the IsaRecord interface still get a CWartungsTermine.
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
    /// Hands out m_rec itself, not a copy, so callers can work on the record without going through
    /// this wrapper.
    /// </summary>
    public saRecordLib.IsaRecord innerRecord => m_rec;

    public string GetKeyExpression(int nIndex)
    {
        return m_rec.GetKeyExpression(nIndex);
    }

    /// <summary>
    /// Field 1. The getter unboxes to int, and the setter boxes the int before calling SetI.
    /// </summary>
    public int m_Type
    {
        get => (int)_GetI(1);
        set => _SetI(1, value);
    }

    /// <summary>
    /// Write-only variant that stores any object without forcing it to int. Reading it back through
    /// m_Type still requires a boxed int.
    /// </summary>
    public object o_Type
    {
        set => _SetI(1, value);
    }

    /// <summary>
    /// Same index 1 as m_Type, reached through xGetI/xSetI instead of GetI/SetI.
    /// </summary>
    public int x_Type
    {
        get => (int)_xGetI(1);
        set => _xSetI(1, value);
    }

    public int m_RefIdent
    {
        get => (int)_GetI(2);
        set => _SetI(2, value);
    }

    public object o_RefIdent
    {
        set => _SetI(2, value);
    }

    public int x_RefIdent
    {
        get => (int)_xGetI(2);
        set => _xSetI(2, value);
    }

    /// <summary>
    /// Field 3 is held as a string. The cast returns null if the field value is null and throws if
    /// it holds a non-string.
    /// </summary>
    public string m_RefDatum
    {
        get => (string)_GetI(3);
        set => _SetI(3, value);
    }

    public object o_RefDatum
    {
        set => _SetI(3, value);
    }

    public string x_RefDatum
    {
        get => (string)_xGetI(3);
        set => _xSetI(3, value);
    }

    public int m_RefLfdNr
    {
        get => (int)_GetI(4);
        set => _SetI(4, value);
    }

    public object o_RefLfdNr
    {
        set => _SetI(4, value);
    }

    public int x_RefLfdNr
    {
        get => (int)_xGetI(4);
        set => _xSetI(4, value);
    }

    public string m_TerminId
    {
        get => (string)_GetI(5);
        set => _SetI(5, value);
    }

    public object o_TerminId
    {
        set => _SetI(5, value);
    }

    public string x_TerminId
    {
        get => (string)_xGetI(5);
        set => _xSetI(5, value);
    }

    /// <summary>
    /// Wraps whatever record m_rec.CreateRecord produces in a new CWartungsTermine.
    /// </summary>
    public IWartungsTermine CreateNewInstance()
    {
        return new CWartungsTermine(m_rec.CreateRecord());
    }

    /// <summary>
    /// Sets every field from 1 through FieldCount inclusive to an empty string via SetI. With
    /// FieldCount 5 that is SetI(1, "") through SetI(5, ""); with FieldCount 0 nothing is written,
    /// and index 0 is never touched.
    /// </summary>
    public void Init()
    {
        for (var nIndex = 1; nIndex <= FieldCount; nIndex++) _SetI(nIndex, "");
    }
}
