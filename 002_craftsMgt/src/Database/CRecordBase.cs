/*
 * Wraps an IsaRecord given at construction and forwards the interface members to it, so subclasses
 * can add typed properties on top of one record buffer. Init blanks each field through SetI, while
 * the navigation, search, key, import and export members pass straight through. The setters copy
 * the value into a local before the ref call, so any change the inner record makes to it never
 * reaches the caller's variable.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database {
  public class CRecordBase : IsaRecord {
    /// <summary>
    /// Holds the wrapped record; a null passed to the constructor is kept as is, and the members
    /// that forward to it then dereference it.
    /// </summary>
    protected IsaRecord m_rec = null;
    public IsaRecord  innerRecord {
      get { return m_rec; }
    }

    public CRecordBase(IsaRecord rec) {
      m_rec = rec;
    }

    /// <summary>
    /// Field indices run from 1 through FieldCount inclusive, so a record with FieldCount 3 gets
    /// SetI(1, ""), SetI(2, "") and SetI(3, ""). Being virtual, a subclass override replaces this
    /// blanking.
    /// </summary>
    public virtual void Init() {
      for (int nField = 1; nField <= this.FieldCount; nField++) {
        this.SetI(nField, "");
      }
    }

    #region IsaRecord Member

    public int FieldIndex(string bsName) {
      return m_rec.FieldIndex(bsName);
    }

    public string FieldName(int nIndex) {
      return m_rec.FieldName(nIndex);
    }

    public int FieldType(int nIndex) {
      return m_rec.FieldType(nIndex);
    }

    public int FieldLen(int nIndex) {
      return m_rec.FieldLen(nIndex);
    }

    public int FieldDec(int nIndex) {
      return m_rec.FieldDec(nIndex);
    }

    public Object Get(string bsName) {
      return m_rec.Get(bsName);
    }

    /// <summary>
    /// pValue is ref here, yet only the local copy is passed on, so the caller's variable keeps its
    /// original value whatever the inner record does with it.
    /// </summary>
    public void Set(string bsName, ref Object pValue) {
      Object temp_pValue = pValue;
      m_rec.Set(bsName, ref temp_pValue);
    }
    public Object xGet(string bsName) {
      return m_rec.xGet(bsName);
    }

    /// <summary>
    /// Same copy-before-ref handling as Set, applied to the x-prefixed accessor.
    /// </summary>
    public void xSet(string bsName, ref Object pValue) {
      Object temp_pValue = pValue;
      m_rec.xSet(bsName, ref temp_pValue);
    }

    public void GoTop() {
      m_rec.GoTop();
    }

    public void GoBottom() {
      m_rec.GoBottom();
    }

    public void GoNext() {
      m_rec.GoNext();
    }

    public void GoPrev() {
      m_rec.GoPrev();
    }

    public void Refresh() {
      m_rec.Refresh();
    }

    public void Update() {
      m_rec.Update();
    }

    public void Insert() {
      m_rec.Insert();
    }

    public void Delete() {
      m_rec.Delete();
    }

    public bool FindFirst(string bsSearch, int nLen) {
      return m_rec.FindFirst(bsSearch, nLen);
    }

    public bool FindLast(string bsSearch, int nLen) {
      return m_rec.FindLast(bsSearch, nLen);
    }

    public bool SeekTo(int lRecno) {
      return m_rec.SeekTo(lRecno);
    }

    public bool FindAndSave(string bsSearch, int nLen) {
      return m_rec.FindAndSave(bsSearch, nLen);
    }

    public int FieldCount {
      get { return m_rec.FieldCount; }
    }

    public int KeyCount {
      get { return m_rec.KeyCount; }
    }

    public int CurrentKey {
      get { return m_rec.CurrentKey; }
      set { m_rec.CurrentKey = value; }
    }

    public int Recno {
      get { return m_rec.Recno; }
    }

    public int BufferAddr {
      get { return m_rec.BufferAddr; }
    }

    public int DbHandle {
      get { return m_rec.DbHandle; }
    }

    public Object GetI(int nFieldIndex) {
      return m_rec.GetI(nFieldIndex);
    }

    /// <summary>
    /// This by-value overload lets callers pass a literal or expression, as Init does with the
    /// empty string, and wraps the value in a local to meet the inner record's ref signature.
    /// </summary>
    public void SetI(int nFieldIndex, Object pValue) {
      Object temp_pValue = pValue;
      m_rec.SetI(nFieldIndex, ref temp_pValue);
    }

    public void SetI(int nFieldIndex, ref Object pValue) {
      Object temp_pValue = pValue;
      m_rec.SetI(nFieldIndex, ref temp_pValue);
    }

    public String GetKeyExpression(Int32 nIndex) {
      return m_rec.GetKeyExpression(nIndex);
    }

    public Object xGetI(int nFieldIndex) {
      return m_rec.xGetI(nFieldIndex);
    }

    public void xSetI(int nFieldIndex, Object pValue) {
      Object temp_pValue = pValue;
      m_rec.xSetI(nFieldIndex, ref temp_pValue);
    }

    public void xSetI(int nFieldIndex, ref Object pValue) {
      Object temp_pValue = pValue;
      m_rec.xSetI(nFieldIndex, ref temp_pValue);
    }

    public bool CopyBufferFrom(Object pSourceRecord) {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    public IsaRecord CreateRecord() {
      return m_rec.CreateRecord();
    }

    public String GenExportHeader(int lTrenner) {
      return m_rec.GenExportHeader(lTrenner);
    }

    public String GenExportLine(int lTrenner, bool bHochkomma) {
      return m_rec.GenExportLine(lTrenner, bHochkomma);
    }

    public bool ScanImportLine(String bsLine, String bsFields, int lTrenner, bool bHochkomma) {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public String TableName {
      get { return m_rec.TableName; }
      set { }
    }

    #endregion
  }
}
