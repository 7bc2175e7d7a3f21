/*
 * Local type-equivalence declaration of the Outlook mail item, holding only the members this
 * program uses: To, BCC, Subject, Body, Attachments, SendUsingAccount, Display and Send. The
 * TypeIdentifier attribute and GUID let it stand for Outlook's own interface at runtime. Each
 * member carries Outlook's DispId and is marked InternalCall, so every call goes to the COM
 * object, and strings cross as BSTR. To and BCC are set as text, attachments are added through the
 * returned Attachments collection, and the message is then either shown with Display or sent
 * directly with Send.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  [TypeIdentifier]
  [ComImport]
  [Guid("00063034-0000-0000-C000-000000000046")]
  public interface _MailItem
  {
    /// <summary>
    /// Get-only; files are attached through Add on the returned collection.
    /// </summary>
    [DispId(63509)]
    Attachments Attachments
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(63509)]
      get;
    }

    [DispId(37120)]
    string Body
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(37120)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(37120)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(55)]
    string Subject
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(55)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(55)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// Modal is optional and passed as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61606)]
    void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);

    [DispId(3586)]
    string BCC
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(3586)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3586)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(3588)]
    string To
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(3588)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3588)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61557)]
    void Send();

    /// <summary>
    /// Read and written as a COM interface pointer.
    /// </summary>
    [DispId(64209)]
    Account SendUsingAccount
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(64209)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(64209)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
  }
}
