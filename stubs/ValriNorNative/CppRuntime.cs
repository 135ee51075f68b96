// Stand-in for the C/C++ runtime's native types (CRT, C++ exceptions, Win32, std) that the
// renderer plug-in (ValriNor Module1) only points at; each is large enough for what the module writes.
using System.Runtime.InteropServices;

public struct _s__ThrowInfo
{
}

public struct _EXCEPTION_POINTERS
{
}

public struct HINSTANCE__
{
}

/// <summary>Win32 GUID layout, read field by field in Module1.FromGuid.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _GUID
{
	public uint Data1;
	public ushort Data2;
	public ushort Data3;
	public fixed byte Data4[8];
}

public enum __enative_startup_state
{
	__uninitialized
}

namespace std
{
	public struct error_category
	{
	}

	/// <summary>Value at +0, category pointer at +4.</summary>
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	public struct error_code
	{
		[FieldOffset(0)]
		public int Value;
	}

	[StructLayout(LayoutKind.Explicit, Size = 12)]
	public struct error_condition
	{
		[FieldOffset(0)]
		public int Value;
	}
}
