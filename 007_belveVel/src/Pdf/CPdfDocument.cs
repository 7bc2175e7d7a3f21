/*
 * Holds one PdfSharp document from Init to CommitAndClose and hands each NewPage call a page
 * object bound to it. Init must come first: it installs the font resolver, creates the PdfDocument
 * and resets the centimetre switch, so SetMetricsToCm belongs after it. SetFormat only stores the
 * size and orientation, which the internal properties expose to the assembly. Fonts, images and
 * brushes go into dictionaries that live as long as this object.
 */
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.IO;

namespace belveVel.Pdf
{
    /// <summary>
    /// PDF twin of CXpsDocument: collects the pages in one PdfSharp document and writes the file on
    /// CommitAndClose. Fonts, pens, brushes and images are cached per document.
    /// </summary>
    internal sealed class CPdfDocument : IbelveVel_Document
    {
        private IbelveVel_Env m_Env;
        private string m_FileName;
        /// <summary>
        /// Stays A4 until SetFormat is called.
        /// </summary>
        private belveVel_PageSize m_pageSize = belveVel_PageSize.A4;
        /// <summary>
        /// Keyed by "name|pitch|style", for example "Arial|12|1" for bold Arial at 12 pt.
        /// </summary>
        private Dictionary<string, XFont> m_Fonts = new Dictionary<string, XFont>();
        /// <summary>
        /// Can hold null for a missing or unreadable file, so such a file is not tried again.
        /// </summary>
        private Dictionary<string, XImage> m_Images = new Dictionary<string, XImage>();
        /// <summary>
        /// Keyed by the 0xRRGGBB colour value.
        /// </summary>
        private Dictionary<int, XSolidBrush> m_Brushes = new Dictionary<int, XSolidBrush>();

        internal PdfDocument pdfDocument { get; private set; }
        internal bool bUseCmAsMetric { get; private set; }
        internal bool fLandScape { get; private set; }
        /// <summary>
        /// Only A5, Letter and Folio are mapped by name; every other value, A4 included, gives
        /// PageSize.A4.
        /// </summary>
        internal PageSize pageSize
        {
            get
            {
                switch (m_pageSize)
                {
                    case belveVel_PageSize.A5: return PageSize.A5;
                    case belveVel_PageSize.Letter: return PageSize.Letter;
                    case belveVel_PageSize.Folio: return PageSize.Folio;
                    default: return PageSize.A4;
                }
            }
        }

        public CPdfDocument(IbelveVel_Env Env)
        {
            m_Env = Env;
        }

        public bool Init(string strFileName)
        {
            // Runs before the first PdfDocument exists, because the resolver has to be set before
            // any font is used.
            PdfFontResolver.Install();
            m_FileName = strFileName;
            bUseCmAsMetric = false;
            pdfDocument = new PdfDocument();
            return true;
        }

        /// <summary>
        /// Writes the file; a document without pages or a file that can't be written gives false.
        /// </summary>
        public bool CommitAndClose()
        {
            // Before Init, or after an earlier CommitAndClose, there is no document and the result
            // is false.
            if (pdfDocument == null) return false;
            try
            {
                if (pdfDocument.PageCount == 0) return false;
                pdfDocument.Save(m_FileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Also runs on the early return for zero pages, so the document is closed and
                // dropped in every case.
                pdfDocument.Close();
                pdfDocument = null;
            }
        }

        public void SetMetricsToCm(bool bCm)
        {
            bUseCmAsMetric = bCm;
        }

        public void SetFormat(belveVel_PageSize pageSize, bool fLandScape)
        {
            m_pageSize = pageSize;
            this.fLandScape = fLandScape;
        }

        public IbelveVel_DocumentPage NewPage(bool bMarker)
        {
            return new CPdfDocumentPage(this, bMarker);
        }

        /// <summary>
        /// Bold and italic select the face; underline and strikeout are drawn by the page.
        /// </summary>
        internal XFont getFont(string name, double pitch, belveVel_FontStyle style)
        {
            // Only the bold and italic bits are kept, and they are cast straight to XFontStyleEx,
            // so they are read with XFontStyleEx's bit values.
            XFontStyleEx xStyle = (XFontStyleEx)((int)style & (int)belveVel_FontStyle.BoldItalic);
            string key = name + "|" + pitch + "|" + (int)xStyle;
            XFont font;
            if (!m_Fonts.TryGetValue(key, out font))
            {
                font = new XFont(name, pitch, xStyle);
                m_Fonts.Add(key, font);
            }
            return font;
        }

        /// <summary>
        /// The image of a BMP, PNG or JPEG file, loaded once; null when it is missing or unreadable.
        /// </summary>
        internal XImage getImage(string name)
        {
            XImage image;
            // A null name is looked up as "", and a cached null counts as found.
            if (m_Images.TryGetValue(name ?? "", out image)) return image;
            try
            {
                image = File.Exists(name) ? XImage.FromFile(name) : null;
            }
            catch (Exception)
            {
                image = null;
            }
            m_Images[name ?? ""] = image;
            return image;
        }

        private static XColor color(int rgb)
        {
            // Splits 0xRRGGBB into opaque channels: 0xFF8000 gives (255, 128, 0).
            return XColor.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }

        internal XPen getSolidPen(int rgb, double width)
        {
            // Pens are not cached; each call builds a new one.
            return new XPen(color(rgb), width);
        }

        internal XBrush getSolidBrush(int rgb)
        {
            XSolidBrush brush;
            if (!m_Brushes.TryGetValue(rgb, out brush))
            {
                brush = new XSolidBrush(color(rgb));
                m_Brushes.Add(rgb, brush);
            }
            return brush;
        }
    }
}
