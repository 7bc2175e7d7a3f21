/*
 * Wraps a caller-supplied IsaRecord and forwards each IsaRecord member to it. It adds typed
 * properties for three fields: Art as a string at index 1, and Tagespreis and KgJePreis as doubles
 * at indices 2 and 3. Each field has an m_ property using GetI/SetI, a write-only o_ property for
 * untyped values, and an x_ property using xGetI/xSetI. CreateRecord and CreateNewInstance return
 * a new wrapper, so code holding only the IsaRecord interface still gets this type.
 */
using saRecordLib;


namespace craftsMgt.Database;

public class CNichteisen : INichteisen, IsaRecord
{
    /// <summary>
    /// All state lives in this inner record; the wrapper holds nothing else.
    /// </summary>
    protected IsaRecord m_rec;

    public CNichteisen(IsaRecord rec)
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
    /// The ref argument refers to this method's own copy of pValue, so anything SetI writes back is
    /// discarded.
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

    /// <summary>
    /// Recno is read-only here; the position changes through the navigation and search methods.
    /// </summary>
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
    /// Set and xSet pass a local copy by ref, so the caller's variable stays unchanged; SetI and
    /// xSetI pass the caller's own reference, so anything written back reaches it.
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
    /// Assignments are ignored; the name is always read from the inner record.
    /// </summary>
    public string TableName { get { return m_rec.TableName; } set { } }

    public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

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

    public string m_Art
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }

    public object o_Art
        {
            set { _SetI(1, value); }
        }

    public string x_Art
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }

    public double m_Tagespreis
        {
            // Unboxing to double throws if GetI yields null or a boxed non-double such as an int.
            get { return (double)_GetI(2); }
            set { _SetI(2, value); }
        }

    public object o_Tagespreis
        {
            set { _SetI(2, value); }
        }

    public double x_Tagespreis
        {
            get { return (double)_xGetI(2); }
            set { _xSetI(2, value); }
        }

    public double m_KgJePreis
        {
            get { return (double)_GetI(3); }
            set { _SetI(3, value); }
        }

    /// <summary>
    /// Accepts any object, for example a string or a decimal, and leaves any conversion to SetI.
    /// </summary>
    public object o_KgJePreis
        {
            set { _SetI(3, value); }
        }

    public double x_KgJePreis
        {
            get { return (double)_xGetI(3); }
            set { _xSetI(3, value); }
        }

    /// <summary>
    /// The inner record creates a new record of its own kind, and only that new record is wrapped;
    /// m_rec itself is unchanged.
    /// </summary>
    public INichteisen CreateNewInstance()
        {
            return new CNichteisen((IsaRecord)this.m_rec.CreateRecord());
        }

    public void Init()
        {
            // Fields 1 through FieldCount each get an empty string, so the two double fields
            // receive the same empty string as Art.
            int num = this.FieldCount;
            for (int nFieldIndex = 1; nFieldIndex <= num; ++nFieldIndex)
                this._SetI(nFieldIndex, "");
        }
}
