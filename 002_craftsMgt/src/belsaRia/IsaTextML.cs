/*
 * Declares the managed side of a second COM dual interface, fixed by its GUID. Its members are
 * named for a block of text read whole or by line, loaded and saved through file names, streams or
 * XML DOM nodes, and exchanged as Base64 or RTF. The text lives inside the component as shared
 * state between calls, and this side only forwards them. An instance comes from casting an
 * existing COM object.
 */
namespace craftsMgt.belsaRia
{
    /**
     * <summary>IsaTextML interface</summary>
     */
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("0F2DC867-03C5-45A3-9D26-4806CE462694")]
    public interface IsaTextML
    {
        /// <summary>
        /// As with the other dual interface, declaration order fixes the vtable slots and these
        /// DispIds must match the component's type library, so neither may be changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string Text { get; set; }

        [System.Runtime.InteropServices.DispId(1610743810)]
        int LineCount { get; }

        [System.Runtime.InteropServices.DispId(1610743811)]
        string Line(int nLine);

        [System.Runtime.InteropServices.DispId(1610743812)]
        bool Edit(int nLimit, int nLineLen);

        [System.Runtime.InteropServices.DispId(1610743813)]
        bool Load(string bsFileName);

        [System.Runtime.InteropServices.DispId(1610743814)]
        bool Save(string bsFileName);

        [System.Runtime.InteropServices.DispId(1610743815)]
        int ParamTokenCount { get; }

        /// <summary>
        /// These are declared as get_ methods taking an index rather than as properties. The
        /// component, not this declaration, sets which nToken values are accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        string get_ParamTokenName(int nToken);

        [System.Runtime.InteropServices.DispId(1610743817)]
        string get_ParamTokenText(int nToken);

        /// <summary>
        /// Set-only: there is no getter, so RTF can't be read back through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        string TextRTF { set; }

        [System.Runtime.InteropServices.DispId(1610743819)]
        void FormatLines(int nCharsPerLine);

        [System.Runtime.InteropServices.DispId(1610743820)]
        double ValueOfLine(int nLine);

        [System.Runtime.InteropServices.DispId(1610743821)]
        double ValueOfAll();

        /// <summary>
        /// MarshalAs Struct passes the object argument as a COM VARIANT, so the component receives
        /// whatever object the caller hands in, checked only on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743822)]
        void LoadFromStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObject);

        [System.Runtime.InteropServices.DispId(1610743823)]
        void SaveIntoStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObject);

        [System.Runtime.InteropServices.DispId(1610743824)]
        string TextBase64 { get; set; }

        /// <summary>
        /// fBase64 is passed straight through, and what it changes is decided inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743825)]
        void LoadFromXMLDOMNode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObject, bool fBase64);

        [System.Runtime.InteropServices.DispId(1610743826)]
        void SaveIntoXMLDOMNode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObject, bool fBase64);

        [System.Runtime.InteropServices.DispId(1610743827)]
        void AppendLine(string bsLine);

        [System.Runtime.InteropServices.DispId(1610743828)]
        int CharCount { get; }

        [System.Runtime.InteropServices.DispId(1610743829)]
        string TextBase64_UTF8 { get; set; }
    }
}
