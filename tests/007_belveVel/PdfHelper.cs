/*
 * Opens a written PDF for import and returns its pages, with each page's content streams decoded
 * from their filters and joined into one Windows-1252 string in the out list, index for index with
 * the pages.
 */
using System.Collections.Generic;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace suite.tests.belveVel
{
    /// <summary>
    /// Reads a written PDF back: page sizes and the text of each page's content stream (ANSI).
    /// </summary>
    internal static class PdfHelper
    {
        public static List<PdfPage> Pages(string bsFileName, out List<string> contents)
        {
            PdfDocument doc = PdfReader.Open(bsFileName, PdfDocumentOpenMode.Import);
            List<PdfPage> pages = new List<PdfPage>();
            contents = new List<string>();
            foreach (PdfPage page in doc.Pages)
            {
                StringBuilder sb = new StringBuilder();
                foreach (PdfItem item in page.Contents.Elements)
                    sb.Append(Encoding.GetEncoding(1252).GetString(((PdfDictionary)((PdfReference)item).Value).Stream.UnfilteredValue));
                pages.Add(page);
                contents.Add(sb.ToString());
            }
            return pages;
        }
    }
}
