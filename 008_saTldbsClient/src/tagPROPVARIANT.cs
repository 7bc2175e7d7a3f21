/*
 * Declares a 24-byte value type with two nested 24-byte explicit-layout types. Each of those holds
 * one 24-byte sequential type, and none of them declares fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct tagPROPVARIANT
{
	/// <summary>
	/// Its explicit layout and 24-byte size match the nested ValueBlock, so the union spans exactly
	/// one block.
	/// </summary>
	[MiscellaneousBits(66)]
	[DebugInfoInPDB]
	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	internal struct ValueUnion
	{
		[NativeCppClass]
		[DebugInfoInPDB]
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[MiscellaneousBits(65)]
		internal struct ValueBlock
		{
		}
	}

	/// <summary>
	/// This has the same shape as ValueUnion: an explicit 24-byte type around a single 24-byte
	/// sequential block.
	/// </summary>
	[MiscellaneousBits(66)]
	[NativeCppClass]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	internal struct PointerUnion
	{
		[DebugInfoInPDB]
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[MiscellaneousBits(65)]
		internal struct PointerBlock
		{
		}
	}
}
