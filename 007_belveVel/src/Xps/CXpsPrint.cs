/*
 * Opens an XPS file read-only and prints its fixed document sequence to a WPF print queue. The
 * queue comes from the print dialog, from a name matched against local and connected queues, from
 * an alias, or per copy from a matrix file. Each route that finds a queue ends in the private
 * Print. Print clamps the page range, wraps the document's paginator so only those pages go out,
 * and can set the orientation from the first printed page before writing. Open must succeed first;
 * without an open sequence every print method returns false. CXpsPreviewDialog separately shows an
 * XPS file in a DocumentViewer, modally or on a new STA thread running its own dispatcher loop.
 */
using belveVel.Print;
using System;
using System.IO;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace belveVel.Xps
{
    /// <summary>
    /// Prints an XPS file: through the print dialog, to a named printer, to a printer alias (the
    /// user's registry, see DeviceMap) or copy by copy after a printer matrix. Pages count from 1;
    /// a minimum below 1 starts at the first page, a maximum below 1 or past the end stops at the
    /// last.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class CXpsPrint : IbelveVel_XpsPrint
    {
        /// <summary>
        /// The package stays open while m_Sequence is in use; Close releases it.
        /// </summary>
        private XpsDocument m_xDoc;
        private FixedDocumentSequence m_Sequence;
        private string m_FileName;

        /// <summary>
        /// When false, failures are silent and only the false return values report them.
        /// </summary>
        public bool DisplayErrorMessages { get; set; }

        public bool Open(string bsFileName)
        {
            // Closing first releases any package from an earlier Open before it is replaced.
            Close();
            try
            {
                m_xDoc = new XpsDocument(bsFileName, FileAccess.Read);
                m_Sequence = m_xDoc.GetFixedDocumentSequence();
                m_FileName = bsFileName;
                return m_Sequence != null;
            }
            catch (Exception ex)
            {
                Error("Die Datei " + bsFileName + " kann nicht geöffnet werden.\r\n" + ex.Message);
                // Clears whatever was assigned before the exception, so the object reads as not
                // open.
                Close();
                return false;
            }
        }
        public void Close()
        {
            if (m_xDoc != null) m_xDoc.Close();
            m_xDoc = null;
            m_Sequence = null;
        }
        public int GetPageCount()
        {
            // With nothing open the count is 0, which the print paths treat as an empty range.
            if (m_Sequence == null) return 0;
            DocumentPaginator paginator = m_Sequence.DocumentPaginator;
            // Forces pagination when the count isn't known yet, so PageCount covers the whole
            // document.
            if (!paginator.IsPageCountValid) paginator.ComputePageCount();
            return paginator.PageCount;
        }
        public bool PrintWithDialog()
        {
            if (m_Sequence == null) return false;
            PrintDialog dlg = new PrintDialog();
            dlg.UserPageRangeEnabled = true;
            // Pre-fills the dialog with the whole document, e.g. 1 to 5 for a five-page file.
            dlg.PageRange = new PageRange(1, GetPageCount());
            if (dlg.ShowDialog() != true) return false;
            // The whole document is printed unless the user picked a page range; orientation is
            // then always chosen from the page shape.
            int nMin = 1, nMax = GetPageCount();
            if (dlg.PageRangeSelection == PageRangeSelection.UserPages)
            {
                nMin = dlg.PageRange.PageFrom;
                nMax = dlg.PageRange.PageTo;
            }
            return Print(dlg.PrintQueue, nMin, nMax, true);
        }
        public bool PrintToDevice(string PrinterName, int nMinPage, int nMaxPage, bool bAutoOrientation)
        {
            if (m_Sequence == null) return false;
            PrintQueue queue = FindQueue(PrinterName);
            if (queue == null)
            {
                Error("Der Drucker " + PrinterName + " ist im System nicht vorhanden.");
                return false;
            }
            return Print(queue, nMinPage, nMaxPage, bAutoOrientation);
        }
        public bool PrintToAlias(string AliasName, int nMinPage, int nMaxPage, bool bAutoOrientation)
        {
            // A null or empty name from DeviceMap counts as an alias with no printer.
            string bsPrinter = DeviceMap.GetPrinterNameByAlias(AliasName);
            if (string.IsNullOrEmpty(bsPrinter))
            {
                Error("Der Druckeralias " + AliasName + " ist keinem Drucker zugeordnet.");
                return false;
            }
            return PrintToDevice(bsPrinter, nMinPage, nMaxPage, bAutoOrientation);
        }
        /// <summary>
        /// Every copy of the matrix gets page 1 on its printer "Drucker" and the further pages on
        /// "Drucker2ff"; an incomplete matrix prints nothing.
        /// </summary>
        public bool PrintWithMatrix(string MatrixFileName, bool bAutoOrientation, bool bShowMatrixErrors)
        {
            if (m_Sequence == null) return false;
            DeviceMap map = new DeviceMap(MatrixFileName);
            // The whole matrix is checked before the loop, and bShowMatrixErrors is passed on to
            // CheckAll.
            if (!map.CheckAll(bShowMatrixErrors)) return false;
            // The &= lets later copies still print after a failure; with 3 copies and the second
            // failing, all are attempted and false is returned.
            bool bResult = true;
            int nPages = GetPageCount();
            for (int nCopy = 1; nCopy <= map.Count; nCopy++)
            {
                bResult &= PrintToDevice(map.GetPrinterName(nCopy, 1), 1, 1, bAutoOrientation);
                // A one-page document sends nothing to the second printer; with 4 pages each copy
                // prints page 1 on one printer and pages 2 to 4 on the other.
                if (nPages > 1)
                    bResult &= PrintToDevice(map.GetPrinterName(nCopy, 2), 2, nPages, bAutoOrientation);
            }
            return bResult;
        }

        private void Error(string bsMessage)
        {
            if (DisplayErrorMessages) MessageBox.Show(bsMessage, "XPS-Druck");
        }
        private static PrintQueue FindQueue(string PrinterName)
        {
            // A null or empty name returns null without enumerating the queues.
            if (string.IsNullOrEmpty(PrinterName)) return null;
            // Local queues and connections are compared by FullName, ignoring case; the first
            // match wins.
            foreach (PrintQueue queue in new LocalPrintServer().GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections }))
                if (string.Equals(queue.FullName, PrinterName, StringComparison.OrdinalIgnoreCase)) return queue;
            return null;
        }
        private bool Print(PrintQueue queue, int nMinPage, int nMaxPage, bool bAutoOrientation)
        {
            int nCount = GetPageCount();
            // Clamping with 10 pages: (0, 0) gives 1..10 and (3, 15) gives 3..10.
            if (nMinPage < 1) nMinPage = 1;
            if (nMaxPage < 1 || nMaxPage > nCount) nMaxPage = nCount;
            // (12, 0) on 10 pages gives 12 > 10, and nothing prints; an empty document also lands
            // here because the maximum becomes 0.
            if (nMinPage > nMaxPage) return false;
            try
            {
                PageRangePaginator paginator = new PageRangePaginator(m_Sequence.DocumentPaginator, nMinPage, nMaxPage);
                // The queue's user ticket is used when present; otherwise its default ticket is
                // used.
                PrintTicket ticket = queue.UserPrintTicket ?? queue.DefaultPrintTicket;
                if (bAutoOrientation)
                {
                    // Index 0 of the wrapper is page nMinPage; a page that is 842 wide and 595
                    // high prints landscape.
                    Size size = paginator.GetPage(0).Size;
                    ticket.PageOrientation = size.Width > size.Height ? PageOrientation.Landscape : PageOrientation.Portrait;
                }
                XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(queue);
                // The write is synchronous, so any pagination or spooler exception reaches the
                // catch below.
                writer.Write(paginator, ticket);
                return true;
            }
            catch (Exception ex)
            {
                Error("Der Druck auf " + queue.FullName + " ist fehlgeschlagen.\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hands on the pages nMin to nMax of another paginator.
        /// </summary>
        private sealed class PageRangePaginator : DocumentPaginator
        {
            private DocumentPaginator m_Inner;
            /// <summary>
            /// m_nFirst is the zero-based offset into the inner paginator; m_nCount is the number
            /// of pages passed on.
            /// </summary>
            private int m_nFirst, m_nCount;
            public PageRangePaginator(DocumentPaginator inner, int nMin, int nMax)
            {
                m_Inner = inner;
                // For nMin 3 and nMax 5, m_nFirst is 2 and m_nCount is 3, so GetPage(0) returns
                // inner page 2, the third page.
                m_nFirst = nMin - 1;
                m_nCount = nMax - nMin + 1;
            }
            public override DocumentPage GetPage(int pageNumber) { return m_Inner.GetPage(pageNumber + m_nFirst); }
            /// <summary>
            /// The count is fixed at construction, so no pagination is needed here.
            /// </summary>
            public override bool IsPageCountValid => true;
            public override int PageCount => m_nCount;
            public override Size PageSize { get => m_Inner.PageSize; set => m_Inner.PageSize = value; }
            public override IDocumentPaginatorSource Source => m_Inner.Source;
        }
    }

    /// <summary>
    /// Preview of an XPS file in WPF's DocumentViewer; modal on the caller's thread, otherwise in a
    /// window of its own thread. With bUnlinkFile the file is deleted when the window closes.
    /// </summary>
    internal static class CXpsPreviewDialog
    {
        public static bool ShowPreview(string bsFileName, bool bModal, bool bUnlinkFile)
        {
            // A missing file is the only case where the non-modal path returns false; open errors
            // on the thread go unreported.
            if (!File.Exists(bsFileName)) return false;
            if (bModal) return Show(bsFileName, true, bUnlinkFile);
            System.Threading.Thread thread = new System.Threading.Thread(() => Show(bsFileName, false, bUnlinkFile));
            // WPF windows require an STA thread.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            // A foreground thread keeps the process alive until the preview window closes.
            thread.IsBackground = false;
            thread.Start();
            return true;
        }
        private static bool Show(string bsFileName, bool bModal, bool bUnlinkFile)
        {
            XpsDocument xDoc;
            try
            {
                xDoc = new XpsDocument(bsFileName, FileAccess.Read);
            }
            catch (Exception)
            {
                // An unreadable file shows nothing and is never deleted.
                return false;
            }
            Window window = new Window();
            window.Title = "Vorschau - " + Path.GetFileName(bsFileName);
            window.Width = 900;
            window.Height = 1000;
            window.Content = new DocumentViewer { Document = xDoc.GetFixedDocumentSequence() };
            window.Closed += (s, e) =>
            {
                // The package is closed before the delete; a failed delete is ignored.
                xDoc.Close();
                if (bUnlinkFile)
                    try { File.Delete(bsFileName); } catch (Exception) { }
                // Ends the Dispatcher.Run loop below so the preview thread can exit.
                if (!bModal) System.Windows.Threading.Dispatcher.CurrentDispatcher.InvokeShutdown();
            };
            if (bModal)
            {
                window.ShowDialog();
                return true;
            }
            window.Show();
            // Pumps messages on this thread until the Closed handler shuts the dispatcher down.
            System.Windows.Threading.Dispatcher.Run();
            return true;
        }
    }
}
