/*
 * Declares a 30016-byte value type with no managed fields, so only its size is fixed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 30016)]
internal struct TldbsConnect2014
{
}
