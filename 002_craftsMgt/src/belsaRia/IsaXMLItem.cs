/*
 * Declares, for COM interop, a dual interface through which .NET code calls an existing COM
 * object. Most members return further instances of the same interface, so callers move from one
 * item to related items by chaining reads. No logic runs in managed code: every accessor and
 * method is marked InternalCall and forwarded by the runtime to the COM object of the given Guid.
 * Strings cross as BSTRs, loosely typed values as VARIANTs, and item references as interface
 * pointers wrapped in runtime callable wrappers. Because the interface is ComImport and dual, the
 * declaration order of members fixes the vtable slots after the IDispatch methods, so members must
 * not be reordered, inserted or removed. The DispId values must match the COM object's for
 * late-bound callers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace craftsMgt.belsaRia
{
    // IsaXMLItem
    [Guid("D641AC25-529D-4A84-822F-BA8912061DA6")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IsaXMLItem
    {
        /// <summary>
        /// PreserveSig is not set, so the COM HRESULT is hidden. A failing HRESULT surfaces as a
        /// COMException rather than as a return value, here and on every member below.
        /// </summary>
        [DispId(101)]
        int ParentCount { [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// This property is read-only, so only a propget slot exists. A null interface pointer from
        /// the COM side arrives as null, so callers walking upward must check for it.
        /// </summary>
        [DispId(102)]
        IsaXMLItem Parent { [DispId(102), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// A readable and writable property takes two vtable slots, propget then propput, under one
        /// DispId. PrevSibling, FirstChild and LastChild follow the same pattern.
        /// </summary>
        [DispId(103)]
        IsaXMLItem NextSibling { [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }

        [DispId(104)]
        IsaXMLItem PrevSibling { [DispId(104), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [DispId(104), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }

        [DispId(105)]
        IsaXMLItem FirstChild { [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [DispId(105), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }

        [DispId(106)]
        IsaXMLItem LastChild { [DispId(106), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; [DispId(106), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]
        set; }

        [DispId(107)]
        IsaXMLItem Root { [DispId(107), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(108)]
        IsaXMLItem FirstSibling { [DispId(108), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(109)]
        IsaXMLItem LastSibling { [DispId(109), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(110)]
        bool Expanded { [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }

        [DispId(111)]
        bool IsRecord { [DispId(111), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(111), MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }

        /// <summary>
        /// The runtime allocates a BSTR for the setter's argument and converts the returned BSTR
        /// into a managed string.
        /// </summary>
        [DispId(112)]
        string Name { [DispId(112), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(112), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }

        /// <summary>
        /// The value travels as a VARIANT whose type follows the managed value, for example an int
        /// becomes VT_I4, a string VT_BSTR and null VT_EMPTY.
        /// </summary>
        [DispId(113)]
        object Data { [DispId(113), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        get; [DispId(113), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)]
        set; }

        /// <summary>
        /// As a property, every read is a separate COM call with no caching shown here. Store the
        /// result when the same instance is needed more than once.
        /// </summary>
        [DispId(114)]
        IsaXMLItem NewItem { [DispId(114), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(115)]
        int RefCnt { [DispId(115), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        [DispId(116)]
        int InstanceCnt { [DispId(116), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        [DispId(117)]
        int ItemID { [DispId(117), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// Declared as an ordinary method that takes a BSTR and returns a bare IUnknown as object.
        /// Callers must cast the result to a specific COM interface, which triggers QueryInterface,
        /// before using it.
        /// </summary>
        [DispId(118), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_VTable([In, MarshalAs(UnmanagedType.BStr)] string bsFieldList);

        [DispId(119), MethodImpl(MethodImplOptions.InternalCall)]
        void Lost();

        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveChilds();

        [DispId(121), MethodImpl(MethodImplOptions.InternalCall)]
        void FreeData();

        /// <summary>
        /// The id is passed by value as a 32-bit integer. A null result reaches the caller as null.
        /// </summary>
        [DispId(122), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem FindItemID([In] int lID);

        [DispId(123), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem GetFirstRecord();

        [DispId(124), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem GetLastRecord();

        /// <summary>
        /// The root argument is passed as an interface pointer, and passing null sends a null
        /// pointer to the COM object. GetPrevRecord and GetFirstRecordFromNext take their argument
        /// the same way.
        /// </summary>
        [DispId(125), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem GetNextRecord([In, MarshalAs(UnmanagedType.Interface)] IsaXMLItem pRoot);

        [DispId(126), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem GetPrevRecord([In, MarshalAs(UnmanagedType.Interface)] IsaXMLItem pRoot);

        [DispId(127), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem GetFirstRecordFromNext([In, MarshalAs(UnmanagedType.Interface)] IsaXMLItem pRoot);

        [DispId(128), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem FindItemName([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        /// <summary>
        /// The DispIds skip from 128 to 130. The vtable slot still directly follows FindItemName,
        /// because slots come from declaration order, not from DispId values.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueOf([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        /// <summary>
        /// nMode is a raw int, and no enum in this interface constrains it. The bool result is the
        /// only success signal apart from an exception.
        /// </summary>
        [DispId(145), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadFile([In, MarshalAs(UnmanagedType.BStr)] string bsFileName, [In] int nMode);

        [DispId(146), MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveFile([In, MarshalAs(UnmanagedType.BStr)] string bsFileName, [In] int nMode);

        [DispId(147)]
        bool Attribute { [DispId(147), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(147), MethodImpl(MethodImplOptions.InternalCall)] [param: In]
        set; }

        [DispId(148), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IsaXMLItem AddStructure([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        /// <summary>
        /// Set and Get exchange the value as a VARIANT under a BSTR name, so any type the VARIANT
        /// marshaler accepts can be stored.
        /// </summary>
        [DispId(149), MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object pValue);

        [DispId(150), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        /// <summary>
        /// These typed reads return native doubles, 32-bit integers and booleans directly, which
        /// spares callers the unboxing that Get requires.
        /// </summary>
        [DispId(151), MethodImpl(MethodImplOptions.InternalCall)]
        double GetDouble([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        [DispId(152), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLong([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        [DispId(153), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBool([In, MarshalAs(UnmanagedType.BStr)] string bsName);

        [DispId(154), MethodImpl(MethodImplOptions.InternalCall)]
        void DropChildsAndLost();

        [DispId(155), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object pValue);

        [DispId(156), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAppend([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object pValue);

        /// <summary>
        /// New members must be declared after this one, because inserting them earlier would shift
        /// the vtable slots of every later member.
        /// </summary>
        [DispId(157), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAttribute([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
    }
}
