/*
 * Gives typed access to an SqlCsvResult row with thirteen columns: RecId at position 0, followed
 * by the twelve columns in the same order as the record wrapper's field indexes. Each column has
 * an m_ property that converts through craftsMgtTools and a core_ property that passes the stored
 * string through untouched. Integer, bool and double columns are parsed on read and formatted on
 * write. Text columns are normalized and CSV-encoded on write and decoded on read.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database;

public class CWartungsTodo_Csv : SqlCsvResult
{
    public CWartungsTodo_Csv()
    {
        // The order of names here defines every index below. Inserting a column shifts all later
        // positions, and every property after it must then be renumbered.
        Attach("RecId;AnlagenId;PosNr;Gross;Klein;Bedarf;Menge;Einheit;Lkz;ArtNr;Bez1;Bez2;Merkmal");
    }

    public int RecId
    {
        get => craftsMgtTools.StringToInt(getFieldValue(0));
        // Written with int.ToString, while the other int columns use IntToString.
        set => setFieldValue(0, value.ToString());
    }

    public int m_AnlagenId
    {
        get => craftsMgtTools.StringToInt(getFieldValue(1));
        set => setFieldValue(1, craftsMgtTools.IntToString(value));
    }

    public string core_AnlagenId
    {
        get => getFieldValue(1);
        set => setFieldValue(1, value);
    }

    public int m_PosNr
    {
        get => craftsMgtTools.StringToInt(getFieldValue(2));
        set => setFieldValue(2, craftsMgtTools.IntToString(value));
    }

    public string core_PosNr
    {
        get => getFieldValue(2);
        set => setFieldValue(2, value);
    }

    public bool m_Gross
    {
        // Parses the stored text with StringToBool on read and stores BoolToString output on
        // write, so core_Gross shows that stored form.
        get => craftsMgtTools.StringToBool(getFieldValue(3));
        set => setFieldValue(3, craftsMgtTools.BoolToString(value));
    }

    public string core_Gross
    {
        get => getFieldValue(3);
        set => setFieldValue(3, value);
    }

    public bool m_Klein
    {
        get => craftsMgtTools.StringToBool(getFieldValue(4));
        set => setFieldValue(4, craftsMgtTools.BoolToString(value));
    }

    public string core_Klein
    {
        get => getFieldValue(4);
        set => setFieldValue(4, value);
    }

    public bool m_Bedarf
    {
        get => craftsMgtTools.StringToBool(getFieldValue(5));
        set => setFieldValue(5, craftsMgtTools.BoolToString(value));
    }

    public string core_Bedarf
    {
        get => getFieldValue(5);
        set => setFieldValue(5, value);
    }

    public double m_Menge
    {
        // Read with StringToDouble but written with DoubleToCoreString_EN, so the stored text is
        // whatever that helper produces.
        get => craftsMgtTools.StringToDouble(getFieldValue(6));
        set => setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value));
    }

    public string core_Menge
    {
        get => getFieldValue(6);
        set => setFieldValue(6, value);
    }

    public int m_Einheit
    {
        get => craftsMgtTools.StringToInt(getFieldValue(7));
        set => setFieldValue(7, craftsMgtTools.IntToString(value));
    }

    public string core_Einheit
    {
        get => getFieldValue(7);
        set => setFieldValue(7, value);
    }

    public string m_Lkz
    {
        get
        {
            var aString = getFieldValue(8);
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            // NormalizeString gets a different length argument per column: 2 here, 18 for ArtNr,
            // and 42 for Bez1, Bez2 and Merkmal. Its result is csvEncoded before storing.
            var aFieldValue = craftsMgtTools.NormalizeString(value, 2);
            setFieldValue(8, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    public string core_Lkz
    {
        get => getFieldValue(8);
        set => setFieldValue(8, value);
    }

    public string m_ArtNr
    {
        get
        {
            var aString = getFieldValue(9);
            // Every text getter calls csvDecode with false and does not reapply NormalizeString,
            // so a value stored via core_ArtNr comes back only decoded.
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            var aFieldValue = craftsMgtTools.NormalizeString(value, 18);
            setFieldValue(9, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    public string core_ArtNr
    {
        get => getFieldValue(9);
        set => setFieldValue(9, value);
    }

    public string m_Bez1
    {
        get
        {
            var aString = getFieldValue(10);
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            var aFieldValue = craftsMgtTools.NormalizeString(value, 42);
            setFieldValue(10, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    public string core_Bez1
    {
        get => getFieldValue(10);
        set => setFieldValue(10, value);
    }

    public string m_Bez2
    {
        get
        {
            var aString = getFieldValue(11);
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            var aFieldValue = craftsMgtTools.NormalizeString(value, 42);
            setFieldValue(11, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    public string core_Bez2
    {
        get => getFieldValue(11);
        set => setFieldValue(11, value);
    }

    public string m_Merkmal
    {
        get
        {
            var aString = getFieldValue(12);
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            var aFieldValue = craftsMgtTools.NormalizeString(value, 42);
            setFieldValue(12, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    /// <summary>
    /// Writing here skips both NormalizeString and csvEncode, yet reading back through m_Merkmal
    /// still runs csvDecode on the stored text.
    /// </summary>
    public string core_Merkmal
    {
        get => getFieldValue(12);
        set => setFieldValue(12, value);
    }
}
