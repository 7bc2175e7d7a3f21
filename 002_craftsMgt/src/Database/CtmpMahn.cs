/*
 * Wraps a generic IsaRecord so the Mahn columns can be used as typed properties, and adds a CSV
 * row type with the same columns. CtmpMahn hands its IsaRecord calls on to the record in m_rec and
 * maps each column to a fixed field index from 1 to 7. MahnStufe, BelLfdNr and PosLfdNr are ints
 * here and are read by unboxing. CtmpMahn_Csv stores every column as text, with RecId at index 0,
 * so the indices match the record's.
 */
using craftsMgt;
using craftsMgt.CsvObjects;
using saRecordLib;

namespace craftsMgt.Database {

public class CtmpMahn: ItmpMahn {
  /// <summary>
  /// The single wrapped record. Forwarded calls and typed properties all act on this one instance.
  /// </summary>
  protected IsaRecord m_rec;

  public CtmpMahn(IsaRecord rec) {
    this.m_rec = rec;
  }

  protected object _GetI(int nFieldIndex) {
    return this.m_rec.GetI(nFieldIndex);
  }
  protected object _xGetI(int nFieldIndex) {
    return this.m_rec.xGetI(nFieldIndex);
  }
  /// <summary>
  /// The setters pass their own by-value parameter by ref, so a value the record writes back stays
  /// local and never reaches the caller.
  /// </summary>
  protected void _SetI(int nFieldIndex, object pValue) {
    this.m_rec.SetI(nFieldIndex, ref pValue);
  }
  protected void _xSetI(int nFieldIndex, object pValue) {
    this.m_rec.xSetI(nFieldIndex, ref pValue);
  }


  // IsaRecord-Member:
  public int FieldCount {
    get {
      return this.m_rec.FieldCount;
    }
  }
  public int KeyCount {
    get {
      return this.m_rec.KeyCount;
    }
  }
  public int CurrentKey {
    get {
      return this.m_rec.CurrentKey;
    }
    set {
      this.m_rec.CurrentKey = value;
    }
  }
  public int Recno {
    get {
      return this.m_rec.Recno;
    }
  }
  public int BufferAddr {
    get {
      return this.m_rec.BufferAddr;
    }
  }
  public int DbHandle {
    get {
      return this.m_rec.DbHandle;
    }
  }
  public int FieldIndex(string bsName) {
    return this.m_rec.FieldIndex(bsName);
  }
  public string FieldName(int nIndex) {
    return this.m_rec.FieldName(nIndex);
  }
  public int FieldType(int nIndex) {
    return this.m_rec.FieldType(nIndex);
  }
  public int FieldLen(int nIndex) {
    return this.m_rec.FieldLen(nIndex);
  }
  public int FieldDec(int nIndex) {
    return this.m_rec.FieldDec(nIndex);
  }
  public object Get(string bsName) {
    return this.m_rec.Get(bsName);
  }
  /// <summary>
  /// The local copy absorbs any replacement the inner Set makes through the ref, leaving the
  /// caller's variable unchanged. SetI and xSetI below do not copy.
  /// </summary>
  public void Set(string bsName, ref object pValue) {
    object oValue = pValue;
    this.m_rec.Set(bsName, ref oValue);
  }
  public object xGet(string bsName) {
    return this.m_rec.xGet(bsName);
  }
  public void xSet(string bsName, ref object pValue) {
    object oValue = pValue;
    this.m_rec.xSet(bsName, ref oValue);
  }
  public void GoTop() {
    this.m_rec.GoTop();
  }
  public void GoBottom() {
    this.m_rec.GoBottom();
  }
  public void GoNext() {
    this.m_rec.GoNext();
  }
  public void GoPrev() {
    this.m_rec.GoPrev();
  }
  public void Refresh() {
    this.m_rec.Refresh();
  }
  public void Update() {
    this.m_rec.Update();
  }
  public void Insert() {
    this.m_rec.Insert();
  }
  public void Delete() {
    this.m_rec.Delete();
  }
  public bool FindFirst(string bsSearch, int nLen) {
    return this.m_rec.FindFirst(bsSearch, nLen);
  }
  public bool FindLast(string bsSearch, int nLen) {
    return this.m_rec.FindLast(bsSearch, nLen);
  }
  public bool SeekTo(int lRecno) {
    return this.m_rec.SeekTo(lRecno);
  }
  public bool FindAndSave(string bsSearch, int nLen) {
    return this.m_rec.FindAndSave(bsSearch, nLen);
  }
  public object GetI(int nFieldIndex) {
    return this.m_rec.GetI(nFieldIndex);
  }
  /// <summary>
  /// Passes the caller's ref variable straight through, so a value written back by the inner record
  /// reaches the caller.
  /// </summary>
  public void SetI(int nFieldIndex, ref object pValue) {
    this.m_rec.SetI(nFieldIndex, ref pValue);
  }
  public object xGetI(int nFieldIndex) {
    return this.m_rec.xGetI(nFieldIndex);
  }
  public void xSetI(int nFieldIndex, ref object pValue) {
    this.m_rec.xSetI(nFieldIndex, ref pValue);
  }
  public string TableName {
    get {
      return this.m_rec.TableName;
    }
    set {
    }
  }
  public bool CopyBufferFrom(object pSourceRecord) {
    return this.m_rec.CopyBufferFrom(pSourceRecord);
  }
  /// <summary>
  /// Wraps the new record in a CtmpMahn, so callers that hold only an IsaRecord still get the typed
  /// wrapper.
  /// </summary>
  public IsaRecord CreateRecord() {
    return this.CreateNewInstance();
  }
  public string GenExportHeader(int lTrenner) {
    return this.m_rec.GenExportHeader(lTrenner);
  }
  public string GenExportLine(int lTrenner, bool bHochkomma) {
    return this.m_rec.GenExportLine(lTrenner, bHochkomma);
  }
  public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) {
    return this.m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
  }
  /// <summary>
  /// Returns the wrapped record itself, so work done on it is seen through this wrapper as well.
  /// </summary>
  public IsaRecord innerRecord {
    get {
      return this.m_rec;
    }
  }
  public string GetKeyExpression(int nIndex) {
    return this.m_rec.GetKeyExpression(nIndex);
  }

	/// <summary>
	/// The column accessors use field indices 1 to 7; index 0 is not used by this class. A
	/// non-string value from the record makes the string cast throw InvalidCastException.
	/// </summary>
	public string m_PRJNR {
	  get {
	    return (string)(this._GetI(1));
	  }
	  set {
	    this._SetI(1, value);
	  }
	}
    /// <summary>
    /// Write-only. It accepts any object without a cast, leaving type checks to the record.
    /// </summary>
    public object o_PRJNR {
	  set {
	    this._SetI(1, value);
	  }
	}
    public string x_PRJNR {
	  get {
	    return (string)(this._xGetI(1));
	  }
	  set {
	    this._xSetI(1, value);
	  }
	}

	public string m_BELART {
	  get {
	    return (string)(this._GetI(2));
	  }
	  set {
	    this._SetI(2, value);
	  }
	}
    public object o_BELART {
	  set {
	    this._SetI(2, value);
	  }
	}
    public string x_BELART {
	  get {
	    return (string)(this._xGetI(2));
	  }
	  set {
	    this._xSetI(2, value);
	  }
	}

	public string m_BELNR {
	  get {
	    return (string)(this._GetI(3));
	  }
	  set {
	    this._SetI(3, value);
	  }
	}
    public object o_BELNR {
	  set {
	    this._SetI(3, value);
	  }
	}
    public string x_BELNR {
	  get {
	    return (string)(this._xGetI(3));
	  }
	  set {
	    this._xSetI(3, value);
	  }
	}

	public string m_ADRESSNR {
	  get {
	    return (string)(this._GetI(4));
	  }
	  set {
	    this._SetI(4, value);
	  }
	}
    public object o_ADRESSNR {
	  set {
	    this._SetI(4, value);
	  }
	}
    public string x_ADRESSNR {
	  get {
	    return (string)(this._xGetI(4));
	  }
	  set {
	    this._xSetI(4, value);
	  }
	}

	/// <summary>
	/// The (int) cast unboxes, so the record must return a boxed Int32. A boxed short, long or
	/// double throws InvalidCastException even when its value would fit in an int.
	/// </summary>
	public int m_MahnStufe {
	  get {
	    return (int)(this._GetI(5));
	  }
	  set {
	    this._SetI(5, value);
	  }
	}
    /// <summary>
    /// Takes an object, so a non-int can be stored. Reading it back through m_MahnStufe still
    /// requires a boxed Int32 from the record.
    /// </summary>
    public object o_MahnStufe {
	  set {
	    this._SetI(5, value);
	  }
	}
    /// <summary>
    /// Uses the same index and the same unboxing rule as m_MahnStufe, but goes through the record's
    /// xGetI and xSetI.
    /// </summary>
    public int x_MahnStufe {
	  get {
	    return (int)(this._xGetI(5));
	  }
	  set {
	    this._xSetI(5, value);
	  }
	}

	public int m_BelLfdNr {
	  get {
	    return (int)(this._GetI(6));
	  }
	  set {
	    this._SetI(6, value);
	  }
	}
    public object o_BelLfdNr {
	  set {
	    this._SetI(6, value);
	  }
	}
    public int x_BelLfdNr {
	  get {
	    return (int)(this._xGetI(6));
	  }
	  set {
	    this._xSetI(6, value);
	  }
	}

	public int m_PosLfdNr {
	  get {
	    return (int)(this._GetI(7));
	  }
	  set {
	    this._SetI(7, value);
	  }
	}
    public object o_PosLfdNr {
	  set {
	    this._SetI(7, value);
	  }
	}
    public int x_PosLfdNr {
	  get {
	    return (int)(this._xGetI(7));
	  }
	  set {
	    this._xSetI(7, value);
	  }
	}

  // Hilfsfunktionen:
  public ItmpMahn CreateNewInstance() {
    // Wraps the record returned by the inner record's CreateRecord in a new CtmpMahn.
    return new CtmpMahn(this.m_rec.CreateRecord());
  }
  public void Init() {
    // Sets fields 1 through FieldCount to an empty string, including the three int fields. How an
    // empty string is stored in those fields is left to the record.
    int lN = this.FieldCount;
    for(int lI = 1; lI <= lN; lI++) {
      _SetI(lI, "");
    }
  }
}

public class CtmpMahn_Csv: SqlCsvResult {
  public CtmpMahn_Csv() {
    // The Attach list fixes the column order. RecId is at 0, and PRJNR through PosLfdNr follow at
    // 1 to 7, the same indices CtmpMahn uses.
    Attach ("RecId;PRJNR;BELART;BELNR;ADRESSNR;MahnStufe;BelLfdNr;PosLfdNr");
  }

  public int RecId {
    get {
      return craftsMgtTools.StringToInt(this.getFieldValue(0));
    }
    set {
      this.setFieldValue(0, value.ToString());
    }
  }

	/// <summary>
	/// On set, the value passes through NormalizeString with the column limit and then csvEncode.
	/// On get, the stored text passes through csvDecode. The limits are PRJNR 8, BELART 2, BELNR 8
	/// and ADRESSNR 15.
	/// </summary>
	public string m_PRJNR {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(1), false);
	  }
	  set {
	    this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
	  }
	}
    /// <summary>
    /// Raw stored text for column 1, with no encoding or length limit. A value written here must
    /// already be in the form m_PRJNR's getter decodes.
    /// </summary>
    public string core_PRJNR {
	  get {
	    return this.getFieldValue(1);
	  }
	  set {
	    this.setFieldValue(1, value);
	  }
	}

	public string m_BELART {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(2), false);
	  }
	  set {
	    this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
	  }
	}
    public string core_BELART {
	  get {
	    return this.getFieldValue(2);
	  }
	  set {
	    this.setFieldValue(2, value);
	  }
	}

	public string m_BELNR {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(3), false);
	  }
	  set {
	    this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
	  }
	}
    public string core_BELNR {
	  get {
	    return this.getFieldValue(3);
	  }
	  set {
	    this.setFieldValue(3, value);
	  }
	}

	public string m_ADRESSNR {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(4), false);
	  }
	  set {
	    this.setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
	  }
	}
    public string core_ADRESSNR {
	  get {
	    return this.getFieldValue(4);
	  }
	  set {
	    this.setFieldValue(4, value);
	  }
	}

	/// <summary>
	/// The int columns are kept as text: IntToString on write and StringToInt on read. They do not
	/// use the csv encoding that the string columns use.
	/// </summary>
	public int m_MahnStufe {
	  get {
	    return craftsMgtTools.StringToInt(this.getFieldValue(5));
	  }
	  set {
	    this.setFieldValue(5, craftsMgtTools.IntToString(value));
	  }
	}
    /// <summary>
    /// Raw text of the MahnStufe column. A value set here skips IntToString, so it must be text
    /// that StringToInt can parse.
    /// </summary>
    public string core_MahnStufe {
	  get {
	    return this.getFieldValue(5);
	  }
	  set {
	    this.setFieldValue(5, value);
	  }
	}

	public int m_BelLfdNr {
	  get {
	    return craftsMgtTools.StringToInt(this.getFieldValue(6));
	  }
	  set {
	    this.setFieldValue(6, craftsMgtTools.IntToString(value));
	  }
	}
    public string core_BelLfdNr {
	  get {
	    return this.getFieldValue(6);
	  }
	  set {
	    this.setFieldValue(6, value);
	  }
	}

	/// <summary>
	/// Same text conversion as m_MahnStufe, applied to column 7, the last one in the Attach list.
	/// </summary>
	public int m_PosLfdNr {
	  get {
	    return craftsMgtTools.StringToInt(this.getFieldValue(7));
	  }
	  set {
	    this.setFieldValue(7, craftsMgtTools.IntToString(value));
	  }
	}
    public string core_PosLfdNr {
	  get {
	    return this.getFieldValue(7);
	  }
	  set {
	    this.setFieldValue(7, value);
	  }
	}
}



} // namespace craftsMgt.Database
