/*
 * Runs the five jobs of the LV loader end to end on the sample files: format detection, conversion
 * to GAEB 2000 with a save and reload, pricing an ÖNORM LV from a price file and saving it as an
 * offer, building and writing a new GAEB 2000 file, and refusing an unknown file. Each test starts
 * from a fresh saLVLoader, takes the reader from GetLVReader after LoadFile, and writes any output
 * to a uniquely named temporary file that a finally block deletes. Data, Temp and PositionTexts
 * are also used by FormatRuleTests.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Xunit;
using zenbeVan;

namespace suite.tests.zenbeVan
{
    /// <summary>
    /// The five jobs of the part, run as a COM client runs them: through saLVLoader and the
    /// interfaces it hands out, on the sample files in 006_zenbeVan/data.
    /// </summary>
    public class LVJobTests
    {
        /// <summary>
        /// Samples are looked up under the test output directory, so the data folder has to sit
        /// next to the built tests.
        /// </summary>
        internal static string Data(string bsName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "006_zenbeVan", "data", bsName);
        }

        /// <summary>
        /// The "N" format gives the GUID as 32 hex digits without dashes, so names stay unique
        /// across tests that run in parallel.
        /// </summary>
        internal static string Temp(string bsExt)
        {
            return Path.Combine(Path.GetTempPath(), "zenbeVan_" + Guid.NewGuid().ToString("N") + bsExt);
        }

        /// <summary>
        /// All texts of the positions of a GAEB 2000 document, each after its OZ; line breaks as
        /// "\n" (the files are written with the line end of the platform).
        /// </summary>
        internal static string PositionTexts(IsaGaeb2kHandler gaeb)
        {
            StringBuilder sb = new StringBuilder();
            // The loop follows GetNextStructureEx(null) from the root until it returns null and
            // keeps only Position structures.
            for (IsaGaeb2kStructure s = gaeb.GetGAEB(); s != null; s = s.GetNextStructureEx(null))
            {
                // Spaces are removed from the OZ, and no separator is put between positions, so
                // callers check one position's text with Contains.
                if (s.GetName() == "Position")
                    sb.Append(s.GetValue("OZ").Replace(" ", "")).Append(": ").Append(s.GetBeschreibung(true, true, 0));
            }
            return sb.ToString().Replace("\r\n", "\n");
        }

        [Theory]
        [InlineData("lv.d83", LVType.GAEB_90, 83, "Angebotsaufforderung")]
        [InlineData("lv.p83", LVType.GAEB_2000, 83, "Angebotsaufforderung")]
        [InlineData("lv.x83", LVType.GAEB_XML, 83, "Angebotsaufforderung")]
        [InlineData("lv.onlv", LVType.Oenorm_2011, 83, "Ausschreibung")]
        [InlineData("lv.dta", LVType.Oenorm_1996, 83, "Leistungsverzeichnis")]
        public void Job1_LoadFileDetectsTheFormat(string bsFile, LVType type, int nDP, string bsTitle)
        {
            IsaLVLoader loader = new saLVLoader();
            // The messages are passed as the assertion message, so a failed load shows its reason.
            Assert.True(loader.LoadFile(Data(bsFile)), loader.GetMessages());
            IsaLVReader reader = loader.GetLVReader();
            Assert.Equal(type, reader.GetOrgType());
            Assert.Equal(nDP, reader.GetOrgDP());
            Assert.Equal(bsTitle, reader.GetTitle());
        }

        [Theory]
        [InlineData("lv.d83", "01010010: Mauerwerk für Außenwände\n\nKalksandstein, Wanddicke 24 cm, Größe nach Plan.\nPreis je m² in €.")]
        [InlineData("lv.x83", "0110: Mauerwerk für Außenwände\n\nKalksandstein, Wanddicke 24 cm, Größe nach Plan.")]
        [InlineData("lv.onlv", "010101B: Aushub über 1,25 m Tiefe, händisch")]
        [InlineData("lv.dta", "0101001A: Ziegelmauerwerk 25 cm für Außenwände\n\nHochlochziegel, Mörtelgruppe IIa")]
        public void Job2_KonvertToGaeb2kSavesAFileThatReadsBackWithItsUmlauts(string bsFile, string bsExpected)
        {
            IsaLVLoader loader = new saLVLoader();
            Assert.True(loader.LoadFile(Data(bsFile)), loader.GetMessages());
            IsaGaeb2kHandler gaeb = loader.GetLVReader().KonvertToGaeb2k();
            Assert.NotNull(gaeb);
            string bsTarget = Temp(".p83");
            try
            {
                Assert.True(gaeb.SaveToFile(bsTarget));
                IsaLVLoader back = new saLVLoader();
                Assert.True(back.LoadFile(bsTarget), back.GetMessages());
                // Whatever the source format, the saved file reads back as GAEB 2000 with DP 83.
                Assert.Equal(LVType.GAEB_2000, back.GetLVReader().GetOrgType());
                Assert.Equal(83, back.GetLVReader().GetOrgDP());
                Assert.Contains(bsExpected, PositionTexts(back.GetLVReader().KonvertToGaeb2k()));
            }
            finally { File.Delete(bsTarget); }
        }

        [Fact]
        public void Job3_AddPricesFromFileRepricesTheOnlvAndSavesItAsOffer()
        {
            IsaLVLoader loader = new saLVLoader();
            Assert.True(loader.LoadFile(Data("lv.onlv")));
            IsaLVReader reader = loader.GetLVReader();
            // Each priced position is reported in the messages with the German number format, here
            // 1.500,00 for 010102.
            Assert.True(reader.AddPricesFromFile(Data("preise.p84")), reader.GetMessages());
            Assert.Contains("010102: pospreis = 1.500,00", reader.GetMessages());
            string bsTarget = Temp(".onlv");
            try
            {
                // Reloaded, the offer reports DP 84 and the title Angebot instead of
                // Ausschreibung.
                Assert.True(reader.SaveDocumentAsOffer(bsTarget));
                IsaLVLoader offer = new saLVLoader();
                Assert.True(offer.LoadFile(bsTarget));
                Assert.Equal(84, offer.GetLVReader().GetOrgDP());
                Assert.Equal("Angebot", offer.GetLVReader().GetTitle());

                XmlDocument x = new XmlDocument();
                x.Load(bsTarget);
                XmlNamespaceManager ns = new XmlNamespaceManager(x.NameTable);
                // The ONLV elements sit in the document element's namespace; XPath has no default
                // namespace, so it is bound to the prefix o.
                ns.AddNamespace("o", x.DocumentElement.NamespaceURI);
                Func<string, string> value = path => x.SelectSingleNode(path, ns).InnerText;
                // Worked numbers: folgeposition A is priced 1000 and the whole position 1500; the
                // ULG sum is 3260, the tax 652 is 20 % of it, and 3260 + 652 gives the offer price
                // 3912.
                Assert.Equal("1000", value("//o:folgeposition[@ftnr='A']/o:pos-eigenschaften/o:pospreis"));
                Assert.Equal("1500", value("//o:ungeteilteposition/o:pos-eigenschaften/o:preis/o:gesamt"));
                Assert.Equal("3260", value("//o:ulg-summe/o:summe/o:gesamt"));
                Assert.Equal("652", value("//o:summenormalausfuehrung/o:ust/o:ustbetrag"));
                Assert.Equal("3912", value("//o:summenormalausfuehrung/o:angebotspreis"));
                // The bidder's name keeps its umlaut through the save.
                Assert.Equal("Baufirma Größl GmbH", value("//o:bieter_auftragnehmer/o:firma/o:name"));
                // The metadata file name is set to the name of the file actually written.
                Assert.Equal(Path.GetFileName(bsTarget), value("/o:onlv/o:metadaten/o:dateiname"));
            }
            finally { File.Delete(bsTarget); }
        }

        [Fact]
        public void Job4_CreateNewGaeb2kWritesAnAnsiFileWithEscapedBrackets()
        {
            // Builds a minimal DP 81 document by hand: Vergabe, LV and one Position with OZ, Menge
            // and two Langtext lines.
            IsaGaeb2kHandler gaeb = new saLVLoader().CreateNewGaeb2k();
            IsaGaeb2kStructure vergabe = gaeb.GetGAEB().AddNewStructure("Vergabe");
            vergabe.AddNewAttributeL("DP", 81);
            IsaGaeb2kStructure pos = vergabe.AddNewStructure("LV").AddNewStructure("Position");
            pos.AddNewAttribute("OZ", "0010");
            pos.AddNewAttributeD("Menge", 42.5);
            pos.Add2Langtext("Wände [TA01[Farbton]] streichen", true);
            pos.Add2Langtext("[end] bleibt Text", false);
            string bsTarget = Temp(".p81");
            try
            {
                Assert.True(gaeb.SaveToFile(bsTarget));
                string bsFile = File.ReadAllText(bsTarget, Encoding.GetEncoding(1252));
                // Square brackets delimit GAEB 2000 tags, so those inside text are written as
                // &#91; and &#93;.
                Assert.Contains("Wände &#91;TA01&#91;Farbton&#93;&#93; streichen", bsFile);
                // 0xE4 is ä in Windows-1252, so the file is written single-byte ANSI rather than
                // UTF-8.
                Assert.Contains((byte)0xE4, File.ReadAllBytes(bsTarget));

                IsaLVLoader back = new saLVLoader();
                Assert.True(back.LoadFile(bsTarget));
                // With no title set, the DP 81 file reads back with the title
                // Leistungsbeschreibung.
                Assert.Equal("Leistungsbeschreibung", back.GetLVReader().GetTitle());
                IsaGaeb2kStructure read = back.GetLVReader().KonvertToGaeb2k().GetGAEB()
                    .GetElementByName("Vergabe", false).GetElementByName("LV", false).GetElementByName("Position", false);
                Assert.Equal(42.5, read.GetValueD("Menge"));
                // Reading restores the brackets, keeps "[end]" as text, and joins the two Langtext
                // calls with a line break.
                Assert.Equal("Wände [TA01[Farbton]] streichen\n[end] bleibt Text",
                    read.GetElementByName("Beschreibung", false).GetValue("Langtext").Replace("\r\n", "\n"));
            }
            finally { File.Delete(bsTarget); }
        }

        [Fact]
        public void Job5_AFileOfNoKnownFormatIsRefusedWithTheReason()
        {
            IsaLVLoader loader = new saLVLoader();
            Assert.False(loader.LoadFile(Data("unbekannt.txt")));
            // A refused file gives no reader, but the loader still records the file name it was
            // given.
            Assert.Null(loader.GetLVReader());
            Assert.Contains("nicht erkannt", loader.GetMessages());
            Assert.Equal(Data("unbekannt.txt"), loader.GetOrgFileName());
        }
    }
}
