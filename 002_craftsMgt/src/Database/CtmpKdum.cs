/*
 * Wraps a saRecordLib record so it can serve both as IsaRecord and as the typed ItmpKdum view of
 * KdNr, Jahr, Monat and three amount fields. Each IsaRecord member forwards to the record held in
 * m_rec, so cursor position, current key and field buffer all live there. The wrapper keeps no
 * other state. The typed properties address fields by 1-based index through _GetI/_SetI and
 * _xGetI/_xSetI and cast the returned object to string or double.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	public class CtmpKdum : ItmpKdum, IsaRecord
	{
    protected saRecordLib.IsaRecord m_rec;

    /// <summary>
    /// The record is stored without a check; with null, each forwarding member throws
    /// NullReferenceException on first use.
    /// </summary>
    public CtmpKdum(saRecordLib.IsaRecord rec)
			{
				m_rec = rec;
			}
			
    // Speicherst?tte - intern 
		protected  object _GetI(int nFieldIndex)  { return m_rec.GetI(nFieldIndex); }
    protected  object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
    
    /// <summary>
    /// pValue is this method's own parameter, so the ref hands the record a local slot and any
    /// change it makes never reaches the property setter's caller.
    /// </summary>
    protected  void _SetI(int nFieldIndex, object pValue)  { m_rec.SetI(nFieldIndex, ref pValue); }
    protected  void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }


		public int  FieldCount { get { return m_rec.FieldCount; } }
		public int  KeyCount   { get { return m_rec.KeyCount; } }
		public int  CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
		public int  Recno      { get { return m_rec.Recno; } }
		public int  BufferAddr { get { return m_rec.BufferAddr; } }
		public int  DbHandle   { get { return m_rec.DbHandle; } }
		
		public int     FieldIndex  (string bsName) { return m_rec.FieldIndex(bsName); }
		
		public string  FieldName   (int nIndex)    { return m_rec.FieldName(nIndex); }
		public int     FieldType   (int nIndex)    { return m_rec.FieldType(nIndex); }
		public int     FieldLen    (int nIndex)    { return m_rec.FieldLen(nIndex); }
		public int     FieldDec    (int nIndex)    { return m_rec.FieldDec(nIndex); }
		
		public object  Get         (string bsName) { return m_rec.Get(bsName); }
		/// <summary>
		/// Set and xSet copy pValue into a local before forwarding, so a value the record writes
		/// back through the ref stays in that local and the caller's variable is unchanged; SetI
		/// and xSetI below pass the caller's ref straight through instead.
		/// </summary>
		public void    Set         (string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
		public object  xGet        (string bsName) { return m_rec.xGet(bsName); }
		public void    xSet        (string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }
		
		public void    GoTop       () { m_rec.GoTop(); }
		public void    GoBottom    () { m_rec.GoBottom(); }
		public void    GoNext      () { m_rec.GoNext(); }
		public void    GoPrev      () { m_rec.GoPrev(); }
    public void    Refresh     () { m_rec.Refresh(); }
		
		public void    Update      () { m_rec.Update(); }
		public void    Insert      () { m_rec.Insert(); }
		public void    Delete      () { m_rec.Delete(); }
		
		public bool    FindFirst   (string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
		public bool    FindLast    (string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
		public bool    SeekTo      (int lRecno)                { return m_rec.SeekTo(lRecno); }
		public bool    FindAndSave (string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
		
		public object  GetI        (int    nFieldIndex)         { return m_rec.GetI(nFieldIndex); }
		public void    SetI        (int    nFieldIndex, ref object pValue)  { m_rec.SetI(nFieldIndex, ref pValue); }
		public object  xGetI       (int    nFieldIndex)         { return m_rec.xGetI(nFieldIndex); }
		public void    xSetI       (int    nFieldIndex, ref object pValue)  { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// Assignments are discarded; the name always comes from the wrapped record.
		/// </summary>
		public string  TableName   { get { return m_rec.TableName; }  set {} }
		
    public bool    CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
    /// <summary>
    /// Goes through CreateNewInstance, so the result is a new CtmpKdum around whatever
    /// m_rec.CreateRecord returns, not the bare inner record.
    /// </summary>
    public IsaRecord CreateRecord() { return CreateNewInstance(); }

		public string  GenExportHeader  (int lTrenner)              { return m_rec.GenExportHeader(lTrenner); }
		public string  GenExportLine    (int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool    ScanImportLine   (string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

    public saRecordLib.IsaRecord innerRecord { get => m_rec; }
    public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		/// <summary>
		/// The typed properties start at index 1 and never touch field 0. The string cast passes
		/// null through but throws InvalidCastException if the record returns any other boxed type.
		/// </summary>
		public string  m_KdNr		{ get { return (string) _GetI(1); }			set { _SetI(1, value); } }
    /// <summary>
    /// o_ setters take any object and hand it to the record unconverted.
    /// </summary>
    public object  o_KdNr                       { set { _SetI(1, value); } }
		public string  x_KdNr		{ get { return (string) _xGetI(1); }		set { _xSetI(1, value); } }

		public string  m_Jahr		{ get { return (string) _GetI(2); }			set { _SetI(2, value); } }
    public object  o_Jahr                       { set { _SetI(2, value); } }
		public string  x_Jahr		{ get { return (string) _xGetI(2); }		set { _xSetI(2, value); } }

		public string  m_Monat		{ get { return (string) _GetI(3); }			set { _SetI(3, value); } }
    public object  o_Monat                       { set { _SetI(3, value); } }
		public string  x_Monat		{ get { return (string) _xGetI(3); }		set { _xSetI(3, value); } }

		/// <summary>
		/// Unboxing with (double) needs a boxed double exactly; a boxed int, float, decimal or a
		/// string throws InvalidCastException.
		/// </summary>
		public double  m_MonatsU		{ get { return (double) _GetI(4); }			set { _SetI(4, value);    } }
    public object  o_MonatsU                       { set { _SetI(4, value); } }
		public double  x_MonatsU		{ get { return (double) _xGetI(4); }		set { _xSetI(4, value);    } }

		public double  m_JahresU		{ get { return (double) _GetI(5); }			set { _SetI(5, value);    } }
    public object  o_JahresU                       { set { _SetI(5, value); } }
		public double  x_JahresU		{ get { return (double) _xGetI(5); }		set { _xSetI(5, value);    } }

		public double  m_GesamtU		{ get { return (double) _GetI(6); }			set { _SetI(6, value);    } }
    public object  o_GesamtU                       { set { _SetI(6, value); } }
		public double  x_GesamtU		{ get { return (double) _xGetI(6); }		set { _xSetI(6, value);    } }


     public ItmpKdum CreateNewInstance() { return new CtmpKdum(m_rec.CreateRecord()); }

    /// <summary>
    /// Walks indices 1 through FieldCount inclusive, matching the 1-based numbering above, and
    /// writes an empty string into each field, amount fields included.
    /// </summary>
    public void    Init () { for(int i = 1, n = FieldCount; i <= n; i++) _SetI(i, ""); }
	}
}
