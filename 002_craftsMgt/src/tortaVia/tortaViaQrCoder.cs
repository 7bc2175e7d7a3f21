/*
 * Renders text as a QR code bitmap or a JPEG temp file, using a QRCoder assembly loaded at run
 * time from a folder next to this assembly. The constructor loads that file and hooks
 * AssemblyResolve so that requests for that QRCoder version get the loaded copy. If the file is
 * absent, image creation returns null and file creation returns "".
 */
using System;
using System.Text;

using System.IO;
using System.Reflection;

using System.Drawing;
using System.Drawing.Imaging;

using QRCoder;
using craftsMgt;

namespace tortaVia
{
    public class tortaViaQrCoder : IcraftsMgtQrCoder
    {
        private Assembly m_QRAssemby = null;
        private int m_PixelPerModule = 2;

        public int PixelPerModule
        {
            get
            {
                return m_PixelPerModule;
            }

            set
            {
                // Values outside 1 to 20 are ignored, and the previous size is kept.
                m_PixelPerModule = (value >= 1 && value <= 20) ? value : m_PixelPerModule;
            }
        }

        public tortaViaQrCoder()
        {
            if (m_QRAssemby == null)
            {
                // The path is built from this assembly's own folder, not from the working
                // directory.
                String asselemblypath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "qrcoder.1.7.0.0", "net40", "QRCoder.dll");
                
                if (File.Exists(asselemblypath))
                {
                    m_QRAssemby = Assembly.LoadFrom(asselemblypath);
                    AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
                }
            }
        }

        /// <summary>
        /// The content is encoded as UTF-8 before it is turned into a QR code.
        /// </summary>
        public Bitmap CreateQrCodeImage(String bsContent)
        {
            if (m_QRAssemby != null)
            {
                return __CreateQrCodeImage(System.Text.Encoding.UTF8.GetBytes(bsContent));
            }
            return null;
        }

        public String CreateQrCodeTempFile(String bsContent)
        {
            Bitmap bitmap = CreateQrCodeImage(bsContent);
            if (bitmap != null)
            {
                String fileName = craftsMgtTools.CreateTempFileName("tortaViaQR-", ".jpg");
                bitmap.Save(fileName, ImageFormat.Jpeg);
                return fileName;
            }

            return "";
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // The requested name is split on commas into the simple name and its parts. The
            // comparisons ignore case and surrounding blanks.
            String[] items = args.Name.Split(',');
            // Matches only the exact name and version. A bare name with no version part is
            // not matched.
            if (items.Length > 1 && items[0].Trim().ToLowerInvariant() == "qrcoder" && 
                items[1].Trim().ToLowerInvariant() == "version=1.7.0.0")
            {
                return m_QRAssemby;
            }

            return null;
        }
        /// <summary>
        /// The QRCoder types are kept in their own method, so they are resolved only when it first
        /// runs, after the load check. Error correction level M is used.
        /// </summary>
        private Bitmap __CreateQrCodeImage(byte[] content)
        {
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M);
            QRCode qrCode = new QRCode(qrCodeData);
            return qrCode.GetGraphic(this.PixelPerModule);
        }

    }
}
