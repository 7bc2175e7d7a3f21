using belveVel.Pdf;
using belveVel.Print;
using belveVel.Prt;
using belveVel.Xps;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace belveVel
{
    /// <summary>
    /// Entry object of the COM server; every other interface is created here. The XPS and WPF
    /// branches sit in methods of their own, so that a PDF job never loads WPF.
    /// </summary>
    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75b00")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("belveVel.belveVelEnv")]
    public sealed class belveVelEnv : IbelveVel_Env
    {
        /// <summary>
        /// Date up to which the client's licence runs; unset, every page carries the watermark.
        /// </summary>
        private static DateTime? s_LicenseDate;

        internal static bool CheckLicense()
        {
            return s_LicenseDate.HasValue && DateTime.Today <= s_LicenseDate.Value;
        }

        public string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string GetInfo()
        {
            return "belveVel " + GetVersion() + ": PDF/XPS-Dokumente, Druckdateien (.prt), PDF-Anhänge, XPS-Druck"
                + (CheckLicense() ? "" : " (DEMOVERSION)");
        }

        /// <summary>
        /// The extension chooses the format: .pdf or .xps; any other name gives null, as does an .xps
        /// file that can't be created. A .pdf is written only by CommitAndClose, which gives false
        /// for a file that can't be created.
        /// </summary>
        public IbelveVel_Document CreateDocument(string bsFileName)
        {
            string ext = Path.GetExtension(bsFileName ?? "").ToLowerInvariant();
            if (ext == ".pdf")
            {
                CPdfDocument doc = new CPdfDocument(this);
                return doc.Init(bsFileName) ? doc : null;
            }
            if (ext == ".xps") return CreateXpsDocument(bsFileName);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IbelveVel_Document CreateXpsDocument(string bsFileName)
        {
            CXpsDocument doc = new CXpsDocument(this);
            return doc.Init(bsFileName) ? doc : null;
        }

        public IbelveVel_Converter CreateConverter()
        {
            return new CConverter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IbelveVel_XpsPrint CreateXpsPrint()
        {
            return new CXpsPrint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ShowPreviewDialog(string bsFileName, bool bModal, bool bUnlinkFile)
        {
            return CXpsPreviewDialog.ShowPreview(bsFileName, bModal, bUnlinkFile);
        }

        /// <summary>
        /// Takes the date as "yyyy-MM-dd"; anything else leaves the licence unset.
        /// </summary>
        public void SetLicenseDate(string bsOdbcDate)
        {
            DateTime d;
            if (DateTime.TryParseExact(bsOdbcDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
                                       System.Globalization.DateTimeStyles.None, out d))
                s_LicenseDate = d;
            else
                s_LicenseDate = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PrintToAlias(string bsFileName, string bsAlias, int nMinPage, int nMaxPage)
        {
            IbelveVel_XpsPrint print = CreateXpsPrint();
            if (!print.Open(bsFileName)) return false;
            try
            {
                return print.PrintToAlias(bsAlias, nMinPage, nMaxPage, true);
            }
            finally
            {
                print.Close();
            }
        }

        public IbelveVel_Reader CreatePdfReader()
        {
            return new PdfDocumentReader();
        }
    }
}
