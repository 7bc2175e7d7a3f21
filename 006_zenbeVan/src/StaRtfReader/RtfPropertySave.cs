/*
 * Holds one saved set of character, paragraph, section and document properties together with m_rds
 * and m_ris, and links to another such record through m_Next; the constructor creates fresh
 * property objects and leaves m_Next null.
 */
namespace StaRtfReader
{
    class RtfPropertySave
    {
        public RtfPropertySave m_Next;
        public RtfCharacterProperties m_chp;
        public RtfParagraphProperties m_pap;
        public RtfSectionProperties m_sep;
        public RtfDocumentProperties m_dop;
        public RtfDestinationState m_rds;
        public RtfInternalState m_ris;
        //====================================================================
        public RtfPropertySave()
        {
            m_Next = null;
            m_chp = new RtfCharacterProperties();
            m_pap = new RtfParagraphProperties();
            m_sep = new RtfSectionProperties();
            m_dop = new RtfDocumentProperties();
        }
    }
}
