/*
 * Maps the non-ferrous price list onto a SqlCsvResult row with the columns RecId, Art, Tagespreis
 * and KgJePreis. Typed m_ properties convert strings to text or double by column position, while
 * core_ properties expose the stored string as is.
 */
namespace craftsMgt.Database
{
  /// <summary>
  /// Lohn-/Schrotthandelsdaten:
  ///  Nichteisenmetallpreisliste (XNF)
  /// </summary>
  public class CNichteisen_Csv : craftsMgt.CsvObjects.SqlCsvResult
  {

    public CNichteisen_Csv()
    {
      // The order here fixes the indexes used below: RecId 0, Art 1, Tagespreis 2, KgJePreis 3.
      Attach("RecId;Art;Tagespreis;KgJePreis");
    }

    public int RecId
    {
      get { return getFieldValue(0).StringToInt(); }
      set { setFieldValue(0, value.ToString()); }
    }

    public string m_Art
    {
      get { return getFieldValue(1).csvDecode(false); }
      // The value is normalized with length 2 before CSV encoding; reading decodes with false.
      set { setFieldValue(1, value.NormalizeString(2).csvEncode()); }
    }

    public string core_Art
    {
      get { return getFieldValue(1); }
      set { setFieldValue(1, value); }
    }

    public double m_Tagespreis
    {
      get { return getFieldValue(2).StringToDouble();  }
      // Writes through DoubleToCoreString_EN and reads back with StringToDouble, so both price
      // columns share one string format.
      set { setFieldValue(2, value.DoubleToCoreString_EN()); }
    }

    public string core_Tagespreis
    {
      get { return getFieldValue(2); }
      set { setFieldValue(2, value); }
    }

    public double m_KgJePreis
    {
      get { return getFieldValue(3).StringToDouble();  }
      set { setFieldValue(3, value.DoubleToCoreString_EN()); }
    }

    public string core_KgJePreis
    {
      get { return getFieldValue(3); }
      set { setFieldValue(3, value); }
    }
  }
}
