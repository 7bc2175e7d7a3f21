/*
 * Draws text, lines, rectangles and images on one PDFsharp page of a CPdfDocument, which supplies
 * the page size, orientation, unit mode and cached fonts, pens, brushes and images. Callers pass
 * coordinates in centimetres or in 96-dpi pixels, depending on the document's bUseCmAsMetric flag.
 * _pt converts them to points on the way in, and PublicValue converts stored points back on the
 * way out. TypeText and DrawText both read and move a shared text cursor and use the selected
 * font, colour and line space. CommitAndClose must come last, since it drops the graphics, page
 * and document references.
 */
using Medienportal.Global;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace belveVel.Pdf
{
    sealed class CPdfDocumentPage : IbelveVel_DocumentPage
    {
        private CPdfDocument m_Document;
        private PdfPage m_Page;
        private XGraphics m_gfx;
        private int m_TextColor;
        private string m_FontName;
        private double m_FontPitch;
        private belveVel_FontStyle m_FontStyle;
        private double m_SelectedLineSpace; //in Pt
        /// <summary>
        /// Text cursor in points; Y marks roughly the bottom edge of the text box that _OutText
        /// draws, not its top.
        /// </summary>
        private double m_CurrentX;
        private double m_CurrentY;
        /// <summary>
        /// Margins in points; TypeText wraps when the next character would pass m_RightMargin and
        /// sends X back to m_LeftMargin.
        /// </summary>
        private double m_LeftMargin;
        private double m_RightMargin;
        bool m_bDrawMarker;
        /// <summary>
        /// Each instance adds and owns one new PdfPage at construction. The margin and line-space
        /// values set here are already in points; 10 / 25.4 * 72 turns 10 mm into about 28.35 pt
        /// measured from the right page edge. SetCurrentYByLineNo must run after
        /// m_SelectedLineSpace is set: with 12 pt, the first line lands at 12 * 1 + 4 = 16 pt.
        /// </summary>
        public CPdfDocumentPage(CPdfDocument Document, bool bMarker)
        {
            m_FontName = "Courier New";
            m_FontPitch = 12;
            m_Document = Document;
            m_Page = m_Document.pdfDocument.AddPage();
            m_Page.Size = m_Document.pageSize;
            m_Page.Orientation = m_Document.fLandScape ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
            m_gfx = XGraphics.FromPdfPage(m_Page);
            m_LeftMargin = 56.6;
            m_RightMargin = m_Page.Width.Point - 10 / 25.4 * 72;
            m_SelectedLineSpace = 12;
            m_CurrentX = m_LeftMargin;
            SetCurrentYByLineNo(1);
            m_bDrawMarker = bMarker;
        }

        /// <summary>
        /// Punch marks are drawn only while graphics are still attached. The graphics, page and
        /// document are then released, so any later call on this instance that uses them fails with
        /// a null reference. Always returns true.
        /// </summary>
        public bool CommitAndClose()
        {
            if (m_bDrawMarker && m_gfx != null)
            {
                _DrawMarker();
            }
            m_gfx = null;
            m_Page = null;
            m_Document = null;
            return true;
        }
        /// <summary>
        /// Reads the width in centimetres from PDFsharp and returns it unchanged in cm mode,
        /// otherwise passes it through Global.Cm2Px; GetHeight does the same for the height.
        /// </summary>
        public double GetWidth()
        {
            var rv = m_Page.Width.Centimeter;
            return m_Document.bUseCmAsMetric ? rv : Global.Cm2Px(rv);
        }
        public double GetHeight()
        {
            var rv = m_Page.Height.Centimeter;
            return m_Document.bUseCmAsMetric ? rv : Global.Cm2Px(rv);
        }
        /// <summary>
        /// Returns the previous colour so callers can restore it; only text drawn afterwards uses
        /// the new one.
        /// </summary>
        public int SelectTextColor(int newColor)
        {
            int oldColor = m_TextColor;
            m_TextColor = newColor;
            return oldColor;
        }
        /// <summary>
        /// Only stores the choice; the XFont is fetched from the document on every TypeText or
        /// DrawText call, and the pitch is used without unit conversion.
        /// </summary>
        public bool SelectFont(string newFont, double pt_newPitch, belveVel_FontStyle fontStyle)
        {
            m_FontName = newFont;
            m_FontPitch = pt_newPitch;
            m_FontStyle = fontStyle;
            return true;
        }
        /// <summary>
        /// Zero or negative input leaves the line space unchanged, so SelectLineSpace(0) acts as a
        /// getter. Example in pixel mode: 16 px becomes 16 * 72 / 96 = 12 pt.
        /// </summary>
        public double SelectLineSpace(double newLineSpace)
        {
            double rv = m_SelectedLineSpace;
            if (newLineSpace > 0)
            {
                m_SelectedLineSpace = _pt(newLineSpace);
            }
            return PublicValue(rv);
        }
        public double GetLineSpace()
        {
            return PublicValue(m_SelectedLineSpace);
        }
        public double SelectCurrentX(double newX)
        {
            double rv = m_CurrentX;
            m_CurrentX = _pt(newX);
            return PublicValue(rv);
        }
        public double GetCurrentX()
        {
            return PublicValue(m_CurrentX);
        }
        public double SelectCurrentY(double newY)
        {
            double rv = m_CurrentY;
            m_CurrentY = _pt(newY);
            return PublicValue(rv);
        }
        public double GetCurrentY()
        {
            return PublicValue(m_CurrentY);
        }
        public double GetLeftMargin()
        {
            return PublicValue(m_LeftMargin);
        }
        public void SetLeftMargin(double dMargin)
        {
            m_LeftMargin = _pt(dMargin);
        }
        public double GetRightMargin()
        {
            return PublicValue(m_RightMargin);
        }
        public void SetRightMargin(double dMargin)
        {
            m_RightMargin = _pt(dMargin);
        }
        public void SetCurrentYByLineNo(int nLine)
        {
            m_CurrentY = m_SelectedLineSpace * nLine + 4;
        }
        /// <summary>
        /// Collected characters are flushed as one string on \r (X back to the left margin), on \n
        /// (Y down one line space, X kept), on wrap (both) and at the end. Example: for "A\nB", A
        /// is drawn, Y advances, and B starts where A ended, because \n alone does not reset X.
        /// </summary>
        public void TypeText(string strText)
        {
            var font = m_Document.getFont(m_FontName, m_FontPitch, m_FontStyle);
            // A null string becomes empty and nothing is drawn; tabs become eight spaces before
            // any measuring.
            string working = strText ==null ? "" : strText.Replace("\t", "        ");
            int nLen = working.Length;
            int nPos = 0;

            // A single height from a sample word serves every segment of this call.
            double textHeight = _CalcTextHeight("Muster", font);
            double textWidth;

            StringBuilder collStrings = new StringBuilder("");

            while (nPos < nLen)
            {
                bool fOutput = false;
                bool fReturn = false;
                bool fLinebreak = false;

                string strChar = working.Substring(nPos, 1);
                switch (strChar)
                {
                    case "\r":
                        fOutput = fReturn = true;
                        nPos++;
                        break;
                    case "\n":
                        fOutput = fLinebreak = true;
                        nPos++;
                        break;
                    default:
                        if (strChar[0] < 32)
                        {
                            //'ignore all Code under 32 except EOL for Output
                            nPos++;
                        }
                        else
                        {
                            //We could output but need to check the length
                            textWidth = _CalcTextWidth(collStrings.ToString() + strChar, font);
                            // The pending segment plus this character is measured as a whole from
                            // m_CurrentX. On overflow the character is not consumed, so it starts
                            // the next line.
                            if (m_CurrentX + textWidth > m_RightMargin)
                            {
                                //line too long for margin, so break here
                                fLinebreak = true;
                                fOutput = true;
                                fReturn = true;
                            }
                            else
                            {
                                //Collect output
                                collStrings.Append(strChar);
                                nPos++;
                            }
                        }
                        break;
                }
                //we need to Output
                if (fOutput || nPos >= nLen)
                {
                    // Dropping the consumed prefix keeps nPos on the first unprinted character,
                    // which after a wrap is the one that did not fit.
                    if (nPos < nLen)
                    { //when wrapped we must remove the succeding chars
                        working = working.Substring(nPos, nLen - nPos);
                        nLen = working.Length;
                        nPos = 0;
                    }
                    textWidth = _CalcTextWidth(collStrings.ToString(), font);
                    // _OutText skips segments made only of spaces, yet X still advances by their
                    // measured width.
                    _OutText(collStrings.ToString(), font, m_CurrentX, m_CurrentY, textWidth, textHeight, m_FontStyle);
                    m_CurrentX += textWidth;
                    collStrings.Clear();
                }
                if (fReturn)
                {
                    m_CurrentX = m_LeftMargin;
                }
                if (fLinebreak)
                {
                    m_CurrentY += m_SelectedLineSpace;
                }
            }

        }
        /// <summary>
        /// These public wrappers only convert each coordinate to points and delegate to the
        /// underscore methods, which take points.
        /// </summary>
        public bool DrawImage(string sImageName, double xStart, double yStart, double xEnd, double yEnd,
                  belveVel_DrawPictureMode nMode)
        {
            return _DrawImage(sImageName, _pt(xStart), _pt(yStart), _pt(xEnd), _pt(yEnd), nMode);
        }
        public void DrawSolidLine(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            _DrawSolidLine(_pt(xStart), _pt(yStart), _pt(xEnd), _pt(yEnd), rgbColor);
        }
        public void DrawRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            _DrawRect(_pt(xStart), _pt(yStart), _pt(xEnd), _pt(yEnd), rgbColor);
        }
        public void FillRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            _FillRect(_pt(xStart), _pt(yStart), _pt(xEnd), _pt(yEnd), rgbColor);
        }
        public bool DrawText(string sText, double x, double y, double xWidth, belveVel_TextAlign uAlign, belveVel_TextClip uClip)
        {
            return _DrawText(sText, _pt(x), _pt(y), _pt(xWidth), uAlign, uClip);
        }
        #region "---Private Methodes--"
        /// <summary>
        /// Fits the image into the target box while keeping its aspect ratio, using the smaller
        /// scale factor. Example: a 200 x 100 pt image in a 100 x 100 box gives factors 0.5 and 1,
        /// so it is drawn 100 x 50, and Center moves it down by (100 - 50) / 2 = 25. Modes not
        /// listed keep the top-left position. Returns false only when the document has no image
        /// under that name.
        /// </summary>
        public bool _DrawImage(string sImageName, double xStart, double yStart, double xEnd, double yEnd, belveVel_DrawPictureMode nMode)
        {
            var image = m_Document.getImage(sImageName);

            if (image == null)
            {
                return false;
            }
            else
            {
                var srcWidth = image.PointWidth;
                var srcHeight = image.PointHeight;
                var trgWidth = xEnd - xStart;
                var trgHeight = yEnd - yStart;
                var f1 = trgWidth / srcWidth;
                var f2 = trgHeight / srcHeight;
                var scaleFactor = f1 < f2 ? f1 : f2;
                srcWidth = scaleFactor * srcWidth;
                srcHeight = scaleFactor * srcHeight;
                var xPos = xStart;
                var yPos = yStart;
                switch (nMode)
                {
                    case belveVel_DrawPictureMode.TopRight:
                        xPos = xStart + trgWidth - srcWidth;
                        break;
                    case belveVel_DrawPictureMode.TopCenter:
                        xPos = xStart + (trgWidth - srcWidth) / 2;
                        break;
                    case belveVel_DrawPictureMode.Center:
                        xPos = xStart + (trgWidth - srcWidth) / 2;
                        yPos = yStart + (trgHeight - srcHeight) / 2;
                        break;
                    case belveVel_DrawPictureMode.TopLeft:
                        break;

                }
                m_gfx.DrawImage(image, xPos, yPos, srcWidth, srcHeight);
                return true;
            }
        }
        public void _DrawSolidLine(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            var pen = m_Document.getSolidPen(rgbColor, 1d);
            m_gfx.DrawLine(pen, new XPoint(xStart, yStart), new XPoint(xEnd, yEnd));
        }
        public void _DrawRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            var rect = new XRect(xStart, yStart, xEnd - xStart, yEnd - yStart);
            m_gfx.DrawRectangle(m_Document.getSolidPen(rgbColor, 1d), rect);
        }
        public void _FillRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor)
        {
            var rect = new XRect(xStart, yStart, xEnd - xStart, yEnd - yStart);
            // The transparent pen leaves only the brush fill, with no outline.
            var pen = XPens.Transparent;
            var brush = m_Document.getSolidBrush(rgbColor);

            m_gfx.DrawRectangle(pen, brush, rect);
        }
        /// <summary>
        /// Draws one line of text inside a box of width pxW, shortening it until it fits. Control
        /// characters, line breaks included, are dropped first. Right alignment cuts from the start
        /// and the other alignments cut from the end. With ClipWithDots, ".." goes on the cut side
        /// after the first cut and counts toward the width. ClipWithDotsInvers becomes ClipWithDots
        /// with Right swapped to Left and anything else to Right. Returns false when no characters
        /// remain, which includes empty input.
        /// </summary>
        private bool _DrawText(string sText, double pxX, double pxY, double pxW, belveVel_TextAlign uAlign, belveVel_TextClip uClip)
        {
            var font = m_Document.getFont(m_FontName, m_FontPitch, m_FontStyle);
            var size = m_gfx.MeasureString(sText, font);
            double textLineWidth;
            // The height comes from the unstripped text and is reused for every shortened attempt.
            double textLineHeight = size.Height;
            StringBuilder sb = new StringBuilder();

            //Strip NEW LINES
            var strLen = sText.Length;
            for (int i = 0; i < strLen; i++)
            {
                if (sText[i] > 31) sb.Append(sText[i]);
            }
            //set counters for substring
            var Out = sb.Length;
            bool AddedDots = false;

            while (Out > 0)
            {
                string strOut = sb.ToString();

                if (uClip == belveVel_TextClip.ClipWithDots && AddedDots)
                {
                    strOut = (uAlign == belveVel_TextAlign.Right) ? (".." + strOut) : (strOut + "..");
                }
                textLineWidth = _CalcTextWidth(strOut, font);
                // With None the first pass always draws, even if the text is wider than pxW.
                if ((textLineWidth <= pxW) || (uClip == belveVel_TextClip.None))
                {
                    switch (uAlign)
                    {
                        case belveVel_TextAlign.Right:
                            pxX += (pxW - textLineWidth);
                            break;
                        case belveVel_TextAlign.Center:
                            pxX += ((pxW - textLineWidth) / 2);
                            break;
                        default:
                            break;
                    }
                    _OutText(strOut, font, pxX, pxY, textLineWidth, textLineHeight, m_FontStyle);
                    // The cursor moves to the end of the drawn text on the same Y, and wraps to
                    // the left margin one line lower once it reaches the right margin.
                    m_CurrentX = pxX + textLineWidth;
                    m_CurrentY = pxY;
                    if (m_CurrentX >= m_RightMargin)
                    {
                        m_CurrentX = m_LeftMargin;
                        m_CurrentY += m_SelectedLineSpace;
                    }
                    return true;
                }

                if (uClip == belveVel_TextClip.ClipWithDotsInvers)
                {
                    //'Min is required - switch to ClipWithDots
                    uClip = belveVel_TextClip.ClipWithDots;
                    uAlign = uAlign == belveVel_TextAlign.Right ? belveVel_TextAlign.Left : belveVel_TextAlign.Right;
                }
                //'if we are here, then the text must be cliped
                switch (uAlign)
                {
                    case belveVel_TextAlign.Right:
                        sb.Remove(0, 1);
                        break;
                    default:
                        sb.Remove(Out - 1, 1);
                        break;
                }
                Out = sb.Length;
                AddedDots = true;
            }
            return false;
        }
        #endregion

        #region "---Helperfunction---
        /// <summary>
        /// Pixels at 96 dpi (96 px gives 72 pt) or centimetres (2.54 cm gives 72 pt), chosen by the
        /// document's unit flag.
        /// </summary>
        private double _pt(double dPixelOrCm)
        {
            //* P => Pt
            //* return with: Pt = P / 96 * 72 = ((x/96) * 72)
            return m_Document.bUseCmAsMetric ? dPixelOrCm / 2.54 * 72 : dPixelOrCm * 72d / 96d;
        }
        /// <summary>
        /// Inverse of _pt, so a value set and read back is unchanged apart from floating-point
        /// rounding.
        /// </summary>
        private double PublicValue(double dPt)
        {
            //* Pt => P
            //* return with: P = Pt / 72 * 96 = ((x/72) * 96)
            return m_Document.bUseCmAsMetric ? 2.54 * dPt / 72 : dPt * 96 / 72;
        }
        private double _CalcTextWidth(string sText, XFont font)
        {
            return m_gfx.MeasureString(sText, font).Width;
        }
        //'Height = Descender + Ascender of Font
        private double _CalcTextHeight(string sText, XFont font)
        {
            return m_gfx.MeasureString(sText, font).Height;
        }
        /// <summary>
        /// The box spans y - yHeight + 1 to y + 1, and the text sits bottom-left in it. Strikeout
        /// runs half a point below the box middle and underline half a point above its bottom, both
        /// xWidth long in the text colour. Strings made only of spaces draw nothing, not even an
        /// underline.
        /// </summary>
        private void _OutText(string strText, XFont font, double x, double y, double xWidth, double yHeight, belveVel_FontStyle orgStyle)
        {
            if (strText.Replace(" ", "") != "")
            {
                var brush = m_Document.getSolidBrush(m_TextColor);
                y += -yHeight + 1;
                m_gfx.DrawString(strText, font, brush, new XRect(x, y, xWidth, yHeight), XStringFormats.BottomLeft);

                //Now handle orgStyle
                //Strikeout and Underline (italic and bold are handled by font)
                double hOff = 0.5;
                if ((orgStyle & belveVel_FontStyle.Strikeout) == belveVel_FontStyle.Strikeout)
                {
                    _DrawSolidLine(x, y + yHeight / 2 + hOff, x + xWidth, y + yHeight / 2 + hOff, m_TextColor);
                }
                hOff = -0.5;
                if ((orgStyle & belveVel_FontStyle.Underline) == belveVel_FontStyle.Underline)
                {
                    _DrawSolidLine(x, y + yHeight + hOff, x + xWidth, y + yHeight + hOff, m_TextColor);
                }
            }
        }
        /// <summary>
        /// Four grey ticks 22 pt long from the left edge: one at a third of the height, a pair 2 pt
        /// above and below the middle, and one at two thirds. They are in points whatever the unit
        /// mode.
        /// </summary>
        private void _DrawMarker()
        {
            //Draw Marker for Punching
            double top = m_Page.Height.Point / 3;
            double markLen = 22;
            int markCol = 0xa0a0a0;
            _DrawSolidLine(0, top, markLen, top, markCol);
            top = m_Page.Height.Point / 2 - 2;
            _DrawSolidLine(0, top, markLen, top, markCol);
            top = m_Page.Height.Point / 2 + 2;
            _DrawSolidLine(0, top, markLen, top, markCol);
            top = 2 * (m_Page.Height.Point / 3);
            _DrawSolidLine(0, top, markLen, top, markCol);
        }
        #endregion
    }
}
