/*
 * Maps a semicolon-delimited row of seven columns onto properties by position over SqlCsvResult.
 * Text columns store NormalizeString-then-csvEncode output and read back through csvDecode.
 * Amounts store DoubleToCoreString_EN text and read back through StringToDouble. core_ twins move
 * the stored text unchanged.
 */
namespace craftsMgt.Database
{
	public class CtmpKdum_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{

    public CtmpKdum_Csv()
    {
      // Header order fixes the indices: RecId 0, KdNr 1, through GesamtU 6.
      Attach("RecId;KdNr;Jahr;Monat;MonatsU;JahresU;GesamtU");
    }

    public int     RecId     { get => craftsMgtTools.StringToInt   (getFieldValue( 0)) ;  set => setFieldValue( 0, value.ToString());        }


    public string  m_KdNr    { get => craftsMgtTools.csvDecode   (getFieldValue( 1), false) ;  set => setFieldValue( 1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))) ; }
		public string  core_KdNr { get => getFieldValue( 1) ;  set => setFieldValue( 1, value) ; }

    public string  m_Jahr    { get => craftsMgtTools.csvDecode   (getFieldValue( 2), false) ;  set => setFieldValue( 2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))) ; }
		public string  core_Jahr { get => getFieldValue( 2) ;  set => setFieldValue( 2, value) ; }

    public string  m_Monat    { get => craftsMgtTools.csvDecode   (getFieldValue( 3), false) ;  set => setFieldValue( 3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))) ; }
		public string  core_Monat { get => getFieldValue( 3) ;  set => setFieldValue( 3, value) ; }

    /// <summary>
    /// m_MonatsU and core_MonatsU share slot 4, so a core_ write must already be number text that
    /// StringToDouble can read.
    /// </summary>
    public double  m_MonatsU { get => craftsMgtTools.StringToDouble(getFieldValue( 4)) ;  set => setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_MonatsU { get => getFieldValue( 4) ;  set => setFieldValue( 4, value) ; }

    public double  m_JahresU { get => craftsMgtTools.StringToDouble(getFieldValue( 5)) ;  set => setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_JahresU { get => getFieldValue( 5) ;  set => setFieldValue( 5, value) ; }

    public double  m_GesamtU { get => craftsMgtTools.StringToDouble(getFieldValue( 6)) ;  set => setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value)); }
		public string  core_GesamtU { get => getFieldValue( 6) ;  set => setFieldValue( 6, value) ; }
	}
}
