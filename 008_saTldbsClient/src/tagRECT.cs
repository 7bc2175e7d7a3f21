/*
 * Declares a 16-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct tagRECT
{
}
