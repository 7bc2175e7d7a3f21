/*
 * Declares a 20-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OpaqueBlock20
{
}
