/*
 * Describes one font used in the XPS output. Given an alias, it either finds the nearest installed
 * font or wraps an explicitly named file. From that match it records the file name and a full
 * name, with " Bold" and " Italic" appended from the reference's flags. Simulations is fixed to
 * "None", and the Uri stays null until SetFontUri is called.
 */
using belveVel;
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Xps;

namespace belveVel.Xps
{
    internal sealed class XpsFontMapEntry
    {
        private static string sBold = " Bold";
        private static string sItalic = " Italic";
        private string m_Alias;
        private Uri m_Uri;
        private string m_FileName;
        private string m_FullName;
        private string m_Simulations;

        public XpsFontMapEntry(IbelveVel_Env xpsEnv, string szAlias)
        {
            // When no font matches and the result is null, the file name and full name stay null.
            FontFileReference fntRef = EnumFontFileReference.EnumFonts(false).FindNearestFontEntry(szAlias);

            InitAttributesFromFontFileRef(szAlias, fntRef);
        }

        /// <summary>
        /// Skips the lookup and builds the reference from the given alias and file.
        /// </summary>
        public XpsFontMapEntry(string szAlias, string FileName)
        {
            InitAttributesFromFontFileRef(szAlias, new FontFileReference(szAlias, FileName));
        }

        private void InitAttributesFromFontFileRef(string szAlias, FontFileReference fntRef)
        {
            this.m_Alias = szAlias;
            this.m_Uri = null;
            this.m_Simulations = "None";
            this.m_FileName = null;
            this.m_FullName = null;

            if (fntRef != null)
            {
                this.m_FileName = fntRef.GetFileName();
                this.m_FullName = fntRef.GetFontName();
                // Bold is appended before italic, so a bold italic font named Arial becomes "Arial
                // Bold Italic".
                if (fntRef.GetBold())
                {
                    m_FullName += sBold;
                }
                if (fntRef.GetItalic())
                {
                    m_FullName += sItalic;
                }
            }
        }

        public string GetAlias()
        {
            return this.m_Alias;
        }
        public string GetFullFontName()
        {
            return this.m_FullName;
        }

        public string GetSimulations()
        {
            return m_Simulations;
        }
        public string GetFontFileName()
        {
            return m_FileName;
        }

        public System.Uri GetFontUri()
        {
            return this.m_Uri;
        }

        public void SetFontUri(System.Uri newUri)
        {
            this.m_Uri = newUri;
        }
    }
}
