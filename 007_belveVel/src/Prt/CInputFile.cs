/*
 * Wraps a StreamReader so callers can read a text file line by line with a simple end test and a
 * progress value. Open replaces any reader that is already open, and every read member handles a
 * file that is not open.
 */
using System;
using System.IO;
using System.Text;

namespace belveVel.Prt
{
    internal sealed class CInputFile
    {
        private StreamReader m_Reader = null;
        public bool Open(string paramFileName, Encoding paramEncoding)
        {
            // Any previously open reader is closed first, so one instance can be reused for
            // several files.
            Close();
            try
            {
                m_Reader = new StreamReader(paramFileName, paramEncoding);
                return true;
            }
            catch (Exception)
            {
                m_Reader = null;
                return false;
            }
        }
        public void Close()
        {
            if (m_Reader != null) m_Reader.Close();
            m_Reader = null;
        }
        public bool EOF
        {
            get
            {
                // A file that was never opened or failed to open reports end of file, so read
                // loops finish at once.
                if (m_Reader == null) return true;
                return m_Reader.EndOfStream;
            }
        }
        public string NextLine
        {
            get
            {
                // After the end, or without an open file, this returns "" instead of null.
                if (!EOF) return m_Reader.ReadLine();
                return "";
            }
        }
        public int Percent
        {
            get
            {
                // Uses the byte position of the underlying stream, for example 512 of 2048 gives
                // 25. StreamReader reads ahead into a buffer, so the value can run ahead of the
                // lines already returned.
                if (m_Reader == null || m_Reader.BaseStream.Length == 0) return 0;
                return (int)(m_Reader.BaseStream.Position * 100L / m_Reader.BaseStream.Length);
            }
        }
    }
}
