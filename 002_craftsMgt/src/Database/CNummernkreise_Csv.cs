/*
 * Represents a number-range row as a SqlCsvResult with seven attached columns. Typed m_ properties
 * convert by column position between the stored string and int, bool or text, and core_ properties
 * pass the raw string through.
 */
namespace craftsMgt.Database
{
  /// <summary>
  /// Die letzte Nummer im Nummernkreis
  /// </summary>
  public class CNummernkreise_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CNummernkreise_Csv()
    {
      // Column indexes follow this order: RecId 0, Nr 1, LetzteNr 2, Laenge 3, Numerisch 4,
      // Eindeutig 5, Beschr 6.
      Attach("RecId;Nr;LetzteNr;Laenge;Numerisch;Eindeutig;Beschr");
    }

    public int RecId
    {
      get { return getFieldValue(0).StringToInt(); }
      set { setFieldValue(0, value.ToString()); }
    }

    public int m_Nr
    {
      get { return getFieldValue(1).StringToInt(); }
      set { setFieldValue(1, value.IntToString()); }
    }

    public string core_Nr
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }

    public string m_LetzteNr
    {
      get { return getFieldValue(2).csvDecode(false); }
      // Text is normalized with length 20, then CSV-encoded; the getter undoes the encoding with
      // csvDecode(false).
      set { setFieldValue(2, value.NormalizeString(20).csvEncode()); }
    }

    public string core_LetzteNr
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }

    public int m_Laenge
    {
      get { return getFieldValue(3).StringToInt(); }
      set { setFieldValue(3, value.IntToString()); }
    }

    public string core_Laenge
    {
      get { return getFieldValue(3); }
      set { setFieldValue(3, value); }
    }

    public bool m_Numerisch
    {
      // StringToBool reads what BoolToString writes, so the flag round-trips through the stored
      // string.
      get { return getFieldValue(4).StringToBool(); }
      set { setFieldValue(4, value.BoolToString()); }
    }

    public string core_Numerisch
    {
      get { return getFieldValue(4); }
      set { setFieldValue(4, value); }
    }

    public bool m_Eindeutig
    {
      get { return getFieldValue(5).StringToBool(); }
      set { setFieldValue(5, value.BoolToString()); }
    }

    public string core_Eindeutig
    {
      get { return getFieldValue(5); }
      set { setFieldValue(5, value); }
    }

    public string m_Beschr
    {
      get { return getFieldValue(6).csvDecode(false); }
      // Normalized with length 30 before encoding, the longest text column of this row.
      set { setFieldValue(6, value.NormalizeString(30).csvEncode()); }
    }

    public string core_Beschr
    {
      get { return getFieldValue(6); }
      set { setFieldValue(6, value); }
    }

  }
}
