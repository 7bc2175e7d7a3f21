/*
 * Declares a 24-byte value type with two parallel nesting chains. Each chain alternates explicit
 * and sequential layouts: 24-byte union, 24-byte record, 16-byte union, 16-byte block. No level
 * declares fields, so each type contributes only its size.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct tagVARIANT
{
	/// <summary>
	/// This explicit-layout level matches the outer 24 bytes, so the record inside it fills the
	/// whole union.
	/// </summary>
	[MiscellaneousBits(66)]
	[NativeCppClass]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	internal struct DataUnion
	{
		[MiscellaneousBits(65)]
		[NativeCppClass]
		[DebugInfoInPDB]
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		internal struct DataRecord
		{
			/// <summary>
			/// This inner union is 16 bytes, so it fits inside the 24-byte DataRecord with 8 bytes
			/// of the record outside it.
			/// </summary>
			[NativeCppClass]
			[DebugInfoInPDB]
			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[MiscellaneousBits(66)]
			internal struct RecordUnion
			{
				[DebugInfoInPDB]
				[NativeCppClass]
				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[MiscellaneousBits(65)]
				internal struct RecordBlock
				{
				}
			}
		}
	}

	/// <summary>
	/// This chain mirrors DataUnion level for level, with the same sizes and layouts.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[MiscellaneousBits(66)]
	[DebugInfoInPDB]
	[NativeCppClass]
	internal struct SecondaryUnion
	{
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		[MiscellaneousBits(65)]
		[DebugInfoInPDB]
		internal struct SecondaryRecord
		{
			/// <summary>
			/// As in RecordUnion, this 16-byte explicit level holds one 16-byte sequential block.
			/// </summary>
			[DebugInfoInPDB]
			[NativeCppClass]
			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[MiscellaneousBits(66)]
			internal struct SecondaryHolder
			{
				[DebugInfoInPDB]
				[NativeCppClass]
				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[MiscellaneousBits(65)]
				internal struct SecondaryBlock
				{
				}
			}
		}
	}
}
