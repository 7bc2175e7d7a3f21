/*
 * Maps price units and their factor onto a SqlCsvResult row. The m_ properties convert the stored
 * strings to text or double by column position, and the core_ properties leave them raw.
 */
namespace craftsMgt.Database
{
  /// <summary>
  /// Preiseinheiten mit Faktor
  /// </summary>
  public class CPreiseinheiten_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CPreiseinheiten_Csv()
    {
      // Attach order fixes the indexes: RecId 0, Nr 1, Faktor 2.
      Attach("RecId;Nr;Faktor");
    }

    public int RecId
    {
      get { return getFieldValue(0).StringToInt(); }
      set { setFieldValue(0, value.ToString()); }
    }

    public string m_Nr
    {
      get { return getFieldValue(1).csvDecode(false); }
      // Nr is text here, normalized with length 2 and CSV-encoded on write, and decoded with false
      // on read.
      set { setFieldValue(1, value.NormalizeString(2).csvEncode()); }
    }

    public string core_Nr
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }

    public double m_Faktor
    {
      get { return getFieldValue(2).StringToDouble();  }
      set { setFieldValue(2, value.DoubleToCoreString_EN()); }
    }

    public string core_Faktor
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }

  }
}
