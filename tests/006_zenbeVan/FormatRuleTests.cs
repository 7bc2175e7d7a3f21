/*
 * Checks the format rules of the LV loader against the sample files: the GAEB 90 OZ mask and
 * record checks, the DTA outline check, the RTF reader's plain text and error codes, and how the
 * GAEB 2000 writer treats RTF and non-RTF values. Most GAEB 90 cases load the sample lv.d83 after
 * LoadChangedGaeb90 has altered a few of its records in memory, so each test states only the
 * change it needs. Results are read back through the loader's success flag, its messages and the
 * GAEB 2000 tree that KonvertToGaeb2k builds.
 */
using System.IO;
using System.Text;
using StaRtfReader;
using Xunit;
using zenbeVan;

namespace suite.tests.zenbeVan
{
    /// <summary>
    /// The rules the readers rest on: the GAEB 90 record layout and OZ mask, the ÖNORM DTA
    /// outline, and the RTF keywords and escapes of record 86 texts.
    /// </summary>
    public class FormatRuleTests
    {
        /// <summary>
        /// The GAEB 90 and DTA samples are read and written in code page 850, so umlauts keep their
        /// bytes when a changed copy is written out.
        /// </summary>
        private static readonly Encoding s_Cp850 = Encoding.GetEncoding(850);

        /// <summary>
        /// The GAEB 90 sample with one record changed by the caller, loaded from a temporary file.
        /// </summary>
        private static IsaLVLoader LoadChangedGaeb90(System.Func<string[], string[]> change)
        {
            string[] lines = File.ReadAllLines(LVJobTests.Data("lv.d83"), s_Cp850);
            string bsFile = LVJobTests.Temp(".d83");
            try
            {
                File.WriteAllLines(bsFile, change(lines), s_Cp850);
                IsaLVLoader loader = new saLVLoader();
                loader.LoadFile(bsFile);
                return loader;
            }
            finally { File.Delete(bsFile); }
        }

        [Fact]
        public void Gaeb90_OzMaskSetsTheOutlineAndAMaskWithoutPositionIsRefused()
        {
            IsaLVLoader loader = new saLVLoader();
            Assert.True(loader.LoadFile(LVJobTests.Data("lv.d83")));
            IsaGaeb2kStructure lv = loader.GetLVReader().KonvertToGaeb2k().GetGAEB()
                .GetElementByName("Vergabe", false).GetElementByName("LV", false);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lv.GetElementByName("LVInfo", false).GetCount(); i++)
            {
                IsaGaeb2kElement e = lv.GetElementByName("LVInfo", false).GetItem(i);
                if (e.IsStructure()) sb.Append(((IsaGaeb2kStructure)e).GetValue("Typ")).Append(((IsaGaeb2kStructure)e).GetValue("Laenge")).Append(' ');
            }
            Assert.Equal("LVStufe2 LVStufe2 Position4 Index1 ", sb.ToString());
            // OZ 0101 of mask 1122PPPPI is a title of the second level, and the position goes into it
            IsaGaeb2kStructure title2 = lv.GetElementByName("LVBereich", false).GetElementByName("LVBereich", false);
            Assert.Equal("0101", title2.GetValue("OZ"));
            // The position OZ joins the title OZ 0101 with the position part 0010; its eight
            // characters hold no index digit.
            Assert.Equal("01010010", title2.GetElementByName("Position", false).GetValue("OZ"));

            // with lots (X in column 74) a bid's subtotal of a position that has no open title is put under the lot
            IsaLVLoader lots = LoadChangedGaeb90(l =>
            {
                var list = new System.Collections.Generic.List<string>(l);
                // Records are 74 characters of content followed by a 6-digit counter at index 74;
                // this keeps the counter, writes 84 into indexes 10 and 11 and puts the X at index
                // 73.
                list[0] = l[0].Substring(0, 10) + "84" + l[0].Substring(12, 61) + "X" + l[0].Substring(74);
                // A new record starting with 10 is inserted as the sixth line, padded to the 74
                // content columns before its counter.
                list.Insert(5, "1001Los Eins".PadRight(74) + "000005");
                list.Insert(list.FindIndex(x => x.StartsWith("2101010020")), "3201010010 0000000010000".PadRight(74) + "000010");
                return list.ToArray();
            });
            Assert.True(lots.GetSuccess());
            IsaGaeb2kStructure lot = lots.GetLVReader().KonvertToGaeb2k().GetGAEB()
                .GetElementByName("Vergabe", false).GetElementByName("LV", false).GetElementByName("LVBereich", false);
            // The first LVBereich under LV is now the lot, whose OZ is 01 rather than the title OZ
            // of the unchanged sample.
            Assert.Equal("01", lot.GetValue("OZ"));

            // 1122IIIII has no P column, so the mask gives no position part and loading fails with
            // a message that quotes the mask.
            IsaLVLoader refused = LoadChangedGaeb90(l => { l[0] = l[0].Replace("1122PPPPI", "1122IIIII"); return l; });
            Assert.False(refused.GetSuccess());
            Assert.Contains("Die OZ Maske '1122IIIII' ist nicht gültig.", refused.GetMessages());
        }

        [Fact]
        public void Gaeb90_RecordTypesDecideDetectionAndUnsupportedOnesAreReported()
        {
            // the first record must end with the counter 000001
            IsaLVLoader wrongCounter = LoadChangedGaeb90(l => { l[0] = l[0].Substring(0, 74) + "000007"; return l; });
            Assert.False(wrongCounter.GetSuccess());
            Assert.Contains("nicht erkannt", wrongCounter.GetMessages());

            // a record 45 is not converted, and the message names its line
            IsaLVLoader loader = LoadChangedGaeb90(l => { l[l.Length - 2] = "45".PadRight(74) + l[l.Length - 2].Substring(74); return l; });
            Assert.True(loader.GetSuccess());
            IsaLVReader reader = loader.GetLVReader();
            Assert.NotNull(reader.KonvertToGaeb2k());
            // The message counts lines from 1, so the second-to-last of n lines is line n - 1;
            // with 40 lines the message says Zeile 39.
            Assert.Contains("Zeile " + (File.ReadAllLines(LVJobTests.Data("lv.d83")).Length - 1) + ": Zeilenart 45  wird nicht unterstützt.", reader.GetMessages());
        }

        [Fact]
        public void Dta_WithoutLeistungsgruppeIsRefused()
        {
            string[] lines = File.ReadAllLines(LVJobTests.Data("lv.dta"), s_Cp850);
            string bsFile = LVJobTests.Temp(".dta");
            try
            {
                // Every record with F at index 12 is dropped, which the test takes as removing the
                // Leistungsgruppe records the DTA outline needs.
                File.WriteAllLines(bsFile, System.Array.FindAll(lines, l => l.Substring(12, 1) != "F"), s_Cp850);
                IsaLVLoader loader = new saLVLoader();
                Assert.False(loader.LoadFile(bsFile));
                Assert.Contains("Keine gültige LV Gliederung erkannt.", loader.GetMessages());
            }
            finally { File.Delete(bsFile); }
        }

        [Fact]
        public void Rtf_KeywordsEscapesAndDestinationsGiveThePlainText()
        {
            RtfReader r = new RtfReader("{\\rtf1\\ansi\\ansicpg1252{\\fonttbl{\\f0\\fswiss Arial;}}{\\colortbl;\\red255\\green0\\blue0;}"
                + "{\\*\\generator Beispiel;}\\pard\\b W\\'e4nde Gr\\'f6\\'dfe\\b0\\tab 5 m\\'b2\\par\r\n"
                + "\\uc1\\u8364? und \\u-10179?\\u-8704? \\{x\\}\\\\\\line Ende}nicht mehr");
            r.UnicodeEnabled = RtfUnicodeHandling.EmitDirect;
            r.FontInfoEnabled = false;
            Assert.Equal(RtfErrorCode.OK, r.Parse());
            Assert.Equal("Wände Größe\t5 m²\r\n€ und \U0001F600 {x}\\\r\nEnde", r.PlainText);

            // without EmitDirect the fallback characters stand for \u
            RtfReader fallback = new RtfReader("{\\rtf1 \\u8364E}");
            fallback.UnicodeEnabled = RtfUnicodeHandling.None;
            Assert.Equal(RtfErrorCode.OK, fallback.Parse());
            Assert.Equal("E", fallback.PlainText);
        }

        [Fact]
        public void Rtf_TextThatIsNoRtfOrBrokenGivesItsErrorCode()
        {
            // Text that does not open with an RTF group is not parsed at all.
            Assert.Equal(RtfErrorCode.BadSourceFormat, new RtfReader("Wand [TA01[..]]").Parse());
            RtfReader open = new RtfReader("{\\rtf1 {\\b offen}");
            // The group left open still yields the text read so far, so PlainText holds "offen"
            // next to the error code.
            Assert.Equal(RtfErrorCode.UnmatchedBrace, open.Parse());
            Assert.Equal("offen", open.PlainText);
            // A \' must be followed by two hex digits, and "zz" is not hex.
            Assert.Equal(RtfErrorCode.InvalidHex, new RtfReader("{\\rtf1 \\'zz}").Parse());

            // a GAEB 2000 value that is no RTF is written as it is
            IsaGaeb2kHandler gaeb = new saLVLoader().CreateNewGaeb2k();
            gaeb.GetGAEB().AddNewAttribute("Text", "{kein rtf} \\par");
            gaeb.GetGAEB().AddNewAttribute("TextRTF", "{\\rtf1 Zeile 1\\par Zeile 2}");
            string bsFile = LVJobTests.Temp(".p81");
            try
            {
                Assert.True(gaeb.SaveToFile(bsFile));
                // The file is read as Windows-1252 and CR LF is folded to \n so the checks do not
                // depend on the platform's line end.
                string bs = File.ReadAllText(bsFile, Encoding.GetEncoding(1252)).Replace("\r\n", "\n");
                // The value has braces and \par but no RTF header, so it is written unchanged.
                Assert.Contains(" [Text]{kein rtf} \\par[end]", bs);
                // The RTF value is written as plain text: \par ends the line, and the next line
                // begins with a space like the [Text] line.
                Assert.Contains(" [TextRTF]Zeile 1\n Zeile 2[end]", bs);
            }
            finally { File.Delete(bsFile); }
        }
    }
}
