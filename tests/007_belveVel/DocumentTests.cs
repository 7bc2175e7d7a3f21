/*
 * Draws a two-page document through the belveVel document interfaces, with sizes in centimetres,
 * and reads the written PDF back with PdfHelper to check page sizes and the text operators in each
 * content stream. A second test checks that a file name with another extension gives no document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using belveVel;
using PdfSharp.Pdf;
using Xunit;

namespace suite.tests.belveVel
{
    public class DocumentTests
    {
        [Fact]
        public void DrawnDocumentIsWrittenPageByPage()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "belveVel_draw_" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                IbelveVel_Document doc = new belveVelEnv().CreateDocument(pdf);
                doc.SetMetricsToCm(true);
                IbelveVel_DocumentPage page = doc.NewPage(true);
                // In centimetres an A4 portrait page is 21 cm wide.
                Assert.Equal(21.0, page.GetWidth(), 1);
                page.SelectFont("Arial", 12, belveVel_FontStyle.Bold);
                Assert.True(page.DrawText("Müller", 2, 3, 17, belveVel_TextAlign.Left, belveVel_TextClip.Clip));
                // too wide for 1 cm: cut down to what fits, with dots
                Assert.True(page.DrawText("ein viel zu langer Text", 2, 4, 1, belveVel_TextAlign.Left, belveVel_TextClip.ClipWithDots));
                page.DrawSolidLine(2, 5, 19, 5, 0xFF0000);
                page.FillRect(2, 6, 10, 8, 0x00FF00);
                page.SelectCurrentY(10);
                page.TypeText("Zeile eins\r\nZeile zwei");
                // Two typed lines move the current Y down from 10 by more than 0.3 cm.
                Assert.True(page.GetCurrentY() > 10.3);
                Assert.True(page.CommitAndClose());
                doc.SetFormat(belveVel_PageSize.A5, true);
                page = doc.NewPage(false);
                page.DrawText("Seite 2", 0, 2, page.GetWidth(), belveVel_TextAlign.Center, belveVel_TextClip.None);
                page.CommitAndClose();
                Assert.True(doc.CommitAndClose());

                List<string> contents;
                List<PdfPage> pages = PdfHelper.Pages(pdf, out contents);
                Assert.Equal(2, pages.Count);
                // 595 by 420 points is A5 with its long side across, so SetFormat(A5, true) gave
                // the second page a landscape format.
                Assert.Equal(595, pages[1].Width.Point, 0);
                Assert.Equal(420, pages[1].Height.Point, 0);
                // Tj shows a literal string; PdfHelper decodes the streams as Windows-1252, so
                // Müller matches as typed.
                Assert.Contains("(Müller) Tj", contents[0]);
                // The 1 cm cell keeps only "ein" followed by two dots.
                Assert.Contains("(ein ..) Tj", contents[0]);
                Assert.Contains("(Zeile zwei) Tj", contents[0]);
                Assert.Contains("(Seite 2) Tj", contents[1]);
                // no watermark here: only the converter adds it
                Assert.DoesNotContain("DEMOVERSION", contents[0]);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void OnlyPdfAndXpsNamesMakeADocument()
        {
            Assert.Null(new belveVelEnv().CreateDocument(Path.Combine(Path.GetTempPath(), "x.txt")));
        }
    }
}
