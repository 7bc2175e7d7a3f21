using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Media;

namespace belveVel.Xps
{
    /// <summary>
    /// One installed font file: its family name and whether the face is bold or italic, read from
    /// the file through WPF's GlyphTypeface.
    /// </summary>
    internal sealed class FontFileReference
    {
        private string m_FileName;
        private string m_FontName;
        private bool m_bBold;
        private bool m_bItalic;

        public FontFileReference(string szAlias, string FileName)
        {
            m_FileName = FileName;
            m_FontName = szAlias;
            try
            {
                GlyphTypeface gt = new GlyphTypeface(new Uri(Path.GetFullPath(FileName)));
                string name;
                if (gt.Win32FamilyNames.TryGetValue(CultureInfo.GetCultureInfo("en-US"), out name)
                    || gt.FamilyNames.TryGetValue(CultureInfo.GetCultureInfo("en-US"), out name))
                    m_FontName = name;
                m_bBold = gt.Weight.ToOpenTypeWeight() >= FontWeights.Bold.ToOpenTypeWeight();
                m_bItalic = gt.Style != FontStyles.Normal;
            }
            catch (Exception)
            {
            }
        }
        public string GetFileName() { return m_FileName; }
        public string GetFontName() { return m_FontName; }
        public bool GetBold() { return m_bBold; }
        public bool GetItalic() { return m_bItalic; }
    }

    /// <summary>
    /// The font files of the system's font folder, read once (again on request).
    /// </summary>
    internal sealed class EnumFontFileReference : List<FontFileReference>
    {
        private static EnumFontFileReference s_Fonts;

        public static EnumFontFileReference EnumFonts(bool bReload)
        {
            if (s_Fonts != null && !bReload) return s_Fonts;
            EnumFontFileReference fonts = new EnumFontFileReference();
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext == ".ttf" || ext == ".otf")
                        fonts.Add(new FontFileReference(Path.GetFileNameWithoutExtension(file), file));
                }
            s_Fonts = fonts;
            return fonts;
        }

        /// <summary>
        /// The alias is a family name with " Bold" and/or " Italic" appended; the face of that family
        /// whose style differs least wins, and a family that isn't installed gives null.
        /// </summary>
        public FontFileReference FindNearestFontEntry(string szAlias)
        {
            string family = szAlias ?? "";
            bool bItalic = family.EndsWith(" Italic");
            if (bItalic) family = family.Substring(0, family.Length - 7);
            bool bBold = family.EndsWith(" Bold");
            if (bBold) family = family.Substring(0, family.Length - 5);
            FontFileReference best = null;
            int bestDiff = int.MaxValue;
            foreach (FontFileReference fnt in this)
            {
                if (!string.Equals(fnt.GetFontName(), family, StringComparison.OrdinalIgnoreCase)) continue;
                int diff = (fnt.GetBold() == bBold ? 0 : 2) + (fnt.GetItalic() == bItalic ? 0 : 1);
                if (diff < bestDiff) { best = fnt; bestDiff = diff; }
            }
            return best;
        }
    }
}
