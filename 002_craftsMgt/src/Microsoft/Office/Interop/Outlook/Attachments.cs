/*
 * Local COM type-equivalence declaration of Outlook's Attachments collection, carrying only Add.
 * The TypeIdentifier attribute and GUID let it stand for Outlook's own type at runtime.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  [TypeIdentifier]
  [Guid("0006303C-0000-0000-C000-000000000046")]
  [DefaultMember("Item")]
  [ComImport]
  public interface Attachments : IEnumerable
  {
    /// <summary>
    /// Source is passed as a VARIANT; Type, Position and DisplayName are optional and may be
    /// omitted.
    /// </summary>
    [DispId(101)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Attachment Add([In][MarshalAs(UnmanagedType.Struct)] object Source, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Position, [In][Optional][MarshalAs(UnmanagedType.Struct)] object DisplayName);
  }
}
