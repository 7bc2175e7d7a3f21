/*
 * Drives the JSON and invoice classes of alvoBex from the command line. Main first turns file
 * arguments into absolute paths, then makes the program's own folder the current directory, and
 * only then dispatches on the first argument to Json, Import or Build. Each command prints what
 * the library returns; a failed parse or import gives exit code 1, and bad usage gives 2.
 */
using System;
using System.IO;
using alvoBex.Json;
using alvoBex.Ubl;

namespace alvoBex.example
{
    /// <summary>
    /// Plays the COM client of alvoBex:
    ///   json FILE [NAME...]   parse a JSON file, write it back, look up top-level names
    ///   import FILE...        import received e-invoices (UBL, CII) and show GetInfo()
    ///   build                 build an invoice through the IXmlInvoice* interfaces and sum it
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: alvoBex.example json FILE [NAME...] | import FILE... | build");
                return 2;
            }
            // Paths are resolved before the current directory changes, so a relative path still
            // means what it did where the program was started. For json only args[1] is a file:
            // "json a.json total" resolves a.json and keeps the name total as typed.
            for (int i = 1; i < args.Length; i++)
                if (args[0] != "json" || i == 1) args[i] = Path.GetFullPath(args[i]);
            // Import reads alvoBex.txt and the format definitions from the current directory,
            // as a COM client started from the folder of alvoBex.dll does.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            switch (args[0])
            {
                case "json": return Json(args);
                case "import": return Import(args);
                case "build": return Build();
            }
            Console.WriteLine("unknown command " + args[0]);
            return 2;
        }

        private static int Json(string[] args)
        {
            JsonParser parser = new JsonParser();
            // A null root is taken as a failed parse, and the parser's log text gives the reason.
            JsonStructure root = parser.Parse(File.ReadAllText(args[1]));
            if (root == null)
            {
                Console.WriteLine("not parsed:\n" + parser.GetLogText());
                return 1;
            }
            Console.WriteLine(root.AsJson(0));
            // Each name after the file is looked up with GetString and printed as name = value.
            for (int i = 2; i < args.Length; i++)
                Console.WriteLine("{0} = {1}", args[i], root.GetString(args[i]));
            return 0;
        }

        private static int Import(string[] args)
        {
            int rc = 0;
            for (int i = 1; i < args.Length; i++)
            {
                // A new InvoiceDocument per file keeps each import on its own object; a failure
                // sets rc to 1, but the remaining files are still imported, and GetInfo is shown
                // only after a successful import.
                IXmlInvoiceDocument doc = new InvoiceDocument();
                bool ok = doc.Import(args[i]);
                Console.WriteLine("== {0}: Import {1}", Path.GetFileName(args[i]), ok);
                Console.Write(doc.Messages);
                if (ok) Console.WriteLine(doc.GetInfo());
                else rc = 1;
            }
            return rc;
        }

        private static int Build()
        {
            IXmlInvoiceDocument doc = new InvoiceDocument();
            doc.Properties.DocNumber = "RE-2024-003";
            doc.Properties.DocTypeCode = "380";
            doc.Properties.bsDocDate = "15.03.2024";
            doc.Seller.Name = "Muster Bau GmbH";
            doc.Buyer.Name = "Beispiel AG";

            IXmlInvoiceItem item = doc.AddItem();
            item.Description = "Fliesenkleber 25 kg";
            item.Quantity = 3;
            item.UnitPrice = 9.99;
            item.DiscountPercent = 10;
            // CalcNetAmount is called once quantity, price and discount are set, so whatever it
            // derives from them sees the final values.
            item.CalcNetAmount();

            item = doc.AddItem();
            item.Description = "Fachbuch Fliesenlegen";
            item.VatPercent = 7;
            item.Quantity = 2;
            item.UnitPrice = 24.95;
            item.CalcNetAmount();

            IXmlInvoiceCharge charge = doc.AddCharge();
            charge.Description = "Fracht";
            charge.NetAmount = 10;

            // The VAT parts match the entries above: 3 × 9.99 = 29.97, less 10 % is 26.973, plus
            // 10 freight gives the 36.97 base, of which 19 % is 7.02; the second part is 2 × 24.95
            // = 49.90 at 7 %, which is 3.49.
            IXmlInvoiceVatPart vat = doc.AddVatPart();
            vat.BaseAmount = 36.97;
            vat.VatAmount = 7.02;
            vat = doc.AddVatPart();
            vat.VatPercent = 7;
            vat.BaseAmount = 49.90;
            vat.VatAmount = 3.49;

            Console.WriteLine(doc.GetInfo());
            // The entered figures add to 86.87 net and 10.51 VAT, so 97.38 gross; the three
            // computed totals print to two decimals beside them.
            Console.WriteLine("CalcTotalNet   = {0:0.00}", doc.CalcTotalNet());
            Console.WriteLine("CalcTotalVat   = {0:0.00}", doc.CalcTotalVat());
            Console.WriteLine("CalcTotalGross = {0:0.00}", doc.CalcTotalGross());
            return 0;
        }
    }
}
