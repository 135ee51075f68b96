// Example of the CAD host's part of the render export: builds a small world (two rooms, a few
// objects, two lights) in native memory, as the host hands it to the plug-in, and calls
// ExportShowVRayWindow as the host does.
using System;
using System.Runtime.InteropServices;

internal static unsafe class Program
{
	private static lmiobjtyp* NewObject(string name, bool isLight)
	{
		lmiobjtyp* obj = (lmiobjtyp*)Marshal.AllocHGlobal(sizeof(lmiobjtyp));
		*obj = default;
		for (int i = 0; i < name.Length; i++)
		{
			obj->Name[i] = (sbyte)name[i];
		}
		obj->IsLight = isLight ? 1 : 0;
		return obj;
	}

	[STAThread]
	private static int Main()
	{
		world_struct world = new world_struct { RoomCount = 2, ObjectCount = 5 };
		lmiobjtyp** rooms = stackalloc lmiobjtyp*[] { NewObject("Kitchen", false), NewObject("Living room", false) };
		lmiobjtyp** objects = stackalloc lmiobjtyp*[]
		{
			NewObject("Table", false), NewObject("Chair", false), NewObject("Ceiling lamp", true),
			NewObject("Cupboard", false), NewObject("Wall lamp", true)
		};
		backgnd_struct background;
		int result = Module1.ExportShowVRayWindow(&world, rooms, objects, &background);
		Console.WriteLine("ExportShowVRayWindow returned " + result);
		return 0;
	}
}
