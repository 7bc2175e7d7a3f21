/*
 * Wraps a saRecordLib record so the WartungsVertraege table can be read and written through typed
 * properties. Every member forwards to the inner record in m_rec, which holds the cursor, field
 * buffer and key state; the wrapper stores no row data of its own. Each table field has a fixed
 * index and three properties: m_ goes through GetI/SetI, x_ goes through xGetI/xSetI, and a
 * set-only o_ accepts any object. Navigation and field access both use the same inner record, so
 * field reads reflect whatever state GoTop, FindFirst or SeekTo leave in it. CreateNewInstance and
 * CreateRecord build further wrappers around records made by the inner one.
 */
using System;
using saRecordLib;
using craftsMgt;

namespace craftsMgt.Database
{
/*
 * Class:             CWartungsVertraege
 * File Name:         CWartungsVertraege.cs
 * Description:       Clarion Class wrapper for TABLE WartungsVertraege
 * Created On:        03.08.2016 19:50
 * CPP Generator:     saCPPGenerator V1.5 Build 2007-02-06
 */

public class CWartungsVertraege : IWartungsVertraege, IsaRecord
{
	/// <summary>
	/// The wrapped record. This class assigns it only in the constructor, so two wrappers built on
	/// the same record share its cursor, key and buffer.
	/// </summary>
	protected saRecordLib.IsaRecord m_rec;

	/// <summary>
	/// Takes the record as is, with no null check, so a null rec surfaces as a
	/// NullReferenceException on the first member access.
	/// </summary>
	public CWartungsVertraege(IsaRecord rec)
	{
		m_rec = rec;
	}

	/// <summary>
	/// Read helper behind every m_ getter; it returns a boxed object, and each property then
	/// unboxes or casts it to its own type.
	/// </summary>
	protected Object _GetI(int nFieldIndex)
	{
		return m_rec.GetI(nFieldIndex);
	}

	/// <summary>
	/// Same as _GetI but through the inner record's xGetI; the x_ getters are its only callers
	/// here.
	/// </summary>
	protected Object _xGetI(int nFieldIndex)
	{
		return m_rec.xGetI(nFieldIndex);
	}

    /// <summary>
    /// Takes the value by value and passes its own parameter by ref. This lets a property setter
    /// hand over its implicit value, which cannot be passed by ref directly, and any reassignment
    /// SetI makes stays inside this helper.
    /// </summary>
    protected void _SetI(int nFieldIndex, Object pValue)
	{
		m_rec.SetI(nFieldIndex, ref pValue);
	}

	/// <summary>
	/// Counterpart of _SetI for xSetI and the x_ setters, with the same by-value copy before the
	/// ref call.
	/// </summary>
	protected void _xSetI(int nFieldIndex, Object pValue)
	{
		m_rec.xSetI(nFieldIndex, ref pValue);
	}

	#region IsaRecord members

	//interface implementation
	public int	FieldCount
	{
		get	{ return m_rec.FieldCount;	}
	}

	public int	KeyCount
	{
		get	{ return m_rec.KeyCount;	}
	}

	/// <summary>
	/// The only read-write record property; setting it changes the key on the shared inner record,
	/// so every holder of m_rec sees the new key.
	/// </summary>
	public  int CurrentKey
	{
		get	{ return m_rec.CurrentKey;	}

		set { m_rec.CurrentKey = value;	}
	}

	public int	Recno
	{
		get	{ return m_rec.Recno;		}
	}

	public int	BufferAddr
	{
		get	{ return m_rec.BufferAddr;	}
	}

	public int	DbHandle
	{
		get	{ return m_rec.DbHandle;	}
	}

	/// <summary>
	/// FieldIndex and FieldName translate between column names and the same indexes the typed
	/// properties hard-code, so they can be used to check that an index points at the expected
	/// column.
	/// </summary>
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

	public Object Get(string bsName)
	{
		return m_rec.Get(bsName);
	}

	/// <summary>
	/// Copies pValue into a local before the ref call, so the caller's variable is never changed by
	/// the inner Set, even if Set reassigns its argument.
	/// </summary>
	public void Set(string bsName, ref Object pValue)
	{
		Object value = pValue;
		m_rec.Set(bsName, ref value);
	}

	public Object xGet(string bsName)
	{
		return m_rec.xGet(bsName);
	}

	/// <summary>
	/// Uses the same local copy as Set, so the caller's variable is left untouched.
	/// </summary>
	public void xSet(string bsName, ref Object pValue)
	{
		Object value = pValue;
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

	public Object GetI(int nFieldIndex)
	{
		return m_rec.GetI(nFieldIndex);
	}

	/// <summary>
	/// Unlike Set, this passes the caller's ref straight through, so a reassignment by the inner
	/// SetI is visible to the caller. xSetI below behaves the same way.
	/// </summary>
	public void SetI(int nFieldIndex, ref Object pValue)
	{
		m_rec.SetI(nFieldIndex, ref pValue);
	}

	public Object xGetI(int nFieldIndex)
	{
		return m_rec.xGetI(nFieldIndex);
	}

	public void xSetI(int nFieldIndex, ref Object pValue)
	{
		m_rec.xSetI(nFieldIndex, ref pValue);
	}

	public string TableName
	{
		get	{ return m_rec.TableName;	}

		set {}
	}

	public bool CopyBufferFrom(Object pSourceRecord)
	{
		return m_rec.CopyBufferFrom(pSourceRecord);
	}

	/// <summary>
	/// Returns a new wrapper rather than the inner record's CreateRecord result, so callers that
	/// only see IsaRecord still get an object with the typed WartungsVertraege properties.
	/// </summary>
	public IsaRecord CreateRecord()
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

	/// <summary>
	/// Export and import parsing are done entirely by the inner record; the wrapper adds no
	/// per-field handling.
	/// </summary>
	public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
	{
		return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
	}

	/// <summary>
	/// Exposes the wrapped record itself; code that uses it bypasses the typed properties but still
	/// shares cursor and buffer with this wrapper.
	/// </summary>
	public IsaRecord innerRecord
	{
		get {
			return m_rec;
		}
	}

	public string GetKeyExpression(int nIndex)
	{
		return m_rec.GetKeyExpression(nIndex);
	}

	#endregion

	#region Table specific field members

    /// <summary>
    /// Index 1. The getter unboxes, so the stored object must be a boxed Int32. A null throws
    /// NullReferenceException, and a boxed long or string throws InvalidCastException.
    /// </summary>
    public int m_Ident
    {
        get {
            return (int)_GetI(1);
        }
        
		set {
            _SetI(1, value);
        }
    }

    /// <summary>
    /// Set-only route to index 1 that forwards any object unconverted to SetI; there is no getter,
    /// so reads go through m_Ident or x_Ident.
    /// </summary>
    public object o_Ident
    {
        set {
            _SetI(1, value);
        }
    }

    /// <summary>
    /// Same index as m_Ident, read and written through xGetI/xSetI instead of GetI/SetI; the same
    /// unboxing rule applies.
    /// </summary>
    public int x_Ident
    {
        get {
			return (int)_xGetI(1);
        }
        
		set {
            _xSetI(1, value);
        }
    }

    /// <summary>
    /// A reference cast: a null stored value comes back as null, while a non-string object throws
    /// InvalidCastException.
    /// </summary>
    public string m_Nr
    {
        get {
            return (string)_GetI(2);
        }
        
		set {
            _SetI(2, value);
        }
    }

    public object o_Nr
    {
        set {
            _SetI(2, value);
        }
    }

    public string x_Nr
    {
        get {
			return (string)_xGetI(2);
        }
        
		set {
            _xSetI(2, value);
        }
    }

    /// <summary>
    /// Typed as string here, while the CSV wrapper runs the same column through DateStr_ODBC; this
    /// class does no conversion of its own.
    /// </summary>
    public string m_Beginn
    {
        get {
            return (string)_GetI(3);
        }
        
		set {
            _SetI(3, value);
        }
    }

    public object o_Beginn
    {
        set {
            _SetI(3, value);
        }
    }

    public string x_Beginn
    {
        get {
			return (string)_xGetI(3);
        }
        
		set {
            _xSetI(3, value);
        }
    }

    public string m_Ende
    {
        get {
            return (string)_GetI(4);
        }
        
		set {
            _SetI(4, value);
        }
    }

    public object o_Ende
    {
        set {
            _SetI(4, value);
        }
    }

    public string x_Ende
    {
        get {
			return (string)_xGetI(4);
        }
        
		set {
            _xSetI(4, value);
        }
    }

    /// <summary>
    /// Unboxing to double is exact, so index 5 must hold a boxed Double. A stored Int32 10 throws
    /// here, while 10.0 as a double succeeds.
    /// </summary>
    public double m_Summe
    {
        get {
            return (double)_GetI(5);
        }
        
		set {
            _SetI(5, value);
        }
    }

    public object o_Summe
    {
        set {
            _SetI(5, value);
        }
    }

    public double x_Summe
    {
        get {
			return (double)_xGetI(5);
        }
        
		set {
            _xSetI(5, value);
        }
    }

    /// <summary>
    /// Index 6 must hold a boxed Boolean; a stored integer 1 or the string "1" makes the cast
    /// throw.
    /// </summary>
    public bool m_Aktiv
    {
        get {
            return (bool)_GetI(6);
        }
        
		set {
            _SetI(6, value);
        }
    }

    public object o_Aktiv
    {
        set {
            _SetI(6, value);
        }
    }

    public bool x_Aktiv
    {
        get {
			return (bool)_xGetI(6);
        }
        
		set {
            _xSetI(6, value);
        }
    }

    public string m_KdNr
    {
        get {
            return (string)_GetI(7);
        }
        
		set {
            _SetI(7, value);
        }
    }

    public object o_KdNr
    {
        set {
            _SetI(7, value);
        }
    }

    public string x_KdNr
    {
        get {
			return (string)_xGetI(7);
        }
        
		set {
            _xSetI(7, value);
        }
    }

    public string m_VertrArt
    {
        get {
            return (string)_GetI(8);
        }
        
		set {
            _SetI(8, value);
        }
    }

    public object o_VertrArt
    {
        set {
            _SetI(8, value);
        }
    }

    public string x_VertrArt
    {
        get {
			return (string)_xGetI(8);
        }
        
		set {
            _xSetI(8, value);
        }
    }

    public string m_Artnr
    {
        get {
            return (string)_GetI(9);
        }
        
		set {
            _SetI(9, value);
        }
    }

    public object o_Artnr
    {
        set {
            _SetI(9, value);
        }
    }

    public string x_Artnr
    {
        get {
			return (string)_xGetI(9);
        }
        
		set {
            _xSetI(9, value);
        }
    }

    public double m_Menge
    {
        get {
            return (double)_GetI(10);
        }
        
		set {
            _SetI(10, value);
        }
    }

    public object o_Menge
    {
        set {
            _SetI(10, value);
        }
    }

    public double x_Menge
    {
        get {
			return (double)_xGetI(10);
        }
        
		set {
            _xSetI(10, value);
        }
    }

    public string m_Einheit
    {
        get {
            return (string)_GetI(11);
        }
        
		set {
            _SetI(11, value);
        }
    }

    public object o_Einheit
    {
        set {
            _SetI(11, value);
        }
    }

    public string x_Einheit
    {
        get {
			return (string)_xGetI(11);
        }
        
		set {
            _xSetI(11, value);
        }
    }

    public double m_VkLohn
    {
        get {
            return (double)_GetI(12);
        }
        
		set {
            _SetI(12, value);
        }
    }

    public object o_VkLohn
    {
        set {
            _SetI(12, value);
        }
    }

    public double x_VkLohn
    {
        get {
			return (double)_xGetI(12);
        }
        
		set {
            _xSetI(12, value);
        }
    }

    public double m_VkMat
    {
        get {
            return (double)_GetI(13);
        }
        
		set {
            _SetI(13, value);
        }
    }

    public object o_VkMat
    {
        set {
            _SetI(13, value);
        }
    }

    public double x_VkMat
    {
        get {
			return (double)_xGetI(13);
        }
        
		set {
            _xSetI(13, value);
        }
    }

    public double m_PreisJe
    {
        get {
            return (double)_GetI(14);
        }
        
		set {
            _SetI(14, value);
        }
    }

    public object o_PreisJe
    {
        set {
            _SetI(14, value);
        }
    }

    public double x_PreisJe
    {
        get {
			return (double)_xGetI(14);
        }
        
		set {
            _xSetI(14, value);
        }
    }

    public double m_EP
    {
        get {
            return (double)_GetI(15);
        }
        
		set {
            _SetI(15, value);
        }
    }

    public object o_EP
    {
        set {
            _SetI(15, value);
        }
    }

    public double x_EP
    {
        get {
			return (double)_xGetI(15);
        }
        
		set {
            _xSetI(15, value);
        }
    }

    public string m_Ktxt
    {
        get {
            return (string)_GetI(16);
        }
        
		set {
            _SetI(16, value);
        }
    }

    public object o_Ktxt
    {
        set {
            _SetI(16, value);
        }
    }

    public string x_Ktxt
    {
        get {
			return (string)_xGetI(16);
        }
        
		set {
            _xSetI(16, value);
        }
    }

    public string m_VerlAm
    {
        get {
            return (string)_GetI(17);
        }
        
		set {
            _SetI(17, value);
        }
    }

    public object o_VerlAm
    {
        set {
            _SetI(17, value);
        }
    }

    public string x_VerlAm
    {
        get {
			return (string)_xGetI(17);
        }
        
		set {
            _xSetI(17, value);
        }
    }

    /// <summary>
    /// An int field between two string fields at 17 and 19; the same boxed-Int32 rule as m_Ident
    /// applies.
    /// </summary>
    public int m_VerlUm
    {
        get {
            return (int)_GetI(18);
        }
        
		set {
            _SetI(18, value);
        }
    }

    public object o_VerlUm
    {
        set {
            _SetI(18, value);
        }
    }

    public int x_VerlUm
    {
        get {
			return (int)_xGetI(18);
        }
        
		set {
            _xSetI(18, value);
        }
    }

    public string m_VerlUnit
    {
        get {
            return (string)_GetI(19);
        }
        
		set {
            _SetI(19, value);
        }
    }

    public object o_VerlUnit
    {
        set {
            _SetI(19, value);
        }
    }

    public string x_VerlUnit
    {
        get {
			return (string)_xGetI(19);
        }
        
		set {
            _xSetI(19, value);
        }
    }

    public string m_SerienNr
    {
        get {
            return (string)_GetI(20);
        }
        
		set {
            _SetI(20, value);
        }
    }

    public object o_SerienNr
    {
        set {
            _SetI(20, value);
        }
    }

    public string x_SerienNr
    {
        get {
			return (string)_xGetI(20);
        }
        
		set {
            _xSetI(20, value);
        }
    }

    public string m_Freigabe
    {
        get {
            return (string)_GetI(21);
        }
        
		set {
            _SetI(21, value);
        }
    }

    public object o_Freigabe
    {
        set {
            _SetI(21, value);
        }
    }

    public string x_Freigabe
    {
        get {
			return (string)_xGetI(21);
        }
        
		set {
            _xSetI(21, value);
        }
    }

    public int m_AbrPeriode
    {
        get {
            return (int)_GetI(22);
        }
        
		set {
            _SetI(22, value);
        }
    }

    public object o_AbrPeriode
    {
        set {
            _SetI(22, value);
        }
    }

    public int x_AbrPeriode
    {
        get {
			return (int)_xGetI(22);
        }
        
		set {
            _xSetI(22, value);
        }
    }

    public string m_AbrUnit
    {
        get {
            return (string)_GetI(23);
        }
        
		set {
            _SetI(23, value);
        }
    }

    public object o_AbrUnit
    {
        set {
            _SetI(23, value);
        }
    }

    public string x_AbrUnit
    {
        get {
			return (string)_xGetI(23);
        }
        
		set {
            _xSetI(23, value);
        }
    }

    public string m_AbgerBis
    {
        get {
            return (string)_GetI(24);
        }
        
		set {
            _SetI(24, value);
        }
    }

    public object o_AbgerBis
    {
        set {
            _SetI(24, value);
        }
    }

    public string x_AbgerBis
    {
        get {
			return (string)_xGetI(24);
        }
        
		set {
            _xSetI(24, value);
        }
    }

    public string m_RechnAn
    {
        get {
            return (string)_GetI(25);
        }
        
		set {
            _SetI(25, value);
        }
    }

    public object o_RechnAn
    {
        set {
            _SetI(25, value);
        }
    }

    public string x_RechnAn
    {
        get {
			return (string)_xGetI(25);
        }
        
		set {
            _xSetI(25, value);
        }
    }

    public string m_VertrDatum
    {
        get {
            return (string)_GetI(26);
        }
        
		set {
            _SetI(26, value);
        }
    }

    public object o_VertrDatum
    {
        set {
            _SetI(26, value);
        }
    }

    public string x_VertrDatum
    {
        get {
			return (string)_xGetI(26);
        }
        
		set {
            _xSetI(26, value);
        }
    }

    public int m_PrPeriode
    {
        get {
            return (int)_GetI(27);
        }
        
		set {
            _SetI(27, value);
        }
    }

    public object o_PrPeriode
    {
        set {
            _SetI(27, value);
        }
    }

    public int x_PrPeriode
    {
        get {
			return (int)_xGetI(27);
        }
        
		set {
            _xSetI(27, value);
        }
    }

    /// <summary>
    /// Index 28 is the highest index used by the typed properties; a further column would need a
    /// new trio of properties at index 29.
    /// </summary>
    public double m_RabattVH
    {
        get {
            return (double)_GetI(28);
        }
        
		set {
            _SetI(28, value);
        }
    }

    public object o_RabattVH
    {
        set {
            _SetI(28, value);
        }
    }

    public double x_RabattVH
    {
        get {
			return (double)_xGetI(28);
        }
        
		set {
            _xSetI(28, value);
        }
    }


	#endregion


	#region IWartungsVertraege Members

	/// <summary>
	/// Asks the inner record for a new record and wraps it in a fresh CWartungsVertraege, which is
	/// also what CreateRecord returns.
	/// </summary>
	public IWartungsVertraege CreateNewInstance()
	{
		return new CWartungsVertraege(m_rec.CreateRecord());
	}

	#endregion

    #region IWartungsVertraege Members


	/// <summary>
	/// Writes an empty string into every index from 1 through FieldCount inclusive, the same range
	/// the typed properties use. If FieldCount is 28, that is 28 SetI calls for indexes 1 to 28. A
	/// FieldCount of 0 skips the loop. Numeric and boolean fields receive the string as well, so
	/// what they hold afterwards depends on how the inner SetI handles it.
	/// </summary>
	public void Init()
	{
		int count = FieldCount;
		for (int i = 1; i <= count; ++i)
			this._SetI(i, "");
	}

    #endregion
}
}
