/*
 * Creates the environment object, prints its info line, and runs the command named by the first
 * argument. The convert, draw, attachments and matrix commands read their required file arguments
 * by index with no count check, so a missing one throws. Optional arguments are checked against
 * the length. Exit code 0 means success, 1 a failed step and 2 an unknown command.
 */
using System;
using belveVel;
using belveVel.Print;

namespace belveVel.example
{
    /// <summary>
    /// Plays the COM client: creates the entry object and calls it on the files given.
    ///   convert SRC.prt DST.pdf            print file to PDF
    ///   draw DST.pdf [IMAGE]               draws a two page document
    ///   attachments SRC.pdf [NAME FILE]    lists the embedded files, exports NAME to FILE
    ///   matrix MATRIX.ini                  reads a printer matrix and its aliases
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            IbelveVel_Env env = new belveVelEnv();
            Console.WriteLine(env.GetInfo());
            // With no arguments the switch sees the empty string and prints the usage text.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "convert":
                {
                    IbelveVel_Converter conv = env.CreateConverter();
                    conv.EnableMessages(false);
                    // The destination (args[2]) is passed before the source (args[1]). Messages
                    // are turned off first.
                    bool ok = conv.ConvertPrtFile(args[2], args[1], false);
                    Console.WriteLine("ConvertPrtFile: " + ok);
                    return ok ? 0 : 1;
                }
                case "draw":
                {
                    IbelveVel_Document doc = env.CreateDocument(args[1]);
                    // Set to centimetres, so every coordinate and size below is in cm, as the
                    // page-2 line shows when it prints width and height.
                    doc.SetMetricsToCm(true);
                    IbelveVel_DocumentPage page = doc.NewPage(true);
                    page.SelectFont("Arial", 16, belveVel_FontStyle.Bold);
                    page.SelectTextColor(0x000080);
                    // The third number is used as the text width. Page 2 shows this by passing the
                    // full page width from x = 0 to centre its line.
                    page.DrawText("Rechnung Nr. 4711 – Müller & Söhne", 2, 3, 17, belveVel_TextAlign.Left, belveVel_TextClip.Clip);
                    page.SelectFont("Times New Roman", 11, belveVel_FontStyle.Italic | belveVel_FontStyle.Underline);
                    page.DrawText("rechtsbündig", 2, 4, 17, belveVel_TextAlign.Right, belveVel_TextClip.Clip);
                    page.SelectFont("Courier New", 10, belveVel_FontStyle.Regular);
                    // A width of only 5 cm for this long text triggers the dots variant of
                    // clipping.
                    page.DrawText("Dieser Text ist viel zu lang für seine schmale Spalte", 2, 5, 5, belveVel_TextAlign.Left, belveVel_TextClip.ClipWithDots);
                    page.DrawSolidLine(2, 5.5, 19, 5.5, 0xFF0000);
                    page.DrawRect(2, 6, 10, 9, 0x0000FF);
                    page.FillRect(11, 6, 19, 9, 0xC0FFC0);
                    if (args.Length > 2) page.DrawImage(args[2], 2, 10, 10, 14, belveVel_DrawPictureMode.Center);
                    // The margin and the current X and Y are set before TypeText, which starts
                    // from the current position and wraps at the right margin.
                    page.SetLeftMargin(2);
                    page.SelectCurrentX(2);
                    page.SelectCurrentY(16);
                    page.SelectFont("Arial", 10, belveVel_FontStyle.Regular);
                    page.SelectTextColor(0);
                    page.TypeText("Fließtext über TypeText, der am rechten Rand umbricht und mit \\r\\n neue Zeilen beginnt. Ä Ö Ü ä ö ü ß €\r\nZweite Zeile.");
                    // The first page is committed before the format changes and the next page is
                    // created.
                    page.CommitAndClose();
                    // The new format affects only pages created after it, so page 1 keeps its
                    // size.
                    doc.SetFormat(belveVel_PageSize.A5, true);
                    page = doc.NewPage(false);
                    page.SelectFont("Verdana", 12, belveVel_FontStyle.Regular);
                    page.DrawText("Seite 2: A5 quer, " + page.GetWidth().ToString("0.0") + " x " + page.GetHeight().ToString("0.0") + " cm",
                                  0, 2, page.GetWidth(), belveVel_TextAlign.Center, belveVel_TextClip.None);
                    page.CommitAndClose();
                    // The document's own commit gives the result. The page commits are not
                    // checked.
                    bool ok = doc.CommitAndClose();
                    Console.WriteLine("CommitAndClose: " + ok);
                    return ok ? 0 : 1;
                }
                case "attachments":
                {
                    IbelveVel_Reader reader = env.CreatePdfReader();
                    // A failed Open returns before Close is called.
                    if (!reader.Open(args[1])) { Console.WriteLine("Open failed"); return 1; }
                    int n = reader.GetEmbeddedFilesCount();
                    Console.WriteLine("embedded files: " + n);
                    for (int i = 0; i < n; i++) Console.WriteLine("  " + reader.GetEmbeddedFileName(i));
                    bool ok = true;
                    // The export runs only when both NAME and FILE are given. Otherwise ok stays
                    // true.
                    if (args.Length > 3)
                    {
                        ok = reader.ExportEmbeddedFile(args[2], args[3]);
                        Console.WriteLine("ExportEmbeddedFile: " + ok);
                    }
                    reader.Close();
                    return ok ? 0 : 1;
                }
                case "matrix":
                {
                    DeviceMap map = new DeviceMap(args[1]);
                    Console.WriteLine("installed printers: " + string.Join(", ", DeviceMap.GetPrinterNames()));
                    Console.WriteLine("copies: " + map.Count);
                    // Copies are numbered from 1 to Count. Page 1 and page 2 are queried for each,
                    // and page 2 is labelled "2ff".
                    for (int nCopy = 1; nCopy <= map.Count; nCopy++)
                        for (int nPage = 1; nPage <= 2; nPage++)
                            Console.WriteLine("  copy {0} page {1}: alias {2} -> printer {3}", nCopy, nPage == 1 ? "1" : "2ff",
                                              map.GetPrinterAlias(nCopy, nPage), map.GetPrinterName(nCopy, nPage) ?? "(none)");
                    // Matrix always returns 0, whatever CheckAll reports.
                    Console.WriteLine("CheckAll: " + map.CheckAll(false));
                    return 0;
                }
                default:
                    Console.WriteLine("usage: belveVel.example convert SRC.prt DST.pdf | draw DST.pdf [IMAGE] | attachments SRC.pdf [NAME FILE] | matrix MATRIX.ini");
                    return 2;
            }
        }
    }
}
