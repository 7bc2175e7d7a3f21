/*
 * Draws one fixed page of an XPS package. Public methods take and return centimetres when the cm
 * flag is set and pixels otherwise; _px converts inputs, PublicValue converts outputs, and all
 * state stays in pixels. Drawing calls append FixedPage markup to m_Markup. Fonts and images are
 * written as package parts as soon as they are first used. CommitAndClose wraps the markup in the
 * FixedPage element, commits it, and releases the writer and the document.
 */
using Medienportal.Global;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Xps.Packaging;

namespace belveVel.Xps
{
    /// <summary>
    /// WPF twin of CPdfDocumentPage: draws one fixed page of an XPS package. Positions, margins and
    /// line space are held in device independent pixels (1/96 inch), converted at the public
    /// boundary; the markup is collected and written with the page's fonts and images on
    /// CommitAndClose.
    /// </summary>
    internal sealed class CXpsDocumentPage : IbelveVel_DocumentPage
    {
        /// <summary>
        /// About 1.333 px per point, so 12 pt is 16 px.
        /// </summary>
        private const double PX_PER_PT = 96.0 / 72.0;
        private CXpsDocument m_Document;
        private IXpsFixedPageWriter m_Writer;
        private StringBuilder m_Markup = new StringBuilder();
        /// <summary>
        /// Font file path to part Uri, so each page writes its own font parts.
        /// </summary>
        private Dictionary<string, Uri> m_PageFonts = new Dictionary<string, Uri>();
        /// <summary>
        /// Image file name to part Uri for this page.
        /// </summary>
        private Dictionary<string, Uri> m_PageImages = new Dictionary<string, Uri>();
        /// <summary>
        /// Typefaces keyed by font file path, used for measuring and for baseline metrics.
        /// </summary>
        private Dictionary<string, GlyphTypeface> m_Typefaces = new Dictionary<string, GlyphTypeface>();
        private double m_Width;
        private double m_Height;
        private bool m_bUseCm;
        private int m_TextColor;
        private string m_FontName;
        private double m_FontPitch;
        private belveVel_FontStyle m_FontStyle;
        private double m_SelectedLineSpace;
        private double m_CurrentX;
        private double m_CurrentY;
        private double m_LeftMargin;
        private double m_RightMargin;
        private bool m_bDrawMarker;

        public CXpsDocumentPage(CXpsDocument Document, IXpsFixedPageWriter Writer, double xWidth, double xHeight, bool bMarker, bool bUseCm)
        {
            m_Document = Document;
            m_Writer = Writer;
            m_Width = xWidth;
            m_Height = xHeight;
            m_bUseCm = bUseCm;
            m_FontName = Document.GetDefaultFont();
            m_FontPitch = 12;
            // The same margins as the PDF page: 56.6 pt from the left, 10 mm from the right edge.
            m_LeftMargin = 56.6 * PX_PER_PT;
            // One centimetre is about 37.8 px, so a page 793.7 px wide gets a right margin near
            // 755.9 px.
            m_RightMargin = m_Width - Global.Cm2Px(1.0);
            // 12 pt line space, which is 16 px.
            m_SelectedLineSpace = 12 * PX_PER_PT;
            m_CurrentX = m_LeftMargin;
            SetCurrentYByLineNo(1);
            m_bDrawMarker = bMarker;
        }

        public bool CommitAndClose()
        {
            // A page that is already committed gives false.
            if (m_Writer == null) return false;
            // The marker lines are appended last, so they end up in the markup written below.
            if (m_bDrawMarker) _DrawMarker();
            try
            {
                System.Xml.XmlWriter xw = m_Writer.XmlWriter;
                xw.WriteStartElement("FixedPage", "http://schemas.microsoft.com/xps/2005/06");
                xw.WriteAttributeString("Width", _num(m_Width));
                xw.WriteAttributeString("Height", _num(m_Height));
                xw.WriteAttributeString("xml", "lang", null, "de-DE");
                // Written raw, so every fragment must already be well-formed XML; _OutText escapes
                // the text for this reason.
                xw.WriteRaw(m_Markup.ToString());
                xw.WriteEndElement();
                m_Writer.Commit();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // With the writer cleared, a second commit returns false at the top.
                m_Writer = null;
                m_Document = null;
            }
        }
        public double GetWidth() { return PublicValue(m_Width); }
        public double GetHeight() { return PublicValue(m_Height); }
        public int SelectTextColor(int newColor)
        {
            // Returns the previous colour so the caller can restore it.
            int oldColor = m_TextColor;
            m_TextColor = newColor;
            return oldColor;
        }
        public bool SelectFont(string newFont, double pt_newPitch, belveVel_FontStyle fontStyle)
        {
            m_FontName = newFont;
            m_FontPitch = pt_newPitch;
            m_FontStyle = fontStyle;
            return true;
        }
        public double SelectLineSpace(double newLineSpace)
        {
            double rv = m_SelectedLineSpace;
            // A value of zero or less changes nothing, which turns the call into a query of the
            // current space.
            if (newLineSpace > 0) m_SelectedLineSpace = _px(newLineSpace);
            return PublicValue(rv);
        }
        public double GetLineSpace() { return PublicValue(m_SelectedLineSpace); }
        public double SelectCurrentX(double newX)
        {
            double rv = m_CurrentX;
            m_CurrentX = _px(newX);
            return PublicValue(rv);
        }
        public double GetCurrentX() { return PublicValue(m_CurrentX); }
        public double SelectCurrentY(double newY)
        {
            double rv = m_CurrentY;
            m_CurrentY = _px(newY);
            return PublicValue(rv);
        }
        public double GetCurrentY() { return PublicValue(m_CurrentY); }
        public double GetLeftMargin() { return PublicValue(m_LeftMargin); }
        public void SetLeftMargin(double dMargin) { m_LeftMargin = _px(dMargin); }
        public double GetRightMargin() { return PublicValue(m_RightMargin); }
        public void SetRightMargin(double dMargin) { m_RightMargin = _px(dMargin); }
        public void SetCurrentYByLineNo(int nLine)
        {
            m_CurrentY = m_SelectedLineSpace * nLine + 4 * PX_PER_PT;
        }
        /// <summary>
        /// Writes text from the current position, wrapping at the right margin like the PDF page.
        /// </summary>
        public void TypeText(string strText)
        {
            // A tab becomes eight spaces.
            string working = strText == null ? "" : strText.Replace("\t", "        ");
            StringBuilder coll = new StringBuilder();
            foreach (char ch in working)
            {
                // "\r" returns to the left margin and "\n" advances one line, so "\r\n" does both
                // after the pending run is drawn.
                if (ch == '\r' || ch == '\n')
                {
                    _OutRun(coll);
                    if (ch == '\r') m_CurrentX = m_LeftMargin;
                    else m_CurrentY += m_SelectedLineSpace;
                    continue;
                }
                // All other control characters are dropped.
                if (ch < 32) continue;
                // Measures the pending run together with the next character. When that passes the
                // right margin, the run is drawn and the line breaks before this character, so
                // wrapping happens per character and not per word.
                if (m_CurrentX + _CalcTextWidth(coll.ToString() + ch) > m_RightMargin)
                {
                    _OutRun(coll);
                    m_CurrentX = m_LeftMargin;
                    m_CurrentY += m_SelectedLineSpace;
                }
                coll.Append(ch);
            }
            // Draws the remainder and leaves X at its end.
            _OutRun(coll);
        }
        public bool DrawImage(string sImageName, double xStart, double yStart, double xEnd, double yEnd, belveVel_DrawPictureMode nMode)
        {
            XpsImageMapEntry image = _GetImage(sImageName);
            if (image == null) return false;
            double x = _px(xStart), y = _px(yStart);
            double trgWidth = _px(xEnd) - x, trgHeight = _px(yEnd) - y;
            // The smaller factor makes the image fit both ways at its own aspect ratio. A 200×100
            // image in a 100×100 box gives f1 = 0.5 and f2 = 1, so it is drawn at 100×50.
            double f1 = trgWidth / image.m_Width, f2 = trgHeight / image.m_Height;
            double scale = f1 < f2 ? f1 : f2;
            double w = image.m_Width * scale, h = image.m_Height * scale;
            // Any other mode keeps the image at the top left. Center on the example above moves it
            // down by (100 − 50) / 2 = 25.
            switch (nMode)
            {
                case belveVel_DrawPictureMode.TopRight: x += trgWidth - w; break;
                case belveVel_DrawPictureMode.TopCenter: x += (trgWidth - w) / 2; break;
                case belveVel_DrawPictureMode.Center: x += (trgWidth - w) / 2; y += (trgHeight - h) / 2; break;
            }
            // A rectangle path filled with an ImageBrush; the viewbox spans the whole image and
            // the viewport is the scaled target rectangle.
            m_Markup.AppendFormat("<Path Data=\"{0}\"><Path.Fill><ImageBrush ImageSource=\"{1}\" Viewbox=\"0,0,{2},{3}\" ViewboxUnits=\"Absolute\" Viewport=\"{4},{5},{6},{7}\" ViewportUnits=\"Absolute\" /></Path.Fill></Path>",
                _rectData(x, y, x + w, y + h), image.m_Uri, _num(image.m_Width), _num(image.m_Height), _num(x), _num(y), _num(w), _num(h));
            return true;
        }
        public void DrawSolidLine(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            _DrawSolidLine(_px(xStart), _px(yStart), _px(xEnd), _px(yEnd), rgbColor);
        }
        public void DrawRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            // The outline is 1 pt thick.
            m_Markup.AppendFormat("<Path Data=\"{0}\" Stroke=\"{1}\" StrokeThickness=\"{2}\" />",
                _rectData(_px(xStart), _px(yStart), _px(xEnd), _px(yEnd)), _color(rgbColor), _num(PX_PER_PT));
        }
        public void FillRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            m_Markup.AppendFormat("<Path Data=\"{0}\" Fill=\"{1}\" />",
                _rectData(_px(xStart), _px(yStart), _px(xEnd), _px(yEnd)), _color(rgbColor));
        }
        /// <summary>
        /// One line of text in width xWidth with alignment and clipping, as on the PDF page.
        /// </summary>
        public bool DrawText(string sText, double x, double y, double xWidth, belveVel_TextAlign uAlign, belveVel_TextClip uClip)
        {
            double pxX = _px(x), pxY = _px(y), pxW = _px(xWidth);
            StringBuilder sb = new StringBuilder();
            // Control characters are dropped.
            foreach (char ch in sText ?? "") if (ch > 31) sb.Append(ch);
            bool AddedDots = false;
            // Each pass removes one character until the text fits; false means not even one
            // character fits.
            while (sb.Length > 0)
            {
                string strOut = sb.ToString();
                if (uClip == belveVel_TextClip.ClipWithDots && AddedDots)
                    strOut = (uAlign == belveVel_TextAlign.Right) ? (".." + strOut) : (strOut + "..");
                double width = _CalcTextWidth(strOut);
                // Without clipping, the first pass draws the full text even when it is too wide.
                if (width <= pxW || uClip == belveVel_TextClip.None)
                {
                    if (uAlign == belveVel_TextAlign.Right) pxX += pxW - width;
                    else if (uAlign == belveVel_TextAlign.Center) pxX += (pxW - width) / 2;
                    _OutText(strOut, pxX, pxY, width);
                    // The cursor moves to the end of the text and wraps to the next line when it
                    // reaches the right margin.
                    m_CurrentX = pxX + width;
                    m_CurrentY = pxY;
                    if (m_CurrentX >= m_RightMargin)
                    {
                        m_CurrentX = m_LeftMargin;
                        m_CurrentY += m_SelectedLineSpace;
                    }
                    return true;
                }
                // After the first miss, this mode turns into ClipWithDots and swaps the alignment:
                // Right becomes Left, and Left or Center become Right.
                if (uClip == belveVel_TextClip.ClipWithDotsInvers)
                {
                    uClip = belveVel_TextClip.ClipWithDots;
                    uAlign = uAlign == belveVel_TextAlign.Right ? belveVel_TextAlign.Left : belveVel_TextAlign.Right;
                }
                // Right-aligned text loses characters at its start, other text at its end:
                // "ABCDEF" left-aligned shrinks to "ABCDE..", then "ABCD..", and so on.
                if (uAlign == belveVel_TextAlign.Right) sb.Remove(0, 1);
                else sb.Remove(sb.Length - 1, 1);
                AddedDots = true;
            }
            return false;
        }

        #region "---Helperfunction---"
        /// <summary>
        /// 1 cm gives about 37.8 px.
        /// </summary>
        private double _px(double dPixelOrCm) { return m_bUseCm ? Global.Cm2Px(dPixelOrCm) : dPixelOrCm; }
        /// <summary>
        /// The inverse conversion: 96 px gives 2.54 cm.
        /// </summary>
        private double PublicValue(double dPx) { return m_bUseCm ? dPx / 96.0 * 2.54 : dPx; }
        /// <summary>
        /// Invariant culture with up to three decimals: 16.6667 gives "16.667".
        /// </summary>
        private static string _num(double d) { return d.ToString("0.###", CultureInfo.InvariantCulture); }
        /// <summary>
        /// Masks off the top byte and adds full alpha: 0xFF8000 gives "#FFFF8000".
        /// </summary>
        private static string _color(int rgb) { return "#FF" + (rgb & 0xFFFFFF).ToString("X6"); }
        private static string _rectData(double x1, double y1, double x2, double y2)
        {
            // A closed rectangle through all four corners, starting at (x1, y1).
            return string.Format("M {0},{1} L {2},{1} {2},{3} {0},{3} Z", _num(x1), _num(y1), _num(x2), _num(y2));
        }
        private void _DrawSolidLine(double x1, double y1, double x2, double y2, int rgbColor)
        {
            m_Markup.AppendFormat("<Path Data=\"M {0},{1} L {2},{3}\" Stroke=\"{4}\" StrokeThickness=\"{5}\" />",
                _num(x1), _num(y1), _num(x2), _num(y2), _color(rgbColor), _num(PX_PER_PT));
        }
        /// <summary>
        /// The font map entry of the selected font and style, falling back to the document's default
        /// font; null when neither is installed.
        /// </summary>
        private XpsFontMapEntry _GetFontEntry()
        {
            // Tries the selected font first, then the document default, each with " Bold" and "
            // Italic" appended as the style asks, for example "Arial Bold Italic".
            foreach (string name in new string[] { m_FontName, m_Document.GetDefaultFont() })
            {
                string alias = name;
                if ((m_FontStyle & belveVel_FontStyle.Bold) != 0) alias += " Bold";
                if ((m_FontStyle & belveVel_FontStyle.Italic) != 0) alias += " Italic";
                XpsFontMapEntry entry;
                if (!m_Document.FontMap.TryGetValue(alias, out entry))
                {
                    // The entry stays in the document's FontMap even without a font file, so the
                    // name is not resolved again.
                    entry = new XpsFontMapEntry(m_Document.GetXpsEnv(), alias);
                    m_Document.FontMap.Add(alias, entry);
                }
                if (entry.GetFontFileName() != null) return entry;
            }
            return null;
        }
        private GlyphTypeface _GetTypeface(XpsFontMapEntry entry)
        {
            GlyphTypeface gt;
            if (!m_Typefaces.TryGetValue(entry.GetFontFileName(), out gt))
            {
                gt = new GlyphTypeface(new Uri(entry.GetFontFileName()));
                m_Typefaces.Add(entry.GetFontFileName(), gt);
            }
            return gt;
        }
        private double _CalcTextWidth(string sText)
        {
            XpsFontMapEntry entry = _GetFontEntry();
            // With no usable font every width is 0, so TypeText never wraps.
            if (entry == null) return 0;
            GlyphTypeface gt = _GetTypeface(entry);
            double width = 0;
            foreach (char ch in sText)
            {
                ushort glyph;
                // Advance widths are in em units, and characters without a glyph add nothing. An
                // advance of 0.5 at 12 pt gives 0.5 × 16 = 8 px.
                if (gt.CharacterToGlyphMap.TryGetValue(ch, out glyph)) width += gt.AdvanceWidths[glyph];
            }
            return width * m_FontPitch * PX_PER_PT;
        }
        private void _OutRun(StringBuilder coll)
        {
            string s = coll.ToString();
            double width = _CalcTextWidth(s);
            // Draws at the current position, then moves X past the run, including a run of only
            // spaces.
            _OutText(s, m_CurrentX, m_CurrentY, width);
            m_CurrentX += width;
            coll.Clear();
        }
        /// <summary>
        /// Glyphs whose text box ends 1 pt below y, as on the PDF page; the font is added to the
        /// package once per page. Spaces only draw nothing.
        /// </summary>
        private void _OutText(string strText, double x, double y, double xWidth)
        {
            if (strText.Replace(" ", "") == "") return;
            XpsFontMapEntry entry = _GetFontEntry();
            if (entry == null) return;
            Uri fontUri;
            // Written as a font part once per page; SetFontUri records the Uri on the entry shared
            // across the document.
            if (!m_PageFonts.TryGetValue(entry.GetFontFileName(), out fontUri))
            {
                XpsFont font = m_Writer.AddFont(false);
                using (Stream s = font.GetStream())
                {
                    byte[] bytes = File.ReadAllBytes(entry.GetFontFileName());
                    s.Write(bytes, 0, bytes.Length);
                }
                font.Commit();
                fontUri = font.Uri;
                entry.SetFontUri(fontUri);
                m_PageFonts.Add(entry.GetFontFileName(), fontUri);
            }
            GlyphTypeface gt = _GetTypeface(entry);
            double emSize = m_FontPitch * PX_PER_PT;
            // Subtracts the descent, Height − Baseline, from y + 1 pt. At 12 pt with a descent of
            // 0.2 em the baseline is y + 1.33 − 3.2 px.
            double baseline = y + PX_PER_PT - (gt.Height - gt.Baseline) * emSize;
            // SecurityElement.Escape escapes the XML characters. A string starting with "{" gets
            // the "{}" prefix, because in XPS markup a leading brace would otherwise open a markup
            // extension.
            m_Markup.AppendFormat("<Glyphs OriginX=\"{0}\" OriginY=\"{1}\" FontRenderingEmSize=\"{2}\" FontUri=\"{3}\" Fill=\"{4}\" StyleSimulations=\"{5}\" UnicodeString=\"{6}\" />",
                _num(x), _num(baseline), _num(emSize), fontUri, _color(m_TextColor), entry.GetSimulations(),
                System.Security.SecurityElement.Escape(strText.StartsWith("{") ? "{}" + strText : strText));
            // The underline sits 1 pt below the baseline and the strikeout 0.3 em above it.
            double hOff = PX_PER_PT / 2;
            if ((m_FontStyle & belveVel_FontStyle.Strikeout) != 0)
                _DrawSolidLine(x, baseline - emSize * 0.3, x + xWidth, baseline - emSize * 0.3, m_TextColor);
            if ((m_FontStyle & belveVel_FontStyle.Underline) != 0)
                _DrawSolidLine(x, baseline + hOff * 2, x + xWidth, baseline + hOff * 2, m_TextColor);
        }
        /// <summary>
        /// The image as PNG part of this page, measured once per document; null when the file can't
        /// be read.
        /// </summary>
        private XpsImageMapEntry _GetImage(string sImageName)
        {
            // An empty name or a missing file returns null before anything is added to the
            // package.
            if (string.IsNullOrEmpty(sImageName) || !File.Exists(sImageName)) return null;
            try
            {
                XpsImageMapEntry entry;
                Uri uri;
                // Reuses an entry only when this page already holds the part. A name new to this
                // page is read, encoded and measured again, and the document map entry is
                // replaced.
                if (m_PageImages.TryGetValue(sImageName, out uri) && m_Document.ImageMap.TryGetValue(sImageName, out entry))
                    return entry;
                BitmapFrame frame;
                using (FileStream fs = File.OpenRead(sImageName))
                    frame = BitmapFrame.Create(fs, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                XpsImage image = m_Writer.AddImage(XpsImageType.PngImageType);
                using (Stream s = image.GetStream())
                {
                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(frame);
                    encoder.Save(s);
                }
                image.Commit();
                // BitmapFrame sizes are in 1/96 inch units, so a 300-pixel-wide image at 300 dpi
                // measures 96.
                entry = new XpsImageMapEntry(image.Uri, (int)Math.Round(frame.Width), (int)Math.Round(frame.Height), "image/png");
                m_Document.ImageMap[sImageName] = entry;
                m_PageImages[sImageName] = image.Uri;
                return entry;
            }
            catch (Exception)
            {
                return null;
            }
        }
        private void _DrawMarker()
        {
            // Four grey ticks, 22 pt (29.33 px) long, at the left edge: at one third of the
            // height, 2 pt above and below the middle, and at two thirds.
            double markLen = 22 * PX_PER_PT;
            int markCol = 0xa0a0a0;
            foreach (double top in new double[] { m_Height / 3, m_Height / 2 - 2 * PX_PER_PT, m_Height / 2 + 2 * PX_PER_PT, 2 * (m_Height / 3) })
                _DrawSolidLine(0, top, markLen, top, markCol);
        }
        #endregion
    }
}
