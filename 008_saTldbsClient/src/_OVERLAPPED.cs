/*
 * Declares a 32-byte value type that contains an 8-byte explicit-layout type, which in turn holds
 * an 8-byte sequential type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _OVERLAPPED
{
	/// <summary>
	/// None of these types declares fields, so the explicit layout overlaps nothing and only the
	/// 8-byte size matters.
	/// </summary>
	[MiscellaneousBits(66)]
	[NativeCppClass]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	internal struct OffsetUnion
	{
		[MiscellaneousBits(65)]
		[DebugInfoInPDB]
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct OffsetPair
		{
		}
	}
}
