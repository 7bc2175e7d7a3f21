/*
 * Owns the root structure named GAEB and saves the whole tree to a file. SaveToFile opens the file
 * for overwriting in code page 1252 and lets the root write itself recursively from depth 0. The
 * writer is closed on both outcomes, and the method returns false if the file cannot be opened or
 * any element fails to write.
 */
using System.IO;
using System.Text;

namespace zenbeVan
{
    //********************************************************************
    class saGaeb2kHandler : IsaGaeb2kHandler
    //********************************************************************
    {
        //********************************************************************
        private saGaeb2kStructure m_GAEB;
        //********************************************************************
        public saGaeb2kHandler()
        {
            // The root is created once; Clear empties its items but keeps the same root object.
            m_GAEB = new saGaeb2kStructure("GAEB");
        }
        //********************************************************************
        public void Clear()
        {
            this.GetGAEB().Clear();
        }
        //********************************************************************
        public IsaGaeb2kStructure GetGAEB()
        {
            return m_GAEB;
        }
        //********************************************************************
        public bool SaveToFile(string bsFileName)
        {
            StreamWriter sw = null;
            // GAEB 2000 is ANSI (code page 1252), the same one LoadFromFile reads with; Encoding.Default
            // would be UTF-8 under Mono.
            try { sw = new StreamWriter(bsFileName, false, Encoding.GetEncoding(1252)); }
            catch { return false; }
            if (m_GAEB.Write(sw, 0))
            { sw.Flush(); sw.Close(); return true; }
            else
            { sw.Close(); return false; }
        }
    }
}
