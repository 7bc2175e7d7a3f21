/*
 * Holds one row of the WartungsObjekte columns as a semicolon-separated CSV result. The base class
 * keeps each column as a string at its position in the Attach list. For each column, m_ properties
 * convert between a typed value and the stored text through craftsMgtTools, and core_ properties
 * read and write that text unchanged. Text columns go through NormalizeString with a
 * column-specific length and then csvEncode when written, and through csvDecode when read. Column
 * 0 is RecId, so the other indices match the field numbers of CWartungsObjekte.
 */
using alvoBex;
using System.Windows.Forms;

namespace craftsMgt.Database
{
    /// <summary>
    /// Tabelle WartungsObjekte als CSV-Klasse (record)
    /// </summary>
    public class CWartungsObjekte_Csv : CsvObjects.SqlCsvResult
    {
        // creation
        public CWartungsObjekte_Csv()
        {
            // The order of the names fixes every index used below; inserting a name shifts all
            // later getFieldValue/setFieldValue numbers. For example, Entfernung is the thirteenth
            // name and so has index 12.
            Attach("RecId;Ident;Nr;VertragId;Bez1;Bez2;KdNr;KdNrRng;Standort;HausMstr;Mieter;GeoDaten;Entfernung;Sammel");
        }

        // properties

        public int RecId
        {
            // Index 0 is parsed with the same StringToInt as the other int columns, but it is
            // written with value.ToString() instead of IntToString.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        // Ident
        public int m_Ident
        {
            // m_Ident converts through StringToInt/IntToString, while core_Ident below shows the
            // text exactly as stored.
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }
        public string core_Ident
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        // Nr
        public string m_Nr
        {
            // NormalizeString runs before csvEncode, so the length 20 applies to the plain text
            // and not to the encoded result; reading decodes with the flag false.
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_Nr
        {
            // Stores the text as given, skipping both NormalizeString and csvEncode, so a later
            // m_Nr read decodes whatever was placed here.
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        // VertragId
        public int m_VertragId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }
        public string core_VertragId
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        // Bez1
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // The lengths passed to NormalizeString differ by column: Nr 20, Bez1, Bez2 and
            // GeoDaten 40, and KdNr through Mieter 15.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_Bez1
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        // Bez2
        public string m_Bez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_Bez2
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        // KdNr
        public string m_KdNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public string core_KdNr
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        // KdNrRng
        public string m_KdNrRng
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public string core_KdNrRng
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        // Standort
        public string m_Standort
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public string core_Standort
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }

        // HausMstr
        public string m_HausMstr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public string core_HausMstr
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }

        // Mieter
        public string m_Mieter
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public string core_Mieter
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }

        // GeoDaten
        public string m_GeoDaten
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_GeoDaten
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }

        // Entfernung
        public double m_Entfernung
        {
            // Written with DoubleToCoreString_EN and read back with StringToDouble;
            // core_Entfernung exposes the written text directly.
            get { return craftsMgtTools.StringToDouble(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Entfernung
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }

        // Sammel
        public int m_Sammel
        {
            // The last column, index 13, matching the fourteenth and final name in the Attach
            // list.
            get { return craftsMgtTools.StringToInt(getFieldValue(13)); }
            set { setFieldValue(13, craftsMgtTools.IntToString(value)); }
        }
        public string core_Sammel
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }
    }
}
