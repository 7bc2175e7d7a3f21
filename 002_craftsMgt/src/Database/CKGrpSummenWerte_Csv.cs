/*
 * Holds one row of a CSV-style SQL result with fourteen columns and exposes each column as a typed
 * property. The constructor attaches the column names, and every property then reads or writes the
 * column at a fixed index in that list. Each column other than RecId has an m_ property that
 * converts through craftsMgtTools and a core_ property that moves the raw stored string unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database {
    public class CKGrpSummenWerte_Csv : SqlCsvResult {

        /// <summary>
        /// The hard-coded indexes below follow the order of this list, from RecId at 0 through Zeit
        /// at 13. Adding, removing or reordering a name therefore means renumbering the properties.
        /// </summary>
        public CKGrpSummenWerte_Csv() : base() {
            Attach("RecId;PrjNr;BelArt;BelNr;NrSumme;Datum;Bez1;EkMat;VkMat;EkLohn;VkLohn;EkFremd;VkFremd;Zeit");
        }

        #region Automatically generated
        /// <summary>
        /// Written with ToString, while m_NrSumme uses IntToString, so the two int columns are not
        /// formatted by the same routine.
        /// </summary>
        public int RecId {
            get {
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }
            set {
                setFieldValue(0, value.ToString());
            }
        }

        /// <summary>
        /// The setter first normalizes with a length argument of 8 and then csv-encodes the result;
        /// the getter only decodes, with false as its second argument.
        /// </summary>
        public string m_PrjNr {
            get {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set {
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        /// <summary>
        /// Reads and writes the stored form directly, skipping normalization and encoding, so a
        /// value assigned here must already be in encoded form for m_PrjNr to decode it as
        /// intended.
        /// </summary>
        public string core_PrjNr {
            get {
                 return getFieldValue(1);
            }
            set {
                setFieldValue(1, value);
            }
        }

        /// <summary>
        /// Same scheme as m_PrjNr, with a length argument of 2.
        /// </summary>
        public string m_BelArt {
            get {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }

        public string core_BelArt {
            get {
                 return getFieldValue(2);
            }
            set {
                setFieldValue(2, value);
            }
        }

        public string m_BelNr {
            get {
                return craftsMgtTools.csvDecode(getFieldValue(3), false);
            }
            set {
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_BelNr {
            get {
                 return getFieldValue(3);
            }
            set {
                setFieldValue(3, value);
            }
        }

        /// <summary>
        /// What StringToInt returns for an empty or non-numeric column is up to craftsMgtTools;
        /// nothing here checks the text first.
        /// </summary>
        public int m_NrSumme {
            get {
                return craftsMgtTools.StringToInt(getFieldValue(4));
            }
            set {
                setFieldValue(4, craftsMgtTools.IntToString(value));
            }
        }

        public string core_NrSumme {
            get {
                 return getFieldValue(4);
            }
            set {
                setFieldValue(4, value);
            }
        }

        /// <summary>
        /// Both directions pass through DateStr_ODBC, so the stored text and the returned text come
        /// from the same conversion.
        /// </summary>
        public string m_Datum {
            get {
                return craftsMgtTools.DateStr_ODBC(getFieldValue(5));
            }
            set {
                setFieldValue(5, craftsMgtTools.DateStr_ODBC(value));
            }
        }

        public string core_Datum {
            get {
                 return getFieldValue(5);
            }
            set {
                setFieldValue(5, value);
            }
        }

        /// <summary>
        /// Uses a length argument of 80, the largest of the text columns here.
        /// </summary>
        public string m_Bez1 {
            get {
                return craftsMgtTools.csvDecode(getFieldValue(6), false);
            }
            set {
                setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80)));
            }
        }

        public string core_Bez1 {
            get {
                 return getFieldValue(6);
            }
            set {
                setFieldValue(6, value);
            }
        }

        /// <summary>
        /// The double columns 7 through 13 are read with StringToDouble and written with
        /// DoubleToCoreString_EN, so every number written through these setters is formatted by
        /// that one routine.
        /// </summary>
        public double m_EkMat {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(7));
            }
            set {
                setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_EkMat {
            get {
                 return getFieldValue(7);
            }
            set {
                setFieldValue(7, value);
            }
        }

        public double m_VkMat {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(8));
            }
            set {
                setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_VkMat {
            get {
                 return getFieldValue(8);
            }
            set {
                setFieldValue(8, value);
            }
        }

        public double m_EkLohn {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(9));
            }
            set {
                setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_EkLohn {
            get {
                 return getFieldValue(9);
            }
            set {
                setFieldValue(9, value);
            }
        }

        public double m_VkLohn {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(10));
            }
            set {
                setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_VkLohn {
            get {
                 return getFieldValue(10);
            }
            set {
                setFieldValue(10, value);
            }
        }

        public double m_EkFremd {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(11));
            }
            set {
                setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_EkFremd {
            get {
                 return getFieldValue(11);
            }
            set {
                setFieldValue(11, value);
            }
        }

        public double m_VkFremd {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(12));
            }
            set {
                setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        public string core_VkFremd {
            get {
                 return getFieldValue(12);
            }
            set {
                setFieldValue(12, value);
            }
        }

        public double m_Zeit {
            get {
                return craftsMgtTools.StringToDouble(getFieldValue(13));
            }
            set {
                setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        /// <summary>
        /// Like every core_ property, this sets the raw text with no parsing, so a string that
        /// StringToDouble cannot read is stored as given.
        /// </summary>
        public string core_Zeit {
            get {
                 return getFieldValue(13);
            }
            set {
                setFieldValue(13, value);
            }
        }

        #endregion
    }
}
