/*
 * Presents an saRecordLib.IsaRecord as an ItempRebLines. All IsaRecord members are delegated one
 * to one to m_rec, and typed properties read and write fields 1 to 11 by fixed index. The typed
 * properties hold no state of their own; they act on the current row of the wrapped record.
 * Positioning with GoTop, GoNext, SeekTo or the Find methods therefore decides which row they see.
 * CreateRecord and CreateNewInstance build a fresh wrapper around a new record from the wrapped
 * one, and Init blanks every field.
 */
namespace craftsMgt.Database
{
  public class CtempRebLines : ItempRebLines
  {
    /// <summary>
    /// The only reference to the data. Every member below goes through it, and innerRecord returns
    /// it as is.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;
    public CtempRebLines(saRecordLib.IsaRecord rec)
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
    /// The value parameter is a local copy, so passing it by ref lets the record change only that
    /// copy. The caller's variable is unaffected.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue)
    {
      m_rec.SetI(nFieldIndex, ref pValue);
    }
    protected void _xSetI(int nFieldIndex, object pValue)
    {
      m_rec.xSetI(nFieldIndex, ref pValue);
    }

    #region saRecordLib.IsaRecord Member

    public int FieldCount
    {
      get { return m_rec.FieldCount; }
    }

    public int KeyCount
    {
      get { return m_rec.KeyCount; }
    }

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
      get { return m_rec.Recno; }
    }

    public int BufferAddr
    {
      get { return m_rec.BufferAddr; }
    }

    public int DbHandle
    {
      get { return m_rec.DbHandle; }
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

    public object Get(string bsName)
    {
      return m_rec.Get(bsName);
    }

    /// <summary>
    /// Copying into oValue before the call means Set and xSet never write back into the caller's
    /// pValue. SetI and xSetI further down pass the caller's reference through unchanged.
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
    /// The setter discards its value, so TableName always reflects the wrapped record.
    /// </summary>
    public string TableName
    {
      get
      {
        return m_rec.TableName;
      }
      set
      {
        ; // Nicht möglich
      }
    }

    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    /// <summary>
    /// Returns a new ItempRebLines wrapper rather than the bare record from m_rec.CreateRecord.
    /// This compiles because an ItempRebLines converts to IsaRecord.
    /// </summary>
    public saRecordLib.IsaRecord CreateRecord()
    {
      return CreateNewInstance();
    }

    public string GenExportHeader(int lTrenner)
    {
      return m_rec.GenExportHeader(lTrenner);
    }

    /// <summary>
    /// Export and import are handled entirely by the wrapped record. The separator and quoting
    /// flags are passed on unchanged.
    /// </summary>
    public string GenExportLine(int lTrenner, bool bHochkomma)
    {
      return m_rec.GenExportLine(lTrenner, bHochkomma);
    }

    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public saRecordLib.IsaRecord innerRecord
    {
      get { return m_rec; }
    }

    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    #endregion

    #region ItempRebLines Member

    /// <summary>
    /// Field 1 is the first of eight string fields, indexes 1 to 8. A null stored value comes back
    /// as null; any non-string value throws InvalidCastException. The m_ form uses GetI and SetI,
    /// the x_ form uses xGetI and xSetI, and the o_ form is write-only and takes any object.
    /// </summary>
    public string m_PrjNr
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
    public object o_PrjNr
    {
      set
      {
        _SetI(1, value);
      }
    }
    public string x_PrjNr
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

    public string m_BelArt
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
    public object o_BelArt
    {
      set
      {
        _SetI(2, value);
      }
    }
    public string x_BelArt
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

    public string m_BelNr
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
    public object o_BelNr
    {
      set
      {
        _SetI(3, value);
      }
    }
    public string x_BelNr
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

    public string m_REBLine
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
    public object o_REBLine
    {
      set
      {
        _SetI(4, value);
      }
    }
    public string x_REBLine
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

    public string m_AmRefKey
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
    public object o_AmRefKey
    {
      set
      {
        _SetI(5, value);
      }
    }
    public string x_AmRefKey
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

    public string m_PosRefNr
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
    public object o_PosRefNr
    {
      set
      {
        _SetI(6, value);
      }
    }
    public string x_PosRefNr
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

    public string m_PosRefKey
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
    public object o_PosRefKey
    {
      set
      {
        _SetI(7, value);
      }
    }
    public string x_PosRefKey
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

    public string m_REBLineRef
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
    public object o_REBLineRef
    {
      set
      {
        _SetI(8, value);
      }
    }
    public string x_REBLineRef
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
    /// Fields 9 and 10 are bool. The getter unboxes, so it throws InvalidCastException unless the
    /// record returns a boxed bool, including when the value is null.
    /// </summary>
    public bool m_Exported
    {
      get
      {
        return (bool)_GetI(9);
      }
      set
      {
        _SetI(9, value);
      }
    }
    public object o_Exported
    {
      set
      {
        _SetI(9, value);
      }
    }
    public bool x_Exported
    {
      get
      {
        return (bool)_xGetI(9);
      }
      set
      {
        _xSetI(9, value);
      }
    }

    public bool m_IsComment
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
    public object o_IsComment
    {
      set
      {
        _SetI(10, value);
      }
    }
    public bool x_IsComment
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

    /// <summary>
    /// Field 11 is the last typed field. It matches LineData, column 11 in CtempRebLines_Csv.
    /// </summary>
    public string m_LineData
    {
      get
      {
        return (string)_GetI(11);
      }
      set
      {
        _SetI(11, value);
      }
    }
    public object o_LineData
    {
      set
      {
        _SetI(11, value);
      }
    }
    public string x_LineData
    {
      get
      {
        return (string)_xGetI(11);
      }
      set
      {
        _xSetI(11, value);
      }
    }

    /// <summary>
    /// Erstellt einen NEUEN Record (ohne den Inhalt des alten zu übernehmen)
    /// </summary>
    public Database.ItempRebLines CreateNewInstance()
    {
      // Wraps a new record from m_rec.CreateRecord. No field values are carried over from this
      // instance.
      return new Database.CtempRebLines(m_rec.CreateRecord());
    }

    #endregion

    #region IsaRecord Member

    /// <summary>
    /// Writes an empty string into each field from 1 up to FieldCount. If FieldCount is 11,
    /// matching the typed fields, that is 11 SetI calls, including calls on the two bool fields at
    /// 9 and 10. When FieldCount is 0, the loop body never runs.
    /// </summary>
    public void Init()
    {
      object oDummy;
      int n;
      int nCount = FieldCount;
      for (n = 1; n <= nCount; n++)
      {
        oDummy = "";
        _SetI(n, oDummy);
      }
    }

    #endregion
  }
}
