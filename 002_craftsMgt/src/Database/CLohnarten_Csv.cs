/*
 * Maps one row of a semicolon-separated result with 27 columns onto typed properties. The
 * constructor attaches the column names, and every property addresses its column by position in
 * that list, from RecId at 0 to Betrag at 26. Text columns are decoded on read and normalized then
 * encoded on write, int columns go through StringToInt/IntToString, and the three double columns
 * read with StringToDouble and write with DoubleToCoreString_EN. Each column also has a core_
 * property that reads and writes the stored text directly, without any conversion.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
    public class CLohnarten_Csv : SqlCsvResult
    {
        public CLohnarten_Csv()
        {
            // The 27 names fix every index below, so inserting a column anywhere shifts all later
            // indexes. bspeicher0 comes after bspeicher9, which puts bspeicher1 to bspeicher9 at
            // indexes 8 to 16 and bspeicher0 at 17.
            Attach("RecId;lohnart;abrgruppe;lohnarttxt;baustunden;bsoll;btagweise;bjahrsamm;bspeicher1;bspeicher2;bspeicher3;bspeicher4;bspeicher5;bspeicher6;bspeicher7;bspeicher8;bspeicher9;bspeicher0;vkz;stdloa;bnurtag;produktive;ekfaktor;vkfaktor;SachKonto;ZeitKonto;Betrag");
        }
        public int RecId
        {
            // RecId is written with int.ToString, while every other int column here uses
            // IntToString.
            get => craftsMgtTools.StringToInt(getFieldValue(0));
            set => setFieldValue(0, value.ToString());
        }
        // lohnart
        public string m_lohnart
        {
            // The write path is NormalizeString(value, 3) followed by csvEncode, and the read path
            // is only csvDecode with false, so normalizing is not undone on read. The length
            // arguments for the text columns are 3 here, 1 for abrgruppe, 50 for lohnarttxt, and 8
            // for SachKonto and ZeitKonto.
            get => craftsMgtTools.csvDecode(getFieldValue(1),false);
            set => setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,3)));
        }
        public string core_lohnart
        {
            // Returns the stored, still encoded text; assigning here skips both NormalizeString
            // and csvEncode, so the value must already be in stored form.
            get => getFieldValue(1);
            set => setFieldValue(1, value);
        }

        // abrgruppe
        public string m_abrgruppe
        {
            get => craftsMgtTools.csvDecode(getFieldValue(2),false);
            set => setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));
        }
        public string core_abrgruppe
        {
            get => getFieldValue(2);
            set => setFieldValue(2, value);
        }

        // lohnarttxt
        public string m_lohnarttxt
        {
            get => craftsMgtTools.csvDecode(getFieldValue(3),false);
            set => setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50)));
        }
        public string core_lohnarttxt
        {
            get => getFieldValue(3);
            set => setFieldValue(3, value);
        }

        // baustunden
        public int m_baustunden
        {
            // The integer columns from here through produktive, indexes 4 to 21, all use the
            // StringToInt/IntToString pair; how empty or non-numeric text parses depends on
            // StringToInt.
            get => craftsMgtTools.StringToInt(getFieldValue(4));
            set => setFieldValue(4, craftsMgtTools.IntToString(value));
        }
        public string core_baustunden
        {
            get => getFieldValue(4);
            set => setFieldValue(4, value);
        }

        // bsoll
        public int m_bsoll
        {
            get => craftsMgtTools.StringToInt(getFieldValue(5));
            set => setFieldValue(5, craftsMgtTools.IntToString(value));
        }
        public string core_bsoll
        {
            get => getFieldValue(5);
            set => setFieldValue(5, value);
        }

        // btagweise
        public int m_btagweise
        {
            get => craftsMgtTools.StringToInt(getFieldValue(6));
            set => setFieldValue(6, craftsMgtTools.IntToString(value));
        }
        public string core_btagweise
        {
            get => getFieldValue(6);
            set => setFieldValue(6, value);
        }

        // bjahrsamm
        public int m_bjahrsamm
        {
            get => craftsMgtTools.StringToInt(getFieldValue(7));
            set => setFieldValue(7, craftsMgtTools.IntToString(value));
        }
        public string core_bjahrsamm
        {
            get => getFieldValue(7);
            set => setFieldValue(7, value);
        }

        // bspeicher1
        public int m_bspeicher1
        {
            // bspeicher1 is at index 8, seven above the digit in its name; that offset holds
            // through bspeicher9 at 16.
            get => craftsMgtTools.StringToInt(getFieldValue(8));
            set => setFieldValue(8, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher1
        {
            get => getFieldValue(8);
            set => setFieldValue(8, value);
        }

        // bspeicher2
        public int m_bspeicher2
        {
            get => craftsMgtTools.StringToInt(getFieldValue(9));
            set => setFieldValue(9, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher2
        {
            get => getFieldValue(9);
            set => setFieldValue(9, value);
        }

        // bspeicher3
        public int m_bspeicher3
        {
            get => craftsMgtTools.StringToInt(getFieldValue(10));
            set => setFieldValue(10, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher3
        {
            get => getFieldValue(10);
            set => setFieldValue(10, value);
        }

        // bspeicher4
        public int m_bspeicher4
        {
            get => craftsMgtTools.StringToInt(getFieldValue(11));
            set => setFieldValue(11, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher4
        {
            get => getFieldValue(11);
            set => setFieldValue(11, value);
        }

        // bspeicher5
        public int m_bspeicher5
        {
            get => craftsMgtTools.StringToInt(getFieldValue(12));
            set => setFieldValue(12, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher5
        {
            get => getFieldValue(12);
            set => setFieldValue(12, value);
        }

        // bspeicher6
        public int m_bspeicher6
        {
            get => craftsMgtTools.StringToInt(getFieldValue(13));
            set => setFieldValue(13, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher6
        {
            get => getFieldValue(13);
            set => setFieldValue(13, value);
        }

        // bspeicher7
        public int m_bspeicher7
        {
            get => craftsMgtTools.StringToInt(getFieldValue(14));
            set => setFieldValue(14, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher7
        {
            get => getFieldValue(14);
            set => setFieldValue(14, value);
        }

        // bspeicher8
        public int m_bspeicher8
        {
            get => craftsMgtTools.StringToInt(getFieldValue(15));
            set => setFieldValue(15, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher8
        {
            get => getFieldValue(15);
            set => setFieldValue(15, value);
        }

        // bspeicher9
        public int m_bspeicher9
        {
            get => craftsMgtTools.StringToInt(getFieldValue(16));
            set => setFieldValue(16, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher9
        {
            get => getFieldValue(16);
            set => setFieldValue(16, value);
        }

        // bspeicher0
        public int m_bspeicher0
        {
            // bspeicher0 is at index 17, after bspeicher9 rather than before bspeicher1, because
            // it follows the order of the Attach list.
            get => craftsMgtTools.StringToInt(getFieldValue(17));
            set => setFieldValue(17, craftsMgtTools.IntToString(value));
        }
        public string core_bspeicher0
        {
            get => getFieldValue(17);
            set => setFieldValue(17, value);
        }

        // vkz
        public int m_vkz
        {
            get => craftsMgtTools.StringToInt(getFieldValue(18));
            set => setFieldValue(18, craftsMgtTools.IntToString(value));
        }
        public string core_vkz
        {
            get => getFieldValue(18);
            set => setFieldValue(18, value);
        }

        // stdloa
        public int m_stdloa
        {
            get => craftsMgtTools.StringToInt(getFieldValue(19));
            set => setFieldValue(19, craftsMgtTools.IntToString(value));
        }
        public string core_stdloa
        {
            get => getFieldValue(19);
            set => setFieldValue(19, value);
        }

        // bnurtag
        public int m_bnurtag
        {
            get => craftsMgtTools.StringToInt(getFieldValue(20));
            set => setFieldValue(20, craftsMgtTools.IntToString(value));
        }
        public string core_bnurtag
        {
            get => getFieldValue(20);
            set => setFieldValue(20, value);
        }

        // produktive
        public int m_produktive
        {
            get => craftsMgtTools.StringToInt(getFieldValue(21));
            set => setFieldValue(21, craftsMgtTools.IntToString(value));
        }
        public string core_produktive
        {
            get => getFieldValue(21);
            set => setFieldValue(21, value);
        }

        // ekfaktor
        public double m_ekfaktor
        {
            // Reading and writing use different helpers, so a value survives a round trip only if
            // StringToDouble can parse the text that DoubleToCoreString_EN produces.
            get => craftsMgtTools.StringToDouble(getFieldValue(22));
            set => setFieldValue(22, craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_ekfaktor
        {
            // A value set here is stored without DoubleToCoreString_EN, so it must already be text
            // that StringToDouble accepts if m_ekfaktor is to read it back.
            get => getFieldValue(22);
            set => setFieldValue(22, value);
        }

        // vkfaktor
        public double m_vkfaktor
        {
            get => craftsMgtTools.StringToDouble(getFieldValue(23));
            set => setFieldValue(23, craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_vkfaktor
        {
            get => getFieldValue(23);
            set => setFieldValue(23, value);
        }

        // SachKonto
        public string m_SachKonto
        {
            // SachKonto and ZeitKonto are text columns with length argument 8, unlike the numeric
            // columns around them.
            get => craftsMgtTools.csvDecode(getFieldValue(24),false);
            set => setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_SachKonto
        {
            get => getFieldValue(24);
            set => setFieldValue(24, value);
        }

        // ZeitKonto
        public string m_ZeitKonto
        {
            get => craftsMgtTools.csvDecode(getFieldValue(25),false);
            set => setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_ZeitKonto
        {
            get => getFieldValue(25);
            set => setFieldValue(25, value);
        }

        // Betrag
        public double m_Betrag
        {
            // Betrag is the last column, index 26, and the third double column after ekfaktor and
            // vkfaktor.
            get => craftsMgtTools.StringToDouble(getFieldValue(26));
            set => setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_Betrag
        {
            get => getFieldValue(26);
            set => setFieldValue(26, value);
        }
    }
}
