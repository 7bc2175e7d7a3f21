/*
 * Declares the managed side of a COM dual interface, fixed by its GUID. Its members pass paths and
 * names as strings and report most results as bool, and the component does all the work. A caller
 * gets an instance by casting an existing COM object, since a ComImport interface can't be created
 * with new.
 */
namespace craftsMgt.belsaRia
{
    /**
     * <summary>IsaSetup interface</summary>
     */
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("BCABB53E-BCCB-4C17-A7BD-708A41E6ACF0")]
    public interface IsaSetup
    {
        /// <summary>
        /// Because the interface is dual, declaration order sets the vtable slots used by
        /// early-bound calls, and each DispId serves late-bound calls. Both must match the COM
        /// component, so members can't be reordered or renumbered here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        bool CleanupEnabled { get; set; }

        [System.Runtime.InteropServices.DispId(102)]
        string CleanupName { get; set; }

        /// <summary>
        /// Read-only, with no setter in the interface, so its value can only come from the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        string ErrorText { get; }

        [System.Runtime.InteropServices.DispId(104)]
        string SourcePath { get; set; }

        [System.Runtime.InteropServices.DispId(105)]
        string TargedPath { get; set; }

        [System.Runtime.InteropServices.DispId(106)]
        bool FileExists(string bsName);

        [System.Runtime.InteropServices.DispId(107)]
        bool CreateTarged();

        [System.Runtime.InteropServices.DispId(108)]
        bool CopySource(string bsSourceName, bool bOverwrite);

        [System.Runtime.InteropServices.DispId(109)]
        bool TargedReadOnly(string bsSourceName);

        [System.Runtime.InteropServices.DispId(110)]
        void CreateIconLink(string bsLnkName, string bsPrgFile, string bsParams);

        [System.Runtime.InteropServices.DispId(111)]
        string RandomName(string bsExtension);

        [System.Runtime.InteropServices.DispId(112)]
        bool Copy(string bsFrom, string bsTo);

        [System.Runtime.InteropServices.DispId(113)]
        string CurrentDirectory { get; set; }

        [System.Runtime.InteropServices.DispId(114)]
        bool DropFile(string bsName, bool bReceicler);

        /// <summary>
        /// DispId 116 follows 114 here, and ids must stay exactly as the component defines them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        bool Move(string bsName, string bsNewName);
    }
}
