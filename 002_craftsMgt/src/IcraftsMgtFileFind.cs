/*
 * COM-visible dual interface for a file search: FindFirst takes a name, FindNext continues, and
 * both report success as bool. Name, sizes, attributes and date and time strings are read after a
 * successful call, and Close ends the search.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// Wrapper eines FileFind-Objektes.
    /// </summary>
    [ComVisible(true)]
    [Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA000C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtFileFind
    {
        bool FindFirst(string bsName);
        bool FindNext();
        void Close();

        string Name { get; }
        Int32 Attrib { get; }
        /// <summary>
        /// Size is 32-bit, while SizeLong gives the same kind of value as 64-bit.
        /// </summary>
        Int32 Size { get; }
        Int64 SizeLong { get; }
        bool IsDir { get; }

        /// <summary>
        /// Write-only switches.
        /// </summary>
        bool EnableHiddenFiles { set; }
        bool EnableSystemFiles { set; }

        string CreationDate { get; }
        string CreationTime { get; }

        string LastWriteDate { get; }
        string LastWriteTime { get; }

        string LastAccessDate { get; }
        string LastAccessTime { get; }
    }
}
