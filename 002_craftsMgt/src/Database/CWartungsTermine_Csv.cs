/*
 * Maps one row of an SqlCsvResult onto named properties for the columns RecId, Type, RefIdent,
 * RefDatum, RefLfdNr and TerminId. Attach in the constructor fixes the column order, and each
 * property reads or writes by that position. RecId sits at 0, so the other columns share the
 * indexes the record wrapper uses. The m_ properties convert through craftsMgtTools on both get
 * and set, while the core_ properties read and write the stored string unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database;

public class CWartungsTermine_Csv : SqlCsvResult
{
    public CWartungsTermine_Csv()
    {
        Attach("RecId;Type;RefIdent;RefDatum;RefLfdNr;TerminId");
    }

    public int RecId
    {
        get => craftsMgtTools.StringToInt(getFieldValue(0));
        // Unlike the other integer columns, RecId is written with int.ToString rather than
        // IntToString.
        set => setFieldValue(0, value.ToString());
    }

    public int m_Type
    {
        get => craftsMgtTools.StringToInt(getFieldValue(1));
        set => setFieldValue(1, craftsMgtTools.IntToString(value));
    }

    public string core_Type
    {
        get => getFieldValue(1);
        set => setFieldValue(1, value);
    }

    public int m_RefIdent
    {
        get => craftsMgtTools.StringToInt(getFieldValue(2));
        set => setFieldValue(2, craftsMgtTools.IntToString(value));
    }

    public string core_RefIdent
    {
        get => getFieldValue(2);
        set => setFieldValue(2, value);
    }

    public string m_RefDatum
    {
        get => craftsMgtTools.DateStr_ODBC(getFieldValue(3));
        set => setFieldValue(3, craftsMgtTools.DateStr_ODBC(value));
    }

    public string core_RefDatum
    {
        get => getFieldValue(3);
        set => setFieldValue(3, value);
    }

    public int m_RefLfdNr
    {
        get => craftsMgtTools.StringToInt(getFieldValue(4));
        set => setFieldValue(4, craftsMgtTools.IntToString(value));
    }

    public string core_RefLfdNr
    {
        get => getFieldValue(4);
        set => setFieldValue(4, value);
    }

    public string m_TerminId
    {
        get
        {
            var aString = getFieldValue(5);
            return craftsMgtTools.csvDecode(aString, false);
        }
        set
        {
            // The value passes through NormalizeString with 8 and then csvEncode. The getter
            // undoes only the encoding, with csvDecode.
            var aFieldValue = craftsMgtTools.NormalizeString(value, 8);
            setFieldValue(5, craftsMgtTools.csvEncode(aFieldValue));
        }
    }

    public string core_TerminId
    {
        get => getFieldValue(5);
        set => setFieldValue(5, value);
    }
}
