/*
 * Declares a 36-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct tm
{
}
