/*
 * Wraps an IsaRecord so that one record type can be used through the typed IBelSummenSpeicherRefs
 * interface. Nearly every member passes straight through to the wrapped record. The typed
 * properties map names to fixed field indices 1 to 7 (PrjNr, BelArt, BelNr, SuSpNr, LfdNr,
 * PosRefKey, Status). Each field comes in three forms: m_ uses GetI/SetI, o_ is write-only and
 * takes an untyped object, and x_ uses xGetI/xSetI. CreateRecord and CreateNewInstance return new
 * wrappers around a fresh inner record, and Init writes an empty string to every field.
 */
using saRecordLib;

namespace craftsMgt.Database
{
  public class CBelSummenSpeicherRefs : IBelSummenSpeicherRefs, IsaRecord
  {
    /// <summary>
    /// Every member reads and writes through this reference. The constructor stores it exactly as
    /// given.
    /// </summary>
    protected IsaRecord m_rec;
    public CBelSummenSpeicherRefs(IsaRecord rec)
    {
      m_rec = rec;
    }
        /// <summary>
        /// These helpers back the typed properties. They return or accept boxed values, and each
        /// property casts the value to its own type.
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
        /// The value parameter is passed by ref as this method's own copy. Any change the inner
        /// record makes to it never reaches the property's caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
    {
      m_rec.SetI(nFieldIndex, ref pValue);
    }
        protected void _xSetI(int nFieldIndex, object pValue)
    {
      m_rec.xSetI(nFieldIndex, ref pValue);
    }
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
      get { return m_rec.CurrentKey; }
      set { m_rec.CurrentKey = value; }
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
    /// Copies pValue into a local before forwarding, so the caller's variable is not changed by the
    /// inner Set. SetI and xSetI below pass the caller's reference straight through instead.
    /// </summary>
    public void Set(string bsName, ref object pValue)
    {
      object __pValue = pValue;
      m_rec.Set(bsName, ref __pValue);
    }
    public object xGet(string bsName)
    {
      return m_rec.xGet(bsName);
    }
    public void xSet(string bsName, ref object pValue)
    {
      object __pValue = pValue;
      m_rec.xSet(bsName, ref __pValue);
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
    /// The setter discards the value, so the name always comes from the wrapped record.
    /// </summary>
    public string TableName { get { return m_rec.TableName; } set { ;} }
    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }
    /// <summary>
    /// Returns a wrapper of this class instead of a bare inner record, so callers keep the typed
    /// field properties.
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
    /// <summary>
    /// Gives code that needs the untyped record direct access to the wrapped instance.
    /// </summary>
    public IsaRecord innerRecord { get { return m_rec; } }
    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }
    /// <summary>
    /// Field 1. The cast yields null for a null value and throws InvalidCastException if the inner
    /// record returns a non-string.
    /// </summary>
    public string m_PrjNr
    {
      get { return (string)_GetI(1); }
      set { _SetI(1, value); }
    }
    /// <summary>
    /// Write-only and untyped, so a caller can pass null or a value of any type without conversion
    /// here.
    /// </summary>
    public object o_PrjNr
    {
      set { _SetI(1, value); }
    }
    public string x_PrjNr
    {
      get { return (string)_xGetI(1); }
      set { _xSetI(1, value); }
    }
    public string m_BelArt
    {
      get { return (string)_GetI(2); }
      set { _SetI(2, value); }
    }
    public object o_BelArt
    {
      set { _SetI(2, value); }
    }
    public string x_BelArt
    {
      get { return (string)_xGetI(2); }
      set { _xSetI(2, value); }
    }
    public string m_BelNr
    {
      get { return (string)_GetI(3); }
      set { _SetI(3, value); }
    }
    public object o_BelNr
    {
      set { _SetI(3, value); }
    }
    public string x_BelNr
    {
      get { return (string)_xGetI(3); }
      set { _xSetI(3, value); }
    }
    public string m_SuSpNr
    {
      get { return (string)_GetI(4); }
      set { _SetI(4, value); }
    }
    public object o_SuSpNr
    {
      set { _SetI(4, value); }
    }
    public string x_SuSpNr
    {
      get { return (string)_xGetI(4); }
      set { _xSetI(4, value); }
    }
    /// <summary>
    /// Unboxing cast: it throws unless the stored value is a boxed int. A null value also throws
    /// here, unlike with the string fields.
    /// </summary>
    public int m_LfdNr
    {
      get { return (int)_GetI(5); }
      set { _SetI(5, (object)value); }
    }
    public object o_LfdNr
    {
      set { _SetI(5, value); }
    }
    public int x_LfdNr
    {
      get { return (int)_xGetI(5); }
      set { _xSetI(5, (object)value); }
    }
    public string m_PosRefKey
    {
      get { return (string)_GetI(6); }
      set { _SetI(6, value); }
    }
    public object o_PosRefKey
    {
      set { _SetI(6, value); }
    }
    public string x_PosRefKey
    {
      get { return (string)_xGetI(6); }
      set { _xSetI(6, value); }
    }
    public int m_Status
    {
      get { return (int)_GetI(7); }
      set { _SetI(7, (object)value); }
    }
    public object o_Status
    {
      set { _SetI(7, value); }
    }
    public int x_Status
    {
      get { return (int)_xGetI(7); }
      set { _xSetI(7, (object)value); }
    }
    /// <summary>
    /// Builds the new inner record with the wrapped record's CreateRecord, then wraps it in a new
    /// instance of this class.
    /// </summary>
    public IBelSummenSpeicherRefs CreateNewInstance()
    {
      return new CBelSummenSpeicherRefs(m_rec.CreateRecord());
    }
    public void Init()
    {
      // Field indices are 1-based and the bound is inclusive. For example, with FieldCount 7 the
      // loop clears fields 1 through 7, and with FieldCount 0 it does nothing. The int fields
      // LfdNr and Status also receive "". Any conversion of that value is left to the inner
      // record.
      for (int i = 1, n = FieldCount; i <= n; i++)
      {
        _SetI(i, "");
      }
    }
  }
}
