/*
 * Declares an 8-byte value type in the Localization namespace with no managed fields, so only its
 * size is fixed.
 */
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Localization
{
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
	}
}
