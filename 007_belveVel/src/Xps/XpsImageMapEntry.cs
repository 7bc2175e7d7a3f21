/*
 * Holds the Uri, width, height and MIME type recorded for one image in the XPS output, as public
 * fields set by the constructor.
 */
using System;

namespace belveVel.Xps
{
    internal sealed class XpsImageMapEntry
    {
        public Uri m_Uri;
        public int m_Width, m_Height;
        public string m_MimeType;

        public XpsImageMapEntry(Uri Uri, int w, int h, string strMimeType)
        {
            this.m_Uri = Uri;
            this.m_Width = w;
            this.m_Height = h;
            this.m_MimeType = strMimeType;
        }
    }
}
