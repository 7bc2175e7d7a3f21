/*
 * Appends text lines to a file: Open4Append opens or creates FileName in the encoding chosen by
 * UTF8, NextLine writes one line per assignment, and Close releases the writer so Open4Append can
 * be called again.
 */
using System.IO;
using System.Text;

namespace craftsMgt
{
    /// <summary>
    /// A text file written line by line, UTF-8 or the system's code page.
    /// </summary>
    public class craftsMgtTextFile : IcraftsMgtTextFile, belsaRia.IsaTextFile
    {
        private StreamWriter m_Writer;

        public string FileName { get; set; }
        public bool UTF8 { get; set; }

        public bool Open4Append()
        {
            Close();
            try
            {
                m_Writer = new StreamWriter(FileName, true, UTF8 ? Encoding.UTF8 : Encoding.Default);
                return true;
            }
            catch (System.Exception)
            {
                // On any failure m_Writer stays null, because Close cleared it first.
                return false;
            }
        }

        /// <summary>
        /// Works only after Open4Append returned true, since m_Writer is null before that and after
        /// Close.
        /// </summary>
        public string NextLine { set { m_Writer.WriteLine(value); } }

        public void Close()
        {
            if (m_Writer != null)
            {
                m_Writer.Close();
                m_Writer = null;
            }
        }
    }
}
