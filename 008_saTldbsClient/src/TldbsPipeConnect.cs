/*
 * Declares a 30024-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 30024)]
internal struct TldbsPipeConnect
{
}
