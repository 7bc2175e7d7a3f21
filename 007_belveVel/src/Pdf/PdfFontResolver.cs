using PdfSharp.Fonts;
using System;
using System.Collections.Generic;
using System.IO;

namespace belveVel.Pdf
{
    /// <summary>
    /// Maps the font names that print files and callers give (Arial, Courier New, Times New Roman,
    /// Verdana, ...) to the Liberation fonts of Debian's fonts-liberation2: fixed pitch names to
    /// Liberation Mono, serif names to Liberation Serif, all others to Liberation Sans. Names it
    /// cannot map go to the platform's own resolver (Windows fonts under Windows).
    /// </summary>
    internal sealed class PdfFontResolver : IFontResolver
    {
        internal static string FontFolder = "/usr/share/fonts/truetype/liberation2";
        private static readonly object s_Lock = new object();
        private static bool s_Installed;

        /// <summary>
        /// PDFsharp takes a resolver only once and before the first font is used.
        /// </summary>
        internal static void Install()
        {
            lock (s_Lock)
            {
                if (s_Installed) return;
                s_Installed = true;
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new PdfFontResolver();
            }
        }

        internal static string FamilyFile(string familyName)
        {
            string name = (familyName ?? "").ToLowerInvariant();
            if (name.Contains("courier") || name.Contains("console") || name.Contains("mono") || name.Contains("fixed"))
                return "LiberationMono";
            if (name.Contains("times") || name.Contains("serif") && !name.Contains("sans") || name.Contains("roman"))
                return "LiberationSerif";
            return "LiberationSans";
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string face = FamilyFile(familyName) + "-" + (bold ? (italic ? "BoldItalic" : "Bold") : (italic ? "Italic" : "Regular"));
            if (File.Exists(Path.Combine(FontFolder, face + ".ttf")))
                return new FontResolverInfo(face);
            return PlatformFontResolver.ResolveTypeface(familyName, bold, italic);
        }

        public byte[] GetFont(string faceName)
        {
            string path = Path.Combine(FontFolder, faceName + ".ttf");
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
