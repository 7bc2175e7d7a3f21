/*
 * Turns a line-based print file into a paged document built through the belveVel document
 * interface. ConvertPrtFile opens the source through CInputFile, settles the destination name,
 * creates the document and calls DoConvert. DoConvert reads line by line and sends each line
 * either to OnGdiStatement, for a four-letter command followed by a colon, or to
 * OnClassicStatement, for a command word followed by a space. Both paths draw onto m_Page, the
 * page that is currently open, and both use the shared offsets and m_GdiData, which a Data line
 * fills for the Text or Pict line after it. Job settings such as target name, folders, device and
 * device map are collected on the way and can be read through the internal properties once
 * conversion is done.
 */
using belveVel.Print;
using Medienportal.Global;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Documents;
using System.Windows.Forms;

namespace belveVel.Prt
{
    internal sealed class CConverter : belveVel.IbelveVel_Converter
    {
        /// <summary>
        /// Subtracted from the bottom edge of each text box (y + cy) to get the vertical position
        /// handed to DrawText, in the same units as the converted coordinates.
        /// </summary>
        double XPS_TEXTDIFF = 0.07055555555555555;
        string      m_JobName = "";
        string      m_TargetName ="";
        /// <summary>
        /// Each TARGETFOLDER line appends one entry, and duplicates are kept in the order they were
        /// read.
        /// </summary>
        List<string>      m_TargetFolders =  new List<string>();
        string      m_SourceFolder = "";
        /// <summary>
        /// Filled by a GDI Data line and read by the next Text or Pict line. Every classic
        /// statement clears it, so the Data line must not be separated from its consumer by a
        /// classic line.
        /// </summary>
        string      m_GdiData = "";
        bool        m_bLandScape = false;
        string      m_Device = "";
        string      m_DeviceMap = "";
        /// <summary>
        /// Ordinary text is always clipped to its box width. Only the watermark is drawn without
        /// clipping.
        /// </summary>
        const belveVel_TextClip m_TextClip = belveVel_TextClip.Clip; 

        //----------------
        internal string TargetName
        {
            get
            { 
                // An empty or missing TARGETNAME falls back to the job name given by STARTJOB.
                if (!string.IsNullOrEmpty(m_TargetName)) return m_TargetName;
                return m_JobName;
            }
        }
        internal List<string> TargetFolders => m_TargetFolders;
        internal string SourceFolder => m_SourceFolder;
        /// <summary>
        /// Only live while ConvertPrtFile runs; it is closed and reset to null on every exit after
        /// a successful open.
        /// </summary>
        private CInputFile m_lpPrtFile = null;
        private IbelveVel_Document m_document = null;
        /// <summary>
        /// Null before the first STARTPAGE and after each ENDPAGE. Classic text, fill and bitmap
        /// commands arriving while it is null return false, and that stops DoConvert.
        /// </summary>
        private IbelveVel_DocumentPage m_Page = null;
        // Global correction
        private double m_OffsetX;
        private double m_OffsetY;
        /// <summary>
        /// Counts only pages committed by ENDPAGE; DoConvert resets it at the start of each run.
        /// </summary>
        private int m_PageCount = 0;
        



        // ---- public -------------------------------------------------
        internal int PageCount => m_PageCount;
        /// <summary>
        /// Both values are returned trimmed on both sides, so a line such as "DEVICE  X " yields
        /// "X".
        /// </summary>
        internal string Device => m_Device.TrimStart().TrimEnd();
        internal string DeviceMap => m_DeviceMap.TrimStart().TrimEnd();
        internal bool MessagesEnabled { get; set; }
        /// <summary>
        /// This flag controls the only message box in the converter, the one shown when the source
        /// cannot be opened.
        /// </summary>
        public void EnableMessages(bool bEnabled)
        {
            MessagesEnabled = bEnabled;
        }
        // ---- public -------------------------------------------------

        public bool ConvertPrtFile(string bsDstFileName,      // optional Destination file name
                                   string bsSrcFileName,      // prt file name
                                   bool   bAskForFileName)    // if true, then ask for save file name
        {
            // 1.) Open source file
            m_lpPrtFile = new CInputFile();
            // Print files are written in the ANSI code page 1252, whatever the system's default is.
            if (!m_lpPrtFile.Open(bsSrcFileName, Encoding.GetEncoding(1252)))
            {
                if (MessagesEnabled) MessageBox.Show("Die Datei " + bsSrcFileName + " ist nicht offen.");
                m_lpPrtFile = null;
                return false;
            }
            // check for file name
            if (string.IsNullOrEmpty(bsDstFileName))
            {
                // With no destination given, the source extension is replaced, so C:\jobs\a.prt
                // becomes C:\jobs\a.xps; a name without an extension simply gets .xps appended.
                bsDstFileName = bsSrcFileName;
                if (System.IO.Path.HasExtension(bsDstFileName))
                    bsDstFileName = bsDstFileName.Substring(0, bsDstFileName.LastIndexOf('.'));
                bsDstFileName += ".xps";

            }

            // 2.) save as xps file name
            if (bAskForFileName)
            {
                // The text after the last dot (xps in the default case) goes to the save dialog
                // with the proposed name. An empty answer is treated as a cancel: the source is
                // closed and nothing is written.
                string lpszExt = bsDstFileName.Substring(bsDstFileName.LastIndexOf('.') + 1);
                bsDstFileName = Global.AskSaveFileName(bsDstFileName, lpszExt);
                if (string.IsNullOrEmpty(bsDstFileName))
                {
                    m_lpPrtFile.Close();
                    m_lpPrtFile = null;
                    return false;
                }
            }

            // 3.) do convert
            bool Result = false;
            // The document is committed only when DoConvert reports at least one finished page;
            // otherwise Result stays false and the document is dropped without CommitAndClose.
            m_document = new belveVelEnv().CreateDocument(bsDstFileName);
            if (m_document != null)
            {
                m_document.SetMetricsToCm(true);
                if (DoConvert())
                    Result = m_document.CommitAndClose();
            }
            m_lpPrtFile.Close();
            m_lpPrtFile = null;
            m_document = null;
            return Result;
        }
        private bool DoConvert()
        {
            m_PageCount = 0;
            while (m_lpPrtFile.EOF == false)
            {
                bool Result = true;
                string bsLine = m_lpPrtFile.NextLine;
                // Lines shorter than five characters, including empty lines, are skipped without
                // error.
                if (bsLine.Length >= 5)
                {
                    // A colon at index 4 marks a GDI line. For example, "Text:x=..." splits into
                    // the command "Text" and everything after the colon.
                    if (bsLine[4] == ':') // gdi statement
                        Result = OnGdiStatement(bsLine.Substring(0, 4), bsLine.Substring(5));
                    else // classic out; this statement are for given line
                    {
                        string[] bsArray = bsLine.Split(' ');
                        // Parameters are cut from the original line after the first space, so
                        // spaces inside them survive. "LTEXT 1;2;30;0.5;Hello World" gives LTEXT
                        // and "1;2;30;0.5;Hello World", while a bare "ENDPAGE" gives empty
                        // parameters.
                        string bsParams = (bsArray.Length > 1) ? bsLine.Substring(bsArray[0].Length + 1) : "";
                        Result = OnClassicStatement(bsArray[0], bsParams);
                    }
                }
                // Any handler returning false aborts the whole conversion. The open page is
                // abandoned without being committed.
                if (!Result)
                {
                    m_Page = null;
                    return false;
                }
            }
            m_Page = null;
            // A file that never reaches an ENDPAGE with an open page counts as a failed
            // conversion.
            return (m_PageCount > 0);
        }
        private bool OnClassicStatement(string bsCmd, string bsParams)
        {
            m_GdiData = "";
            switch (bsCmd)
            {
                case "NEWFONT":
                    // A font line arriving while no page is open is ignored rather than remembered
                    // for the next page.
                    if (m_Page != null)
                    {
                        CPrtFontDescriptor lpFont = new CPrtFontDescriptor(bsParams);
                        m_Page.SelectFont(lpFont.Name, lpFont.Height, lpFont.Style);
                    }
                    break;
                case "LTEXT":
                    OnClassicText(bsParams, belveVel_TextAlign.Left);
                    break;
                case "RTEXT":
                    OnClassicText(bsParams, belveVel_TextAlign.Right);
                    break;
                case "CTEXT":
                    OnClassicText(bsParams, belveVel_TextAlign.Center);
                    break;
                case "RGBFILL":
                    OnClassicFill(bsParams);
                    break;
                case "BITMAP":
                case "BMP":
                    OnClassicBitmap(bsParams);
                    break;

                case "STARTJOB":
                    m_JobName = bsParams;
                    break;
                case "TARGETNAME":
                    m_TargetName = bsParams;
                    break;
                case "SOURCEFOLDER":
                    m_SourceFolder = Global.CheckedFolderName(bsParams);
                    break;
                case "TARGETFOLDER":
                    m_TargetFolders.Add(bsParams);
                    break;
                case "DEVICE":
                    //do not change after Load of Exemplar
                    if (!string.IsNullOrEmpty(m_Device)) return true;
                    m_Device = bsParams;
                    break;
                case "DEVICEMAP":
                    //do not change after Load of Exemplar
                    if (!string.IsNullOrEmpty(m_DeviceMap)) return true;
                    // DEVICEMAP follows the same rule: the first non-empty value wins.
                    m_DeviceMap = bsParams;
                    break;
                case "XOFFSET":
                    m_OffsetX = Global.StringToDouble(bsParams);
                    break;
                case "YOFFSET":
                    m_OffsetY = Global.StringToDouble(bsParams);
                    break;
                case "QUERFORMAT":
                    // QUERFORMAT only takes effect while no page is open. It marks the job as
                    // landscape and sets A4 with the landscape flag on the document.
                    if (m_Page != null) break;
                    m_bLandScape = true;
                    m_document.SetFormat(belveVel_PageSize.A4, true);
                    break;
                case "STARTPAGE":
                    // The flag passed to NewPage is true only for the first page of a document
                    // that has not been switched to landscape.
                    m_Page = m_document.NewPage(m_PageCount == 0 && !m_bLandScape);
                    break;
                case "ENDPAGE":
                    if (m_Page != null)
                    {
                        // When the license check fails, a centred watermark is drawn 1.0 from the
                        // top and 0.4 above the page height before the page is committed.
                        if (!belveVelEnv.CheckLicense())
                        {
                            string bsText = "DEMOVERSION sample-vendor DEMOVERSION";
                            // Packed the same way as the GDI colours: 255<<16 + 160<<8 + 160 =
                            // 0xFFA0A0, that is R=255, G=160, B=160.
                            int    color = (255 << 16) + (160 << 8) + 160;
                            PrintWatermark(1.0, color, 20.0, bsText);
                            PrintWatermark(m_Page.GetHeight()-0.4, color, 20.0, bsText);
                        }
                        m_Page.CommitAndClose();
                        m_Page = null;
                        // An ENDPAGE without an open page is ignored and adds nothing to the
                        // count.
                        m_PageCount++;
                    }
                    break;
                // These commands and any unknown command are accepted and ignored; they always
                // return true and never abort the conversion.
                case "GDI":
                    break;
                case "CALCBORDER":
                    // skip
                    break;
                case "INITPAGESIZE":
                    // skip
                    break;
                case "NOSORT":
                    // skip
                    break;
                case "TRANSPARENT":
                    // skip
                    break;
                case "FONT":
                    // skip
                    break;
                default:
                    break;
            }
            return true;
        }
        private bool OnGdiStatement(string bsCmd, string bsParams)
        {
            // Unknown four-letter commands fall through. Every GDI statement returns true, so GDI
            // lines never abort DoConvert.
            switch (bsCmd)
            {
                case "Data":
                    m_GdiData = bsParams;
                    break;
                case "Text":
                    OnGdi_Text(bsParams);
                    break;
                case "Line":
                    OnGdi_Line(bsParams);
                    break;
                case "Rect":
                    OnGdi_Rect(bsParams);
                    break;
                case "Fill":
                    OnGdi_Fill(bsParams);
                    break;
                case "Pict":
                    OnGdi_Pict(bsParams);
                    break;
            }
            return true;
        }
        private bool OnGdi_Pict(string bsParams)
        {
            TokenDictionary lpTokens = TokenDictionary.ListTokens(bsParams);
            // GDI coordinates are divided by 10 and x and y also get the global offset; for
            // example, x=250 with XOFFSET 1.5 gives 26.5.
            double x = lpTokens.GetDouble("x") / 10.0 + m_OffsetX;
            double y = lpTokens.GetDouble("y") / 10.0 + m_OffsetY;
            double cx = lpTokens.GetDouble("cx") / 10.0;
            double cy = lpTokens.GetDouble("cy") / 10.0;
            string bsPath = m_GdiData;
            // Nothing is drawn when no Data line supplied a path or when the resolved file does
            // not exist.
            if (!string.IsNullOrEmpty(bsPath))
            {
                // A relative path is resolved against the source folder before the existence check.
                if (Path.GetFullPath(bsPath) != bsPath)
                    bsPath = Path.GetFullPath(m_SourceFolder + bsPath);
                if (File.Exists(bsPath))
                {
                    // Style 1 draws the image top-centre and 2 top-right; 0 and every other value
                    // fall to top-left. The box runs from (x, y) to (x + cx, y + cy).
                    switch (lpTokens.GetInt("Style")) // not implemented for bitmap
                    {
                        default:        // left top
                            m_Page.DrawImage(bsPath, x, y, x + cx, y + cy, belveVel_DrawPictureMode.TopLeft);
                            break;
                        case 1:         // center top
                            m_Page.DrawImage(bsPath, x, y, x + cx, y + cy, belveVel_DrawPictureMode.TopCenter);
                            break;
                        case 2:         // right top
                            m_Page.DrawImage(bsPath, x, y, x + cx, y + cy, belveVel_DrawPictureMode.TopRight);
                            break;
                    }
                }
            }
            return true;
        }
        private bool OnGdi_Line(string bsParams)
        {
            TokenDictionary lpTokens = TokenDictionary.ListTokens(bsParams);
            double x = lpTokens.GetDouble("x") / 10.0 + m_OffsetX;
            double y = lpTokens.GetDouble("y") / 10.0 + m_OffsetY;
            double cx = lpTokens.GetDouble("cx") / 10.0;
            double cy = lpTokens.GetDouble("cy") / 10.0;
            int R = lpTokens.GetInt("R");
            int G = lpTokens.GetInt("G");
            int B = lpTokens.GetInt("B");
            // Colour components are packed as 0xRRGGBB, so R=255, G=128, B=0 gives 0xFF8000.
            int rgb = B | (G << 8) | (R << 16);
            m_Page.DrawSolidLine(x, y, x + cx, y + cy, rgb);
            return true;
        }
        private bool OnGdi_Rect(string bsParams)
        {
            TokenDictionary lpTokens = TokenDictionary.ListTokens(bsParams);
            double x = lpTokens.GetDouble("x") / 10.0 + m_OffsetX;
            double y = lpTokens.GetDouble("y") / 10.0 + m_OffsetY;
            double cx = lpTokens.GetDouble("cx") / 10.0;
            double cy = lpTokens.GetDouble("cy") / 10.0;
            int R = lpTokens.GetInt("R");
            int G = lpTokens.GetInt("G");
            int B = lpTokens.GetInt("B");
            int rgb = B | (G << 8) | (R << 16);
            // Uses the same coordinate and colour conversion as OnGdi_Line; the rectangle runs
            // from (x, y) to (x + cx, y + cy).
            m_Page.DrawRect(x, y, x + cx, y + cy, rgb);
            return true;
        }
        private bool OnGdi_Fill(string bsParams)
        {
            TokenDictionary lpTokens = TokenDictionary.ListTokens(bsParams);
            double x = lpTokens.GetDouble("x") / 10.0+ m_OffsetX;
            double y = lpTokens.GetDouble("y") / 10.0+ m_OffsetY;
            double cx = lpTokens.GetDouble("cx") / 10.0;
            double cy = lpTokens.GetDouble("cy") / 10.0;
            int R = lpTokens.GetInt("R");
            int G = lpTokens.GetInt("G");
            int B = lpTokens.GetInt("B");
            int rgb = B | (G << 8) | (R << 16);
            m_Page.FillRect(x, y, x + cx, y + cy, rgb);
            return true;
        }
        private bool OnGdi_Text(string bsParams)
        {
            TokenDictionary lpTokens = TokenDictionary.ListTokens(bsParams);
            double x = lpTokens.GetDouble("x") / 10.0 + m_OffsetX;
            double y = lpTokens.GetDouble("y") / 10.0 + m_OffsetY;
            double cx = lpTokens.GetDouble("cx") / 10.0;
            double cy = lpTokens.GetDouble("cy") / 10.0;
            int R = lpTokens.GetInt("R");
            int G = lpTokens.GetInt("G");
            int B = lpTokens.GetInt("B");
            int rgb = B | (G << 8) | (R << 16);

            // If the Data text is empty or one of the line markers, handleExtendedTexts has
            // already dealt with it. The font and text drawing below are then skipped.
            if (!handleExtendedTexts(m_GdiData, x, y, cx, cy, rgb)) // check for special format
            {
                CPrtFontDescriptor lpFont = new CPrtFontDescriptor(lpTokens.Get("Font"));
                m_Page.SelectTextColor(rgb);
                m_Page.SelectFont(lpFont.Name, lpFont.Height, lpFont.Style);
                // Only the low two bits choose alignment: 0 is left, 1 centre and 2 right. A value
                // of 3 falls to the default, left.
                switch (lpTokens.GetInt("Style") & 3)
                {
                    default:
                        m_Page.DrawText(m_GdiData, x, y+cy-XPS_TEXTDIFF, cx, belveVel_TextAlign.Left, m_TextClip);
                        break;
                    case 1:
                        m_Page.DrawText(m_GdiData, x, y+cy-XPS_TEXTDIFF, cx, belveVel_TextAlign.Center, m_TextClip);
                        break;
                    case 2:
                        m_Page.DrawText(m_GdiData, x, y+cy-XPS_TEXTDIFF, cx, belveVel_TextAlign.Right, m_TextClip);
                        break;
                }
            }
            return true;
        }
        private bool OnClassicText(string bsParams, belveVel_TextAlign Align)
        {
            // A missing page returns false, which makes DoConvert stop the conversion.
            if (m_Page == null) return false;    
            string[] bsTokens = bsParams.Split(';');
            if (bsTokens.Length > 4)
            {
                // The text is everything after the fourth semicolon, so "1;2;30;0.5;a;b" gives
                // "a;b". "1;2;30;0.5;" gives empty text, which draws nothing.
                string bsText = bsParams.Substring(bsTokens[0].Length + bsTokens[1].Length + bsTokens[2].Length + bsTokens[3].Length + 4);
                // Classic coordinates are expressions evaluated by NumericParser and are used
                // without the division by 10 that GDI coordinates get.
                double x = NumericParser.ParseSimple.Evaluate(bsTokens[0]) + m_OffsetX;
                double y = NumericParser.ParseSimple.Evaluate(bsTokens[1]) + m_OffsetY;
                double cx = NumericParser.ParseSimple.Evaluate(bsTokens[2]);
                double cy = NumericParser.ParseSimple.Evaluate(bsTokens[3]);
                // Classic text, and any line marker it triggers, is always drawn in colour 0.
                if (!handleExtendedTexts(bsText, x, y, cx, cy, 0)) // check for special format
                {
                    m_Page.SelectTextColor(0);
                    m_Page.DrawText(bsText, x, y+ cy-XPS_TEXTDIFF, cx, Align, m_TextClip);
                }
            }
            return true;
        }
        private bool OnClassicFill(string bsParams)
        {
            if (m_Page == null) return false;
            // The parameters are x;y;cx;cy;colour. A B-G-R colour of 255 (0x0000FF) becomes
            // 0xFF0000 after the swap below.
            string[] bsTokens = bsParams.Split(';');
            if (bsTokens.Length > 4)
            {
                double x = NumericParser.ParseSimple.Evaluate(bsTokens[0]) + m_OffsetX;
                double y = NumericParser.ParseSimple.Evaluate(bsTokens[1]) + m_OffsetY;
                double cx = NumericParser.ParseSimple.Evaluate(bsTokens[2]);
                double cy = NumericParser.ParseSimple.Evaluate(bsTokens[3]);
                // last value for fill color is B-G-R
                int rgb = (int)Global.StringToDouble(bsTokens[4]);
                // convert to mostly used  R-G-B
                rgb = ((rgb & 0xff0000) >> 16) | (rgb & 0xff00) | ((rgb & 0xFF) << 16);
                m_Page.FillRect(x, y, x + cx, y + cy, rgb);
            }
            return true;
        }
        private bool OnClassicBitmap(string bsParams)
        {
            if (m_Page == null) return false;
            string[] bsTokens = bsParams.Split(';');
            if (bsTokens.Length > 4)
            {
                // The path is extracted the same way as classic text, and a relative path is
                // resolved against the source folder as in OnGdi_Pict.
                string bsPath = bsParams.Substring(bsTokens[0].Length + bsTokens[1].Length + bsTokens[2].Length + bsTokens[3].Length + 4);
                double x = NumericParser.ParseSimple.Evaluate(bsTokens[0]);
                double y = NumericParser.ParseSimple.Evaluate(bsTokens[1]);
                double cx = NumericParser.ParseSimple.Evaluate(bsTokens[2]);
                double cy = NumericParser.ParseSimple.Evaluate(bsTokens[3]);
                // check  if absolute path is set
                if (Path.GetFullPath(bsPath) != bsPath)
                    bsPath = Path.GetFullPath(m_SourceFolder + bsPath);
                m_Page.DrawImage(bsPath, x, y, cx, cy, belveVel_DrawPictureMode.TopCenter);
            }
            return true;
        }
        /// <summary>
        /// Returns true when the text was consumed, either because it is empty (nothing drawn) or
        /// because it is a marker drawn as lines. It returns false for ordinary text, which the
        /// caller then draws.
        /// </summary>
        private bool handleExtendedTexts(string bsText, double x, double y, double cx, double cy, int rgb)
        {
            if (string.IsNullOrEmpty(bsText)) return true;
            switch (bsText)
            {
                case @"\-":             // single line
                    // The lines are placed inside the box. For example, y=10 and cy=0.6 put the
                    // single line at 10.3, the double lines at about 10.2 and 10.4, and the
                    // underline at 10.6.
                    m_Page.DrawSolidLine(x, y + cy / 2, x + cx, y + cy / 2, rgb);
                    break;
                case @"\=":             // double line
                    m_Page.DrawSolidLine(x, y + cy * 0.333, x + cx, y + cy * 0.333, rgb);
                    m_Page.DrawSolidLine(x, y + cy * 0.666, x + cx, y + cy * 0.666, rgb);
                    break;
                case @"\_":             // underline
                    m_Page.DrawSolidLine(x, y + cy, x + cx, y + cy, rgb);
                    break;
                case @"\|":             // vertical line (mid)
                    m_Page.DrawSolidLine(x + cx / 2, y, x + cx / 2, y + cy, rgb);
                    break;
                default:
                    return false;
            }
            return true;
        }
        private void PrintWatermark(double y, int color,double emSize, string bsText)
        {
            // The text is centred across the full page width starting at x=0, unclipped. This
            // leaves the bold Verdana font and the watermark colour selected on the page.
            m_Page.SelectFont("Verdana", emSize, belveVel_FontStyle.Bold);
            m_Page.SelectTextColor(color);
            m_Page.DrawText(bsText, 0, y, m_Page.GetWidth(),belveVel_TextAlign.Center, belveVel_TextClip.None);
        }
    }
}
