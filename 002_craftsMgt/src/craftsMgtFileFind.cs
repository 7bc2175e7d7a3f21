/*
 * Turns a directory listing into a find-first/find-next cursor. FindFirst splits a path pattern
 * into folder and file-name mask, starts a lazy enumeration and moves to the first match. FindNext
 * moves on, and the properties read the current entry. Close drops the cursor. Call FindFirst
 * first: until then, and after Close or a failed FindFirst, the properties give empty strings, 0
 * or false, and FindNext gives false.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace craftsMgt
{
    public class craftsMgtFileFind : IcraftsMgtFileFind
    {

        /// <summary>
        /// Holds the cursor state shared by all members. Null means no search is active.
        /// </summary>
        IEnumerator<FileSystemInfo> m_E; // iterate over result of directory query
        bool m_bEnableSystemFiles = true;
        bool m_bEnableHiddenFiles = true;

        public string Name
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return m_E.Current.Name; }

                return "";
            }
        }

        public int Attrib
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return (int)m_E.Current.Attributes; }
                return 0;
            }
        }

        /// <summary>
        /// Narrows SizeLong to int by a plain cast, so lengths above int.MaxValue do not keep their
        /// value.
        /// </summary>
        public int Size
        {
            get
            {
                return (int)(SizeLong);
            }
        }

        public long SizeLong
        {
            get
            {
                // Directories report 0. For files, each read builds a new FileInfo from the full
                // path and asks the file system for the length again.
                if (m_E != null && m_E.Current != null && !IsDir)
                {
                    FileInfo fileInfo = new FileInfo(m_E.Current.FullName);
                    return fileInfo.Length;
                }
                return 0;
            }
        }
        public bool IsDir
        {
            get
            {
                // An entry counts as a directory only when its Directory attribute bit is set.
                return (m_E != null && m_E.Current != null && (m_E.Current.Attributes & FileAttributes.Directory) != 0);
            }
        }


        // public property EnableHiddenFiles
        public bool EnableHiddenFiles
        {
            set
            { 
                m_bEnableHiddenFiles = value;
            }
        }

        // public property EnableSystemFiles
        public bool EnableSystemFiles
        {
            set
            {
                m_bEnableSystemFiles = value;
            }
        }

        // read-only property CreationDate
        public string CreationDate
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.DateToString(m_E.Current.CreationTimeUtc.ToLocalTime(), false); }
                return "";
            }
        }

        // read-only property CreationTime
        public string CreationTime
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.TimeToString(m_E.Current.CreationTimeUtc.ToLocalTime(), false, false); }
                return "";
            }
        }

        // read-only property LastWriteDate
        public string LastWriteDate
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.DateToString(m_E.Current.LastWriteTimeUtc.ToLocalTime(), false); }
                return "";
            }
        }

        // read-only property LastWriteTime
        public string LastWriteTime
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.TimeToString(m_E.Current.LastWriteTimeUtc.ToLocalTime(), false, false); }
                return "";
            }
        }

        // read-only property LastAccessDate
        public string LastAccessDate
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.DateToString(m_E.Current.LastAccessTimeUtc.ToLocalTime(), false); }
                return "";
            }
        }

        // read-only property LastAccessTime
        public string LastAccessTime
        {
            get
            {
                if (m_E != null && m_E.Current != null)
                { return craftsMgtTools.TimeToString(m_E.Current.LastAccessTimeUtc.ToLocalTime(), false, false); }
                return "";
            }
        }


        public bool FindFirst(string bsNamePattern)
        {
            try
            {
                // For example, "C:\data\*.txt" gives the folder "C:\data" and the mask "*.txt".
                string dir = Path.GetFullPath(Path.GetDirectoryName(bsNamePattern)); 
                string pattern = Path.GetFileName(bsNamePattern);
                DirectoryInfo di = new DirectoryInfo(dir);
                // The enumeration is lazy, so disk access begins on the first MoveNext. That call
                // happens inside FindNext while still within this try, so an error there is caught
                // too.
                m_E = di.EnumerateFileSystemInfos(pattern).GetEnumerator(); // get enumerator and move to first element
                // If nothing matches, this returns false, but m_E stays set.
                return FindNext(); // if there are elements return true
            }
            catch( Exception) { m_E = null; return false; }
        }
        public bool FindNext()
        {
            // check for initialization of FindFirst
            if (m_E == null)
            { return false; }

            // False means the matches are used up.
            return m_E.MoveNext(); // move to next element, if available return true
        }

        public void Close()
        {
            // After this, FindNext returns false and the properties return their empty values
            // until FindFirst runs again.
            m_E = null;
        }

    }
}
