/*
 * Declares a 39-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 39)]
internal struct OpaqueBlock39
{
}
