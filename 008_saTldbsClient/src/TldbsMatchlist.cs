using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

/// <summary>
/// Keep at 16 bytes: both constructors allocate exactly 0x10 bytes for this before passing it to
/// Construct.
/// </summary>
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct TldbsMatchlist
{
}
