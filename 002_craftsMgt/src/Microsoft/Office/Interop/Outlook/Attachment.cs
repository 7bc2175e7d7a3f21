using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  /// <summary>
  /// Stand-in for Outlook's Attachment: Attachments.Add returns it; none of its members is called.
  /// </summary>
  [TypeIdentifier]
  [ComImport]
  [Guid("00063007-0000-0000-C000-000000000046")]
  public interface Attachment
  {
  }

  /// <summary>
  /// Stand-in for Outlook's Account: only handed to _MailItem.SendUsingAccount; its address is read
  /// late bound.
  /// </summary>
  [TypeIdentifier]
  [ComImport]
  [Guid("00063045-0000-0000-C000-000000000046")]
  public interface Account
  {
  }
}
