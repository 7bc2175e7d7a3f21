/*
 * Builds an XPS package on disk and hands out its pages. Init opens the file for read/write, then
 * adds one fixed document sequence and one fixed document inside it. NewPage uses that document's
 * writer to add each fixed page. Page size comes from SetFormat: it is swapped for landscape, and
 * it is converted with Global.Cm2Px only while SetMetricsToCm(true) is in effect. Font and image
 * maps are created by Init and exposed as properties, and each page object receives this document.
 * Init must succeed before NewPage or CommitAndClose, and only CommitAndClose or a failing Init
 * closes the package.
 */
using belveVel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Collections.Generic;
using Medienportal.Global;

namespace belveVel.Xps
{
    internal sealed class CXpsDocument : IbelveVel_Document, IDisposable
    {
        private IbelveVel_Env m_Env;
        private string m_FileName;
        private XpsDocument m_xDoc;
        private IXpsFixedDocumentSequenceWriter m_xDocSeqWriter;
        private IXpsFixedDocumentWriter m_xDocWriter;
        private Dictionary<string, XpsFontMapEntry> m_FontDict;
        private Dictionary<string, XpsImageMapEntry> m_ImageMap;
        private string m_DefaultFont;
        /// <summary>
        /// When true, page sizes are converted to pixels in NewPage, and the flag is passed on to
        /// each page; Init resets it to false.
        /// </summary>
        private bool m_bUseCmAsMetric;
        /// <summary>
        /// Init copies this into m_DefaultFont, so Courier New is the default until SetDefaultFont
        /// changes it.
        /// </summary>
        private string m_szNameOfCourier = "Courier New";
        private bool m_fLandScape;
        private bool disposed;
        private belveVel_PageSize m_pageSize = belveVel_PageSize.A4;

        public XpsDocument XpsDocument
        {
            get { return m_xDoc; }
        }

        public Dictionary<string, XpsFontMapEntry> FontMap
        {
            get { return m_FontDict; }
        }

        public Dictionary<string, XpsImageMapEntry> ImageMap
        {
            get { return m_ImageMap; }
        }

        public CXpsDocument(IbelveVel_Env Env)
        {
            m_Env = Env;
        }

        public bool Init(string strFileName)
        {
            m_bUseCmAsMetric = false;

            m_FileName = strFileName;
            m_DefaultFont = m_szNameOfCourier;
            try
            {
                // If the file can't be opened, Init returns false before any writer exists.
                m_xDoc = new XpsDocument(strFileName, System.IO.FileAccess.ReadWrite);

            }
            catch (Exception)
            {
                return false;
            }
            try
            {
                m_xDocSeqWriter = m_xDoc.AddFixedDocumentSequence();
            }
            catch (Exception)
            {
                // The package is closed on each later failure so the open file isn't left behind.
                m_xDoc.Close();
                return false;
            }
            try
            {
                m_xDocWriter = m_xDocSeqWriter.AddFixedDocument();
            }
            catch (Exception)
            {
                m_xDoc.Close();
                return false;
            }
            // The maps are created only after all three steps succeed, so after a failed Init
            // FontMap and ImageMap are null.
            m_FontDict = new Dictionary<string, XpsFontMapEntry>();
            m_ImageMap = new Dictionary<string, XpsImageMapEntry>();
            return true;
        }
        public bool CommitAndClose()
        {
            try
            {
                // The fixed document is committed before its sequence. If either commit fails, the
                // package is closed and the rest is skipped.
                m_xDocWriter.Commit();

            }
            catch (Exception)
            {
                m_xDoc.Close();

                return false;
            }
            try
            {
                m_xDocSeqWriter.Commit();
            }
            catch (Exception)
            {
                m_xDoc.Close();

                return false;
            }
            m_xDoc.Close();
            return true;
        }

        public void SetMetricsToCm(bool bCm)
        {
            m_bUseCmAsMetric = bCm;
        }

        public void SetFormat(belveVel_PageSize pageSize, bool fLandScape)
        {
            m_pageSize = pageSize;
            m_fLandScape = fLandScape;
        }

        /// <summary>
        /// Landscape swaps the sides before conversion: A4 21 x 29.7 becomes 29.7 x 21. Without the
        /// cm setting, the values are passed on unchanged.
        /// </summary>
        private IbelveVel_DocumentPage NewPage(double Width, double Height, bool bMarker)
        {
            if (m_fLandScape)
            {
                double w = Width;
                Width = Height;
                Height = w;
            }
            try
            {
                IXpsFixedPageWriter newWriter = m_xDocWriter.AddFixedPage();
                double xWidth = (m_bUseCmAsMetric) ? Global.Cm2Px(Width) : Width;
                double xHeight = (m_bUseCmAsMetric) ? Global.Cm2Px(Height) : Height;

                return new CXpsDocumentPage(this, newWriter, xWidth, xHeight, bMarker, m_bUseCmAsMetric);
            }
            catch (Exception)
            {
                // Any failure while adding a page yields null rather than an exception, so callers
                // must check the result.
                return null;
            }
        }

        /// <summary>
        /// The format and metric settings current at call time apply, so SetFormat affects only
        /// pages made after it.
        /// </summary>
        public IbelveVel_DocumentPage NewPage(bool bMarker)
        {
            // A4 (21 x 29.7) is the default and is also used for any size not listed below.
            double w = 21;
            double h = 29.7;
            switch (m_pageSize)
            {
                case belveVel_PageSize.A5:
                    w = 14.8;
                    h = 21;
                    break;
                case belveVel_PageSize.Letter:
                    w = 21.6;
                    h = 27.9;
                    break;
                case belveVel_PageSize.Folio:
                    w = 21.6;
                    h = 33;
                    break;
            }
            return NewPage(w, h, bMarker);
        }

        public string GetDefaultFont()
        {
            return m_DefaultFont;
        }

        public void SetDefaultFont(string sFont)
        {
            m_DefaultFont = sFont;
        }

        public IbelveVel_Env GetXpsEnv()
        {
            return m_Env;
        }

        public string GetNameOfCourier()
        {
            return m_szNameOfCourier;
        }

        /// <summary>
        /// Only references are cleared here; the package is not closed, so CommitAndClose must come
        /// first for the file to be written. Repeated calls do nothing but suppress finalization
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (!this.disposed)
            {
                this.disposed = true;
                this.m_xDocWriter = null;
                this.m_xDocSeqWriter = null;
                this.m_xDoc = null;
                this.m_FontDict = null;
                this.m_ImageMap = null;
                this.m_Env = null;
                this.m_FileName = null;
                this.m_DefaultFont = null;
                this.m_bUseCmAsMetric = false;
                this.m_szNameOfCourier = null;
            }
            GC.SuppressFinalize(this);
        }

    }
}
