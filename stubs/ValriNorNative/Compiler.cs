// Stand-in for the compiler-made native types of the renderer plug-in (ValriNor Module1): template
// containers, std::string, block lists and the gcroot slot, sized for what the module writes.
using System.Runtime.InteropServices;

namespace g
{
	public struct aq
	{
	}

	public struct ar
	{
	}

	public struct at
	{
	}

	public struct au
	{
	}

	public struct bx
	{
	}

	/// <summary>std::string: the module writes +16 and +20.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct av
	{
	}

	/// <summary>Table: count +0, step +4, capacity +8, element block +12.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct ax
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct ay
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct az
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct aw
	{
	}

	/// <summary>Vector table, same layout as ax.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct bc
	{
	}

	/// <summary>Block list: +0 .. +20.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct be
	{
	}

	/// <summary>Block: next +0, count +8, elements +16.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct bf
	{
	}

	/// <summary>gcroot: one GCHandle slot.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct ds
	{
	}
}
