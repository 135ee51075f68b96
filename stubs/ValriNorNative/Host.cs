// Stand-in for the CAD host's native structs that the renderer plug-in (ValriNor Module1) receives or
// points at. Only the fields the plug-in reads are laid out; the rest stay opaque.
using System.Runtime.InteropServices;

/// <summary>The host's world: how many rooms and objects its two pointer arrays hold.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct world_struct
{
	public int RoomCount;
	public int ObjectCount;
}

/// <summary>One room or object of the host: its name (zero-terminated) and whether it is a light.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct lmiobjtyp
{
	public fixed sbyte Name[64];
	public int IsLight;
}

public struct backgnd_struct
{
}

public struct DebugSizes_Struct
{
}

public struct dk
{
}

[StructLayout(LayoutKind.Sequential)]
public struct vct3
{
	public float x;
	public float y;
	public float z;
}

/// <summary>A face: vertex indexes at +0..+12, flags at +62 (bit 0: quad).</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct areaTyp
{
	[FieldOffset(0)]
	public fixed int Index[4];

	[FieldOffset(62)]
	public ushort Flags;
}
