/*
 * Declares a 56-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct tagTEXTMETRICA
{
}
