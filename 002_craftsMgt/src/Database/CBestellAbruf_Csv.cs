/*
 * Maps the call-off table onto a SqlCsvResult row whose columns are attached by name in the
 * constructor. Each m_ property converts between the stored string and a typed value by column
 * position, and each core_ property reads or writes the raw string unchanged.
 */
namespace craftsMgt.Database
{
  /// <summary>
  /// Die Bestellabrufe zu einer HW/NR-Kombination
  /// </summary>
  public class CBestellAbruf_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CBestellAbruf_Csv()
    {
      // Column positions follow this list, so RecId is 0, NRHW 1, LfdNr 2 and Datum 3; reordering
      // it would shift every accessor below.
      Attach("RecId;NRHW;LfdNr;Datum");
    }

    public int RecId
    {
      get { return getFieldValue(0).StringToInt(); }
      set { setFieldValue(0, value.ToString()); }
    }

    public string m_NRHW
    {
      get { return getFieldValue(1).csvDecode(false); }
      // Normalizes with length 15 first and then CSV-encodes, the reverse of the getter, which
      // decodes with false.
      set { setFieldValue(1, value.NormalizeString(15).csvEncode()); }
    }

    public string core_NRHW
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }

    public int m_LfdNr
    {
      get { return getFieldValue(2).StringToInt(); }
      set { setFieldValue(2, value.IntToString()); }
    }

    public string core_LfdNr
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }

    public string m_Datum
    {
      // DateStr_ODBC is applied in both directions, so reads and writes pass through the same
      // conversion.
      get { return getFieldValue(3).DateStr_ODBC(); }
      set { setFieldValue(3, value.DateStr_ODBC()); }
    }

    public string core_Datum
    {
      get { return getFieldValue(3); }
      set { setFieldValue(3, value); }
    }

  }
}
