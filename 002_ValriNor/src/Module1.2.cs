using d;
using g;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ValriNor;
using VUtils;

[assembly: InternalsVisibleTo("Tests")]
[assembly: InternalsVisibleTo("ValriNorHost")]

internal partial class Module1
{
	/// <summary>
	/// lmHatVRay answers 1 only while this is positive.
	/// </summary>
	internal static int ut;

	internal static bool aao;

	internal static bool aap;

	internal static bool aaq;

	internal static bool aau;

	internal static int aar;

	internal static uint aay;

	internal static unsafe delegate*<void>* aaz;

	internal static unsafe delegate*<void>* aba;

	/// <summary>
	/// uint.MaxValue: not running inside DllMain.
	/// </summary>
	internal static uint __native_dllmain_reason = uint.MaxValue;

	internal static __enative_startup_state __native_startup_state;

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "abp", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void abp(Vector* n, Vector* u, Vector* v);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ahm", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ahm(DefStringParam* param, sbyte* value);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "aje", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void aje(ax* table, int count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ajr", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ajr(ax* table, ax* other);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ajl", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ajl(uint block, uint flags);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "anb", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void anb(ShadeResult* result, FragmentBlendMode blendMode);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "ajo", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ajo(av* a, sbyte* _Ptr, uint _Count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "ajp", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ajp(av* a, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "arr", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool arr();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ars", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ars();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "arv", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void arv();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "asj", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void asj(LanguageSupport* a);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "asm", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void asm();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "asz", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void asz(object value);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ata", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern object ata();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "atb", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void atb();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_app_exit_callback", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _app_exit_callback();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_exit_callback", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _exit_callback();

	/// <summary>
	/// The render export itself; not written yet.
	/// </summary>
	internal static unsafe int FenvilinShowVRayWindow(world_struct* wptr, lmiobjtyp** NRooms, lmiobjtyp** IObs, backgnd_struct* BackGnd)
	{
		return 1;
	}

	internal static unsafe void collectRenderSettings(PluginManager* plugman, Factory* factory, SceneInfo* sceneInfo, RenderSettings rSet)
	{
	}

	internal static unsafe void aiv(PluginManager* plugman, Factory* factory, SceneInfo* sceneInfo, RenderSettings rSet)
	{
	}
}
