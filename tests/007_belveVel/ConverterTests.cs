/*
 * Converts a print-job text file into a PDF with the converter from belveVelEnv and checks the
 * result through PdfHelper, which returns the pages and the content-stream text of each page.
 * Every test instance creates its own temp directory in the constructor and deletes it with all
 * its contents in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using belveVel;
using PdfSharp.Pdf;
using Xunit;

namespace suite.tests.belveVel
{
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own directory.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "belveVel_conv_" + Guid.NewGuid().ToString("N"));

        public ConverterTests() { Directory.CreateDirectory(m_Dir); }
        public void Dispose() { Directory.Delete(m_Dir, true); }

        private string WritePrt(string bsName, string bsText)
        {
            string path = Path.Combine(m_Dir, bsName);
            // The job file is written as code page 1252, so each umlaut is a single byte.
            File.WriteAllBytes(path, Encoding.GetEncoding(1252).GetBytes(bsText));
            return path;
        }

        [Fact]
        public void PrtFileBecomesPdfWithWatermarkOnEveryPage()
        {
            // A 40 by 20 solid PNG that the BITMAP command and both Pict records draw.
            using (Bitmap bmp = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(Path.Combine(m_Dir, "logo.png"), ImageFormat.Png);
            }
            // Coordinates use decimal commas and may be expressions such as 2+1*2 and 10/4.
            // Data:GDI-Text starts a block of Text, Line, Rect and Fill records, and each later
            // Data: line names the image for the Pict after it, first as an absolute path, then
            // relative to SOURCEFOLDER. The second page's font spec has no name, and QUERFORMAT
            // before the third page makes it landscape.
            string prt = WritePrt("job.prt",
                "STARTJOB Test\r\nSOURCEFOLDER " + m_Dir + "\r\nSTARTPAGE\r\nNEWFONT Arial,10,B\r\n" +
                "LTEXT 2;2+1*2;17;0,5;Größenweg Ä\r\nRTEXT 10/4;3;17;0,5;1.190,00\r\nRGBFILL 2;5;17;0,6;16769216\r\n" +
                "BITMAP 14;6;19;9;logo.png\r\nData:GDI-Text\r\nText:x=20;y=100;cx=170;cy=8;R=0;G=0;B=200;Font=Arial,12,B;Style=1\r\n" +
                "Line:x=20;y=120;cx=170;cy=0;R=255;G=0;B=0\r\nRect:x=20;y=130;cx=80;cy=30;R=0;G=128;B=0\r\n" +
                "Fill:x=110;y=130;cx=80;cy=30;R=255;G=230;B=180\r\nData:" + Path.Combine(m_Dir, "logo.png") + "\r\nPict:x=20;y=170;cx=80;cy=40\r\n" +
                "Data:logo.png\r\nPict:x=110;y=170;cx=80;cy=40\r\n" +
                "ENDPAGE\r\nSTARTPAGE\r\nNEWFONT ,10,B\r\nLTEXT 2;2;17;0,5;Seite 2\r\nENDPAGE\r\nQUERFORMAT\r\nSTARTPAGE\r\nCTEXT 0;2;29,7;1;quer\r\nENDPAGE\r\n");
            string pdf = Path.Combine(m_Dir, "job.pdf");

            IbelveVel_Converter conv = new belveVelEnv().CreateConverter();
            Assert.True(conv.ConvertPrtFile(pdf, prt, false));

            List<string> contents;
            List<PdfPage> pages = PdfHelper.Pages(pdf, out contents);
            // Three closed pages: the first is portrait, and the third, after QUERFORMAT, is
            // landscape.
            Assert.Equal(3, pages.Count);
            Assert.True(pages[0].Height.Point > pages[0].Width.Point);
            Assert.True(pages[2].Width.Point > pages[2].Height.Point);
            // The converter adds the DEMOVERSION watermark to every page's content.
            foreach (string content in contents)
                Assert.Contains("DEMOVERSION", content);
            // the file is ANSI: the umlauts arrive whole
            Assert.Contains("(Größenweg Ä) Tj", contents[0]);
            // a font spec without a name still draws the text
            Assert.Contains("(Seite 2) Tj", contents[1]);
            // the images of BITMAP and of Pict, absolute and relative to SOURCEFOLDER
            Assert.Equal(3, contents[0].Split(new[] { " Do" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void MissingSourceOrNoClosedPageFails()
        {
            IbelveVel_Converter conv = new belveVelEnv().CreateConverter();
            // A missing source file makes the conversion return false and leaves no PDF behind.
            Assert.False(conv.ConvertPrtFile(Path.Combine(m_Dir, "x.pdf"), Path.Combine(m_Dir, "missing.prt"), false));
            Assert.False(File.Exists(Path.Combine(m_Dir, "x.pdf")));

            // a page counts only once ENDPAGE closes it
            string prt = WritePrt("open.prt", "STARTPAGE\r\nLTEXT 2;2;17;0,5;ohne ENDPAGE\r\n");
            Assert.False(conv.ConvertPrtFile(Path.Combine(m_Dir, "open.pdf"), prt, false));
            Assert.False(File.Exists(Path.Combine(m_Dir, "open.pdf")));
        }
    }
}
