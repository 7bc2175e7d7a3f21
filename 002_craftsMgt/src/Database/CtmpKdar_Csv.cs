/*
 * Maps one row of a semicolon-delimited result with seventeen columns onto typed properties by
 * column position, using SqlCsvResult's getFieldValue and setFieldValue. The constructor registers
 * the column header first. Each property then reads or writes the slot whose index is that
 * column's place in the header. Every column after RecId has an m_ property that converts on the
 * way in and out and a core_ property that moves the stored text unchanged, so both share one
 * stored value.
 */
namespace craftsMgt.Database
{
	public class CtmpKdar_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{

    public CtmpKdar_Csv()
    {
      // The header order fixes the indices used below: RecId is 0, KdNr 1, and so on up to
      // Waehrung at 16. Inserting, removing or reordering a name here shifts every later column,
      // so the literal indices in the properties must change with it.
      Attach("RecId;KdNr;Jahr;Monat;Tag;BelArt;BelNr;Lkz;Artnr;Menge;Me;EPMat;Zeit;Bez1;Bez2;Merkmal;Waehrung");
    }

    /// <summary>
    /// Read through StringToInt and written with int.ToString; RecId has no core_ twin and no
    /// length argument.
    /// </summary>
    public int     RecId     { get => craftsMgtTools.StringToInt   (getFieldValue( 0)) ;  set => setFieldValue( 0, value.ToString());        }


    /// <summary>
    /// The setter passes the value through NormalizeString with 15 and then csvEncode before
    /// storing it, and the getter undoes only the encoding with csvDecode(..., false). The number
    /// differs per column (4 for Jahr, 2 for Monat, 42 for Bez1, Bez2 and Merkmal).
    /// </summary>
    public string  m_KdNr    { get => craftsMgtTools.csvDecode   (getFieldValue( 1), false) ;  set => setFieldValue( 1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))) ; }
		/// <summary>
		/// core_ accessors skip NormalizeString, csvEncode and csvDecode: reading returns the text
		/// as stored, still encoded if written through m_KdNr, and writing stores the caller's
		/// string as is, so it must already be in stored form.
		/// </summary>
		public string  core_KdNr { get => getFieldValue( 1) ;  set => setFieldValue( 1, value) ; }

    public string  m_Jahr    { get => craftsMgtTools.csvDecode   (getFieldValue( 2), false) ;  set => setFieldValue( 2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))) ; }
		public string  core_Jahr { get => getFieldValue( 2) ;  set => setFieldValue( 2, value) ; }

    public string  m_Monat    { get => craftsMgtTools.csvDecode   (getFieldValue( 3), false) ;  set => setFieldValue( 3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))) ; }
		public string  core_Monat { get => getFieldValue( 3) ;  set => setFieldValue( 3, value) ; }

    public string  m_Tag    { get => craftsMgtTools.csvDecode   (getFieldValue( 4), false) ;  set => setFieldValue( 4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))) ; }
		public string  core_Tag { get => getFieldValue( 4) ;  set => setFieldValue( 4, value) ; }

    public string  m_BelArt    { get => craftsMgtTools.csvDecode   (getFieldValue( 5), false) ;  set => setFieldValue( 5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))) ; }
		public string  core_BelArt { get => getFieldValue( 5) ;  set => setFieldValue( 5, value) ; }

    public string  m_BelNr    { get => craftsMgtTools.csvDecode   (getFieldValue( 6), false) ;  set => setFieldValue( 6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))) ; }
		public string  core_BelNr { get => getFieldValue( 6) ;  set => setFieldValue( 6, value) ; }

    public string  m_Lkz    { get => craftsMgtTools.csvDecode   (getFieldValue( 7), false) ;  set => setFieldValue( 7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))) ; }
		public string  core_Lkz { get => getFieldValue( 7) ;  set => setFieldValue( 7, value) ; }

    public string  m_Artnr    { get => craftsMgtTools.csvDecode   (getFieldValue( 8), false) ;  set => setFieldValue( 8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))) ; }
		public string  core_Artnr { get => getFieldValue( 8) ;  set => setFieldValue( 8, value) ; }

    /// <summary>
    /// Numeric columns store text from DoubleToCoreString_EN and read it back with StringToDouble;
    /// text written through core_Menge is parsed by the same StringToDouble on the next m_Menge
    /// read.
    /// </summary>
    public double  m_Menge { get => craftsMgtTools.StringToDouble(getFieldValue( 9)) ;  set => setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_Menge { get => getFieldValue( 9) ;  set => setFieldValue( 9, value) ; }

    public string  m_Me    { get => craftsMgtTools.csvDecode   (getFieldValue(10), false) ;  set => setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))) ; }
		public string  core_Me { get => getFieldValue(10) ;  set => setFieldValue(10, value) ; }

    public double  m_EPMat { get => craftsMgtTools.StringToDouble(getFieldValue(11)) ;  set => setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_EPMat { get => getFieldValue(11) ;  set => setFieldValue(11, value) ; }

    public double  m_Zeit { get => craftsMgtTools.StringToDouble(getFieldValue(12)) ;  set => setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_Zeit { get => getFieldValue(12) ;  set => setFieldValue(12, value) ; }

    public string  m_Bez1    { get => craftsMgtTools.csvDecode   (getFieldValue(13), false) ;  set => setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))) ; }
		public string  core_Bez1 { get => getFieldValue(13) ;  set => setFieldValue(13, value) ; }

    public string  m_Bez2    { get => craftsMgtTools.csvDecode   (getFieldValue(14), false) ;  set => setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))) ; }
		public string  core_Bez2 { get => getFieldValue(14) ;  set => setFieldValue(14, value) ; }

    public string  m_Merkmal    { get => craftsMgtTools.csvDecode   (getFieldValue(15), false) ;  set => setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))) ; }
		public string  core_Merkmal { get => getFieldValue(15) ;  set => setFieldValue(15, value) ; }

    public string  m_Waehrung    { get => craftsMgtTools.csvDecode   (getFieldValue(16), false) ;  set => setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))) ; }
		public string  core_Waehrung { get => getFieldValue(16) ;  set => setFieldValue(16, value) ; }
	}
}
