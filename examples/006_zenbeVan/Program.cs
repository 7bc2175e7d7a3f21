/*
 * Runs one of four commands on bill-of-quantities files and sets exit code 0, 1 or 2. Every
 * command reads files through Load, which prints the origin format, DP and title and returns null
 * when loading fails. Convert, reprice and new each end by loading the file they wrote, so a
 * written file that cannot be read back still counts as failure.
 */
using System;
using zenbeVan;

namespace zenbeVan.example
{
    /// <summary>
    /// Plays the COM client of zenbeVan:
    ///   info    LV-Datei                      liest die Datei und nennt Format, DP und Titel
    ///   convert LV-Datei Ziel.p8x             konvertiert nach GAEB 2000 und liest das Ergebnis wieder ein
    ///   reprice LV.onlv Preise.p84 Ziel.onlv  bepreist ein ONLV und speichert es als Angebot
    ///   new     Ziel.p8x                      legt ein GAEB-2000-LV über die Struktur-Schnittstelle an
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // A command matches only with its exact argument count. Anything else, including extra
            // arguments, falls through to the usage text.
            if (args.Length == 2 && args[0] == "info") return Info(args[1]) ? 0 : 1;
            if (args.Length == 3 && args[0] == "convert") return Convert(args[1], args[2]) ? 0 : 1;
            if (args.Length == 4 && args[0] == "reprice") return Reprice(args[1], args[2], args[3]) ? 0 : 1;
            if (args.Length == 2 && args[0] == "new") return New(args[1]) ? 0 : 1;
            Console.WriteLine("zenbeVan.example info|convert|reprice|new ... (siehe Program.cs)");
            return 2;
        }

        /// <summary>
        /// Loads the file and prints its summary. On failure it prints the loader's messages and
        /// returns null, which every caller treats as failure.
        /// </summary>
        static IsaLVLoader Load(string bsFileName)
        {
            IsaLVLoader loader = new saLVLoader();
            if (!loader.LoadFile(bsFileName))
            {
                Console.WriteLine("Nicht geladen: " + loader.GetOrgFileName());
                Console.WriteLine(loader.GetMessages());
                return null;
            }
            IsaLVReader reader = loader.GetLVReader();
            Console.WriteLine("{0}: {1}, DP {2}, {3}", loader.GetOrgFileName(), reader.GetOrgType(), reader.GetOrgDP(), reader.GetTitle());
            return loader;
        }

        static bool Info(string bsFileName)
        {
            return Load(bsFileName) != null;
        }

        static bool Convert(string bsFileName, string bsTarget)
        {
            IsaLVLoader loader = Load(bsFileName);
            if (loader == null) return false;
            IsaLVReader reader = loader.GetLVReader();
            IsaGaeb2kHandler gaeb = reader.KonvertToGaeb2k();
            // The reader's messages are printed before the result is checked, so they also appear
            // when conversion yields null.
            Console.Write(reader.GetMessages());
            if (gaeb == null || !gaeb.SaveToFile(bsTarget)) { Console.WriteLine("Nicht konvertiert."); return false; }

            // read the result back and list its sections with their texts
            IsaLVLoader back = Load(bsTarget);
            if (back == null) return false;
            // Walks the structures from the root by repeated GetNextStructureEx(null) until it
            // returns null. Only sections, positions and notes are printed.
            for (IsaGaeb2kStructure s = back.GetLVReader().KonvertToGaeb2k().GetGAEB(); s != null; s = s.GetNextStructureEx(null))
            {
                if (s.GetName() == "LVBereich" || s.GetName() == "Position" || s.GetName() == "Hinweis")
                    Console.WriteLine("{0} {1}\n{2}", s.GetName(), s.GetValue("OZ"), s.GetBeschreibung(true, true, 0).TrimEnd());
            }
            return true;
        }

        static bool Reprice(string bsOnlv, string bsPrices, string bsTarget)
        {
            IsaLVLoader loader = Load(bsOnlv);
            if (loader == null) return false;
            IsaLVReader reader = loader.GetLVReader();
            // The messages are printed first. Both pricing and saving as an offer must succeed,
            // and saving is not attempted once pricing fails.
            bool bPriced = reader.AddPricesFromFile(bsPrices);
            Console.Write(reader.GetMessages());
            if (!bPriced || !reader.SaveDocumentAsOffer(bsTarget)) { Console.WriteLine("Nicht bepreist."); return false; }
            return Load(bsTarget) != null;
        }

        static bool New(string bsTarget)
        {
            // Builds the tree root → GAEBInfo and Vergabe → LV → LVInfo and LVBereich → Position,
            // then saves it and loads it back. DP is set as an integer attribute and Menge as a
            // double.
            IsaGaeb2kHandler gaeb = new saLVLoader().CreateNewGaeb2k();
            IsaGaeb2kStructure root = gaeb.GetGAEB();
            IsaGaeb2kStructure info = root.AddNewStructure("GAEBInfo");
            info.AddNewAttribute("Version", "1.2");
            info.AddNewAttribute("Zeichensatz", "ANSI");
            IsaGaeb2kStructure vergabe = root.AddNewStructure("Vergabe");
            vergabe.AddNewAttributeL("DP", 81);
            IsaGaeb2kStructure lv = vergabe.AddNewStructure("LV");
            lv.AddNewStructure("LVInfo").AddNewAttribute("Bez", "Malerarbeiten Schöneck");
            IsaGaeb2kStructure bereich = lv.AddNewStructure("LVBereich");
            bereich.AddNewAttribute("OZ", "01");
            bereich.AddNewAttribute("Bez", "Innenwände");
            IsaGaeb2kStructure pos = bereich.AddNewStructure("Position");
            pos.AddNewAttribute("OZ", "010010");
            pos.AddNewAttributeD("Menge", 42.5);
            pos.AddNewAttribute("ME", "m2");
            pos.Add2Kurztext("Wände streichen, weiß", false);
            pos.Add2Langtext("Dispersionsfarbe, zweimal", true);
            pos.Add2Langtext("deckend auftragen.", false);
            if (!gaeb.SaveToFile(bsTarget)) { Console.WriteLine("Nicht gespeichert."); return false; }
            return Load(bsTarget) != null;
        }
    }
}
