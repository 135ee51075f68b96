/*
 * Bridges a host application to the V-Ray renderer library through static functions that work
 * directly on native memory. P/Invoke declarations reach the C runtime, Win32, host.exe and
 * vray.dll. The other methods take a native object pointer as their first argument and read or
 * write its fields at fixed byte offsets, with pointer slots 4 bytes wide. Parameter, interface,
 * render-channel and settings functions answer queries and fill default structs, while container
 * helpers grow, append to and clear native arrays created with NewArray and released with
 * DeleteArray. The last part runs module start-up and shutdown: a GCHandle holding the current
 * failure message, an app-domain counter, a reference-counted lock, and encoded exit-function
 * lists that grow while that lock is held.
 */
using EvveTor;
using d;
using g;
using std;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using ValriNor;
using VUtils;

internal partial class Module1
{
	/// <summary>
	/// Set to 1 by the Interlocked.Exchange in DomainUnload, so only the first unload event after
	/// initialization runs the teardown. FixedAddressValueType keeps this static at one address
	/// while the module is loaded.
	/// </summary>
	[FixedAddressValueType]
	internal static int uninitialized;

	/// <summary>
	/// Progress state that ResetInitializedVtables puts back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State initializedVtables;

	/// <summary>
	/// Cleared by ResetIsDefaultDomain.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	[FixedAddressValueType]
	internal static Progress.State initializedNative;

	/// <summary>
	/// DomainUnload does nothing while this is zero; ResetInitialized puts it back to zero.
	/// </summary>
	[FixedAddressValueType]
	internal static int initialized;

	[FixedAddressValueType]
	internal static Progress.State initializedPerProcess;

	[FixedAddressValueType]
	internal static Progress.State initializedPerAppDomain;

	/// <summary>
	/// Capacity of the app-domain exit list, counted in 4-byte entries. _initatexit_app_domain
	/// starts it at 32 and _atexit_helper raises it when the list fills.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, kept only in EncodePointer form; readers must call
	/// DecodePointer before using it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// One past the last registered entry, encoded the same way. After decoding, end minus begin
	/// gives the bytes in use.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw form of the GCHandle that GetLockHandle turns back into a handle; null means no handle
	/// is stored here.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* lockHandle;

	/// <summary>
	/// Number of AddLockRef calls not yet matched by RemoveLockRef. When it drops back to zero,
	/// RemoveLockRef calls atb.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// Pairs with EncodePointer: exit-list pointers are encoded whenever they are stored and
	/// decoded before every use, so the list fields never hold a raw address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* DecodePointer(void* Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* Ptr);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPAXI@Z", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* @new(uint size);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxDetectRethrow(void* exception);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _CxxThrowException(void* exception, _s__ThrowInfo* throwInfo);

	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PT_RepairExtMsOfIObj", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PT_RepairExtMsOfIObj(lmiobjtyp* obj);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* exception, int state);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
	internal static extern unsafe void delete(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe PluginBase* ConstructPluginBase(PluginBase* plugin);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestructPluginBase(PluginBase* plugin);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PluginInterface* PluginBaseNewInterface(PluginBase* plugin, ulong id);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
	internal static extern unsafe int __CxxExceptionFilter(void* exception, void* type, int adjectives, void* buffer);

	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??_V@YAXPAX@Z", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteArray(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ConstructAq(aq* target, int* values, int count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void DestructAq(aq* target);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void DestructAu(au* target);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ConstructAt(at* target, Vector* values, int count);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void DestructAt(at* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestructAr(ar* target);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* exception, void* storage);

	/// <summary>
	/// Blocks from malloc are released with free, as FreeBlock does. Arrays from NewArray go back
	/// through DeleteArray instead, as in SetVectorCount.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* malloc(uint size);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MCtoWC", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MCtoWC(vct3* source, vct3* target, dk* matrix);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* NewArray(uint size);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* target, void* source, uint size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "WriteText", SetLastError = true)]
	internal static extern unsafe void WriteText(sbyte* text);

	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "WriteErrorText", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void WriteErrorText(sbyte* text);

	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ShutdownNative", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ShutdownNative();

	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMessageText", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* GetMessageText(int code);

	[DllImport("host.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetErrorText", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* GetErrorText(int code);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "exit", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void exit(int code);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep", SetLastError = true)]
	internal static extern void Sleep(uint milliseconds);

	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyVFB", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DestroyVFB(VRayVFB* vfb);

	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CloseVFBModule", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void CloseVFBModule();

	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "InitVFBModule", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int InitVFBModule(int flags);

	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CreateVFB", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe VRayVFB* CreateVFB(VRayVFBNotifyCallback* callback, int flags);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CoUninitialize", SetLastError = true)]
	internal static extern void CoUninitialize();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "getAuthServer", SetLastError = true)]
	internal static extern unsafe AuthServer* getAuthServer();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_splitpath", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _splitpath(sbyte* path, sbyte* drive, sbyte* dir, sbyte* fname, sbyte* ext);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CoInitializeEx", SetLastError = true)]
	internal static extern unsafe int CoInitializeEx(void* reserved, uint coInit);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int getRegionChannelTypeSize(RegionChannelType type);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetModuleFileNameW", SetLastError = true)]
	internal static extern unsafe uint GetModuleFileNameW(HINSTANCE__* module, char* fileName, uint size);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe FastCriticalSection* ConstructCriticalSection(FastCriticalSection* section);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void DestructCriticalSection(FastCriticalSection* section);

	/// <summary>
	/// ThisCall passes the first argument as the C++ this pointer. The PluginRenderer imports below
	/// use the same convention for their renderer argument.
	/// </summary>
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "RendererGetImage", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RendererGetImage(VRayRenderer* renderer, VRayImageData* imageData);

	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "ConstructPluginRenderer", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe VRayPluginRenderer* ConstructPluginRenderer(VRayPluginRenderer* renderer);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "DestructPluginRenderer", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DestructPluginRenderer(VRayPluginRenderer* renderer);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginRendererBeginSequence", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int PluginRendererBeginSequence(VRayPluginRenderer* renderer, VRaySequenceData* sequenceData);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginRendererRenderFrame", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PluginRendererRenderFrame(VRayPluginRenderer* renderer, VRayFrameData* frameData);

	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginRendererEndFrame", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int PluginRendererEndFrame(VRayPluginRenderer* renderer);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginRendererEndSequence", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int PluginRendererEndSequence(VRayPluginRenderer* renderer);

	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginRendererSetPluginManager", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void PluginRendererSetPluginManager(VRayPluginRenderer* renderer, PluginManager* pluginManager);

	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetTickCount", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetTickCount();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "newDefaultPluginManager", SetLastError = true)]
	internal static extern unsafe PluginManager* newDefaultPluginManager();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
	internal static extern unsafe void free(void* block);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "deleteDefaultPluginManager", SetLastError = true)]
	internal static extern unsafe void deleteDefaultPluginManager(PluginManager* pluginManager);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* _getFiberPtrId();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _amsg_exit(int code);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void __security_init_cookie();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
	internal static extern void _cexit();

	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?terminate@@YAXXZ", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();

	/// <summary>
	/// Empty body: the block is neither freed nor changed, and its owner stays responsible for
	/// releasing it.
	/// </summary>
	internal static unsafe void delete(void* block, void* place)
	{
	}

	/// <summary>
	/// Returns a untouched, so the three components keep whatever the memory already held.
	/// </summary>
	internal static unsafe Vector* ConstructVector(Vector* a)
	{
		return a;
	}

	/// <summary>
	/// Multiplies the three consecutive floats at offsets 0, 4 and 8 in place. With f = 0.5, (1,
	/// 0.4, 0) becomes (0.5, 0.2, 0).
	/// </summary>
	internal static unsafe void ScaleColor(Color* a, float f)
	{
		*(float*)a *= f;
		*(float*)((nint)a + 4) *= f;
		*(float*)((nint)a + 8) *= f;
	}

	internal static unsafe float ColorLengthSqr(Color* a)
	{
		// Each component is widened to double before squaring, and the sum is narrowed to float
		// once at the end. For (0.6, 0.8, 0) the result is 1.
		double green = *(float*)((nint)a + 4);
		double red = *(float*)a;
		double blue = *(float*)((nint)a + 8);
		return (float)(red * red + green * green + blue * blue);
	}

	internal static unsafe void ClampColor(Color* a)
	{
		// Lower bounds are applied before upper bounds. A NaN component fails both comparisons and
		// stays NaN. Example: (-0.2, 0.5, 1.7) becomes (0, 0.5, 1).
		if (*(float*)a < 0f)
		{
			*(float*)a = 0f;
		}
		if (*(float*)((nint)a + 4) < 0f)
		{
			*(float*)((nint)a + 4) = 0f;
		}
		if (*(float*)((nint)a + 8) < 0f)
		{
			*(float*)((nint)a + 8) = 0f;
		}
		if (*(float*)a > 1f)
		{
			*(float*)a = 1f;
		}
		if (*(float*)((nint)a + 4) > 1f)
		{
			*(float*)((nint)a + 4) = 1f;
		}
		if (*(float*)((nint)a + 8) > 1f)
		{
			*(float*)((nint)a + 8) = 1f;
		}
	}

	internal static unsafe Color* InvertColor(Color* a, Color* b)
	{
		// All three components of a are read before b is written, so a and b may point to the same
		// color. Each result is 1 minus the input, floored at 0 but not capped at 1: 0.3 gives
		// 0.7, 1.4 gives 0, and -0.5 gives 1.5.
		double blueInverse = 1.0 - (*(float*)((nint)a + 8));
		float blue;
		if (0.0 > blueInverse)
		{
			blue = 0f;
		}
		else
		{
			blue = (float)blueInverse;
		}
		double greenInverse = 1.0 - (*(float*)((nint)a + 4));
		float green;
		if (0.0 > greenInverse)
		{
			green = 0f;
		}
		else
		{
			green = (float)greenInverse;
		}
		double redInverse = 1.0 - (*(float*)a);
		float red;
		if (0.0 > redInverse)
		{
			red = 0f;
		}
		else
		{
			red = (float)redInverse;
		}
		*(float*)b = red;
		*(float*)((nint)b + 4) = green;
		*(float*)((nint)b + 8) = blue;
		return b;
	}

	/// <summary>
	/// Copies a, b and c into the three 12-byte vector slots at offsets 0, 12 and 24 of the 36-byte
	/// matrix, then returns e so calls can be chained.
	/// </summary>
	internal static unsafe Matrix* MatrixFromVectors(Matrix* e, Vector* a, Vector* b, Vector* c)
	{
		*(float*)e = *(float*)a;
		*(float*)((nint)e + 4) = *(float*)((nint)a + 4);
		*(float*)((nint)e + 8) = *(float*)((nint)a + 8);
		*(float*)((nint)e + 12) = *(float*)b;
		*(float*)((nint)e + 12 + 4) = *(float*)((nint)b + 4);
		*(float*)((nint)e + 12 + 8) = *(float*)((nint)b + 8);
		*(float*)((nint)e + 24) = *(float*)c;
		*(float*)((nint)e + 24 + 4) = *(float*)((nint)c + 4);
		*(float*)((nint)e + 24 + 8) = *(float*)((nint)c + 8);
		return e;
	}

	/// <summary>
	/// The floats at offsets 0, 16 and 32 become 1 and the other six become 0.
	/// </summary>
	internal static unsafe void MakeIdentity(Matrix* a)
	{
		*(float*)a = 1f;
		*(float*)((nint)a + 4) = 0f;
		*(float*)((nint)a + 8) = 0f;
		*(float*)((nint)a + 12) = 0f;
		*(float*)((nint)a + 12 + 4) = 1f;
		*(float*)((nint)a + 12 + 8) = 0f;
		*(float*)((nint)a + 24) = 0f;
		*(float*)((nint)a + 24 + 4) = 0f;
		*(float*)((nint)a + 24 + 8) = 1f;
	}

	/// <summary>
	/// Copies the nine floats one at a time. It writes the same offsets as AssignMatrix, so the two
	/// give the same result and both return the destination.
	/// </summary>
	internal static unsafe Matrix* CopyMatrix(Matrix* a, Matrix* other)
	{
		*(float*)a = *(float*)other;
		*(float*)((nint)a + 4) = *(float*)((nint)other + 4);
		*(float*)((nint)a + 8) = *(float*)((nint)other + 8);
		*(float*)((nint)a + 12) = *(float*)((nint)other + 12);
		*(float*)((nint)a + 12 + 4) = *(float*)((nint)other + 12 + 4);
		*(float*)((nint)a + 12 + 8) = *(float*)((nint)other + 12 + 8);
		*(float*)((nint)a + 24) = *(float*)((nint)other + 24);
		*(float*)((nint)a + 24 + 4) = *(float*)((nint)other + 24 + 4);
		*(float*)((nint)a + 24 + 8) = *(float*)((nint)other + 24 + 8);
		return a;
	}

	[SpecialName]
	internal static unsafe Matrix* AssignMatrix(Matrix* a, Matrix* other)
	{
		*(float*)a = *(float*)other;
		*(float*)((nint)a + 4) = *(float*)((nint)other + 4);
		*(float*)((nint)a + 8) = *(float*)((nint)other + 8);
		*(float*)((nint)a + 12) = *(float*)((nint)other + 12);
		*(float*)((nint)a + 16) = *(float*)((nint)other + 16);
		*(float*)((nint)a + 20) = *(float*)((nint)other + 20);
		*(float*)((nint)a + 24) = *(float*)((nint)other + 24);
		*(float*)((nint)a + 28) = *(float*)((nint)other + 28);
		*(float*)((nint)a + 32) = *(float*)((nint)other + 32);
		return a;
	}

	internal static unsafe Transform* ConstructTransform(Transform* a, Matrix* im, Vector* ioffs)
	{
		// The first 36 bytes are the matrix, filled by CopyMatrix. The offset vector follows at
		// byte 36, so a Transform covers at least 48 bytes.
		CopyMatrix((Matrix*)a, im);
		*(float*)((nint)a + 36) = *(float*)ioffs;
		*(float*)((nint)a + 36 + 4) = *(float*)((nint)ioffs + 4);
		*(float*)((nint)a + 36 + 8) = *(float*)((nint)ioffs + 8);
		return a;
	}

	[SpecialName]
	internal static unsafe Transform* AssignTransform(Transform* a, Transform* other)
	{
		// Uses the same 36-byte matrix plus offset-vector layout as ConstructTransform, copying
		// from another Transform rather than from separate parts.
		AssignMatrix((Matrix*)a, (Matrix*)other);
		*(float*)((nint)a + 36) = *(float*)((nint)other + 36);
		*(float*)((nint)a + 36 + 4) = *(float*)((nint)other + 36 + 4);
		*(float*)((nint)a + 36 + 8) = *(float*)((nint)other + 36 + 8);
		return a;
	}

	internal static unsafe void MakeNormalMatrix(Vector* n, Matrix* m)
	{
		// abp receives n and the first two vector slots of m. The third slot, at offset 24, is
		// then overwritten with n itself.
		abp(n, (Vector*)m, (Vector*)((nint)m + 12));
		*(float*)((nint)m + 24) = *(float*)n;
		*(float*)((nint)m + 24 + 4) = *(float*)((nint)n + 4);
		*(float*)((nint)m + 24 + 8) = *(float*)((nint)n + 8);
	}

	/// <summary>
	/// Constant id checked by ColorParamNewInterface. The two id functions below pair with the
	/// checks in FloatParamNewInterface and IntParamNewInterface in the same way.
	/// </summary>
	internal static unsafe ulong TextureInterfaceId(TextureInterface* a)
	{
		return 2004353026uL;
	}

	internal static unsafe ulong TextureFloatInterfaceId(TextureFloatInterface* a)
	{
		return 2005072101uL;
	}

	internal static unsafe ulong TextureIntInterfaceId(TextureIntInterface* a)
	{
		return 2005072106uL;
	}

	/// <summary>
	/// Default getters: every one ignores index and time and returns a neutral value (count -1,
	/// null list, 0, UNKNOWN type), so a parameter that overrides none of them reads as empty.
	/// </summary>
	internal static unsafe int ParamGetCount(VRayPluginParameter* a, double time)
	{
		return -1;
	}

	internal static unsafe void* ParamNewList(VRayPluginParameter* a, int i)
	{
		return null;
	}

	internal static unsafe void ParamDeleteList(VRayPluginParameter* a, void* list)
	{
	}

	internal static unsafe int ParamGetInt(VRayPluginParameter* a, int index, double time)
	{
		return 0;
	}

	internal static unsafe float ParamGetFloat(VRayPluginParameter* a, int index, double time)
	{
		return 0f;
	}

	internal static unsafe double ParamGetDouble(VRayPluginParameter* a, int index, double time)
	{
		return 0.0;
	}

	internal static unsafe int ParamGetBool(VRayPluginParameter* a, int index, double time)
	{
		return 0;
	}

	/// <summary>
	/// Writes zeros into the caller's buffer b and returns that same buffer; no new object is
	/// created. The color getters below do the same.
	/// </summary>
	internal static unsafe Vector* ParamGetVector(VRayPluginParameter* a, Vector* b, int index, double time)
	{
		*(float*)b = 0f;
		*(float*)((nint)b + 4) = 0f;
		*(float*)((nint)b + 8) = 0f;
		return b;
	}

	internal static unsafe Color* ParamGetColor(VRayPluginParameter* a, Color* b, int index, double time)
	{
		*(float*)b = 0f;
		*(float*)((nint)b + 4) = 0f;
		*(float*)((nint)b + 8) = 0f;
		return b;
	}

	internal static unsafe AColor* ParamGetAColor(VRayPluginParameter* a, AColor* b, int index, double time)
	{
		*(float*)b = 0f;
		*(float*)((nint)b + 4) = 0f;
		*(float*)((nint)b + 8) = 0f;
		*(float*)((nint)b + 12) = 0f;
		return b;
	}

	internal static unsafe sbyte* ParamGetString(VRayPluginParameter* a, int index, double time)
	{
		return null;
	}

	internal static unsafe PluginBase* ParamGetObject(VRayPluginParameter* a, int index, double time, sbyte** subparam)
	{
		return null;
	}

	internal static unsafe VRayParameterType ParamGetType(VRayPluginParameter* a, int index, double time)
	{
		return VRayParameterType.UNKNOWN;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ErrorConditionEquals(error_condition* a, error_condition* _Right)
	{
		int result;
		if (*(int*)((nint)a + 4) == *(int*)((nint)_Right + 4) && *(int*)a == *(int*)_Right)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Stores _Errval at offset 0 and this category at offset 4, the layout that
	/// ErrorConditionEquals reads back.
	/// </summary>
	internal static unsafe error_condition* DefaultErrorCondition(error_category* a, error_condition* b, int _Errval)
	{
		*(int*)b = _Errval;
		*(error_category**)((nint)b + 4) = a;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ErrorCategoryEquivalent(error_category* a, error_code* _Code, int _Errval)
	{
		int result;
		if (a == *(error_category**)((nint)_Code + 4) && *(int*)_Code == _Errval)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Id that the NewInterface functions below match to hand out the settable sub-object at offset
	/// 8.
	/// </summary>
	internal static unsafe ulong SettableParamInterfaceId(VRaySettableParamInterface* a)
	{
		return 3132808915uL;
	}

	/// <summary>
	/// Default setters ignore all their arguments. Parameter types that accept writes, such as
	/// IntParamSetInt, provide their own.
	/// </summary>
	internal static unsafe void SettableSetInt(VRaySettableParamInterface* a, int value, int index, double time)
	{
	}

	internal static unsafe void SettableSetFloat(VRaySettableParamInterface* a, float value, int index, double time)
	{
	}

	internal static unsafe void SettableSetDouble(VRaySettableParamInterface* a, double value, int index, double time)
	{
	}

	internal static unsafe void SettableSetBool(VRaySettableParamInterface* a, int value, int index, double time)
	{
	}

	internal static unsafe void SettableSetColor(VRaySettableParamInterface* a, Color* value, int index, double time)
	{
	}

	internal static unsafe void SettableSetAColor(VRaySettableParamInterface* a, AColor* value, int index, double time)
	{
	}

	internal static unsafe void SettableSetString(VRaySettableParamInterface* a, sbyte* value, int index, double time)
	{
	}

	internal static unsafe void SettableSetObject(VRaySettableParamInterface* a, PluginBase* value, int index, double time)
	{
	}

	/// <summary>
	/// DefIntParam keeps its name pointer at offset 16 and its value at offset 20. The getters
	/// below read offset 20 directly, so index and time have no effect.
	/// </summary>
	internal static unsafe sbyte* IntParamGetName(DefIntParam* a)
	{
		return *(sbyte**)((nint)a + 16);
	}

	internal static unsafe int IntParamGetInt(DefIntParam* a, int index, double time)
	{
		return *(int*)((nint)a + 20);
	}

	/// <summary>
	/// Any nonzero value collapses to 1, so 7 and -1 both read as true.
	/// </summary>
	internal static unsafe int IntParamGetBool(DefIntParam* a, int index, double time)
	{
		int result;
		if (*(int*)((nint)a + 20) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Converts the stored int to float. Values larger in magnitude than 16777216 may be rounded.
	/// </summary>
	internal static unsafe float IntParamGetFloat(DefIntParam* a, int index, double time)
	{
		return *(int*)((nint)a + 20);
	}

	/// <summary>
	/// Returns the parameter object itself, whatever the index, time or subparam.
	/// </summary>
	internal static unsafe PluginBase* IntParamGetObject(DefIntParam* a, int index, double time, sbyte** subparam)
	{
		return (PluginBase*)a;
	}

	/// <summary>
	/// Sub-objects sit at fixed offsets: the texture-int id gives a + 12, the settable id gives a +
	/// 8, and any other id falls through to PluginBaseNewInterface. A null a yields null rather
	/// than the address 8 or 12.
	/// </summary>
	internal static unsafe PluginInterface* IntParamNewInterface(DefIntParam* a, ulong id)
	{
		if (id == 2005072106)
		{
			nint textureInterface;
			if (a != null)
			{
				textureInterface = (nint)a + 12;
			}
			else
			{
				textureInterface = 0;
			}
			return (PluginInterface*)textureInterface;
		}
		if (id == 3132808915)
		{
			nint settableInterface;
			if (a != null)
			{
				settableInterface = (nint)a + 8;
			}
			else
			{
				settableInterface = 0;
			}
			return (PluginInterface*)settableInterface;
		}
		return PluginBaseNewInterface((PluginBase*)a, id);
	}

	/// <summary>
	/// When a is the settable sub-object from IntParamNewInterface (base + 8), offset 12 lands on
	/// base + 20, the value that IntParamGetInt reads. IntParamSetBool writes the same slot.
	/// </summary>
	internal static unsafe void IntParamSetInt(DefIntParam* a, int value, int index, double time)
	{
		*(int*)((nint)a + 12) = value;
	}

	internal static unsafe void IntParamSetBool(DefIntParam* a, int value, int index, double time)
	{
		*(int*)((nint)a + 12) = value;
	}

	/// <summary>
	/// Subtracting 8 reverses the settable-interface offset used in IntParamNewInterface and gives
	/// back the owning parameter.
	/// </summary>
	internal static unsafe PluginBase* IntParamGetPlugin(DefIntParam* a)
	{
		return (PluginBase*)((nint)a - 8);
	}

	internal static unsafe VRayParameterType IntParamGetType(DefIntParam* a, int index, double time)
	{
		return VRayParameterType.INT;
	}

	/// <summary>
	/// When a is the texture sub-object (base + 12), offset 8 again lands on base + 20, so texture
	/// reads see the value the setters wrote. The context rc is not consulted.
	/// </summary>
	internal static unsafe int IntParamGetTexInt(DefIntParam* a, VRayContext* rc)
	{
		return *(int*)((nint)a + 8);
	}

	internal static unsafe void DestructPluginParameter(VRayPluginParameter* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	/// <summary>
	/// The list parameters keep the name at offset 8 and the count at offset 12, unlike the 16/20
	/// layout of the scalar parameters.
	/// </summary>
	internal static unsafe sbyte* IntListParamGetName(DefIntListParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe int IntListParamGetCount(DefIntListParam* a, double time)
	{
		return *(int*)((nint)a + 12);
	}

	/// <summary>
	/// Reports INT for every index, whatever the count.
	/// </summary>
	internal static unsafe VRayParameterType IntListParamGetType(DefIntListParam* a, int index, double time)
	{
		return VRayParameterType.INT;
	}

	/// <summary>
	/// Uses the same layout as DefIntParam: name at offset 16, float value at offset 20.
	/// </summary>
	internal static unsafe sbyte* FloatParamGetName(DefFloatParam* a)
	{
		return *(sbyte**)((nint)a + 16);
	}

	internal static unsafe int FloatParamGetInt(DefFloatParam* a, int index, double time)
	{
		// The cast truncates toward zero: 2.7 gives 2 and -2.7 gives -2.
		return (int)(*(float*)((nint)a + 20));
	}

	internal static unsafe int FloatParamGetBool(DefFloatParam* a, int index, double time)
	{
		bool isSet;
		float value = *(float*)((nint)a + 20);
		// Magnitudes below 1e-12 count as false, so 1e-13 reads as 0 and 0.001 as 1. NaN fails the
		// comparison and reads as 1.
		if (Math.Abs(value) < 1E-12f)
		{
			isSet = false;
		}
		else
		{
			isSet = true;
		}
		return isSet ? 1 : 0;
	}

	internal static unsafe float FloatParamGetFloat(DefFloatParam* a, int index, double time)
	{
		return *(float*)((nint)a + 20);
	}

	internal static unsafe PluginBase* FloatParamGetObject(DefFloatParam* a, int index, double time, sbyte** subparam)
	{
		return (PluginBase*)a;
	}

	/// <summary>
	/// Same dispatch as IntParamNewInterface, but matching the float texture id. Texture sub-object
	/// at a + 12, settable at a + 8, null in gives null out.
	/// </summary>
	internal static unsafe PluginInterface* FloatParamNewInterface(DefFloatParam* a, ulong id)
	{
		if (id == 2005072101)
		{
			nint textureInterface;
			if (a != null)
			{
				textureInterface = (nint)a + 12;
			}
			else
			{
				textureInterface = 0;
			}
			return (PluginInterface*)textureInterface;
		}
		if (id == 3132808915)
		{
			nint settableInterface;
			if (a != null)
			{
				settableInterface = (nint)a + 8;
			}
			else
			{
				settableInterface = 0;
			}
			return (PluginInterface*)settableInterface;
		}
		return PluginBaseNewInterface((PluginBase*)a, id);
	}

	/// <summary>
	/// Called on the settable sub-object (base + 8), offset 12 reaches base + 20, the float that
	/// FloatParamGetFloat returns.
	/// </summary>
	internal static unsafe void FloatParamSetFloat(DefFloatParam* a, float value, int index, double time)
	{
		*(float*)((nint)a + 12) = value;
	}

	internal static unsafe PluginBase* FloatParamGetPlugin(DefFloatParam* a)
	{
		return (PluginBase*)((nint)a - 8);
	}

	internal static unsafe float FloatParamGetTexFloat(DefFloatParam* a, VRayContext* rc)
	{
		// From the texture sub-object (base + 12), offset 8 is again base + 20. The context is
		// ignored, so the texture is constant.
		return *(float*)((nint)a + 8);
	}

	internal static unsafe void FloatParamGetTexFloatBounds(DefFloatParam* a, float* fmin, float* fmax)
	{
		// The value is constant, so min and max both receive the same stored float.
		float value = *(float*)((nint)a + 8);
		*fmax = value;
		*fmin = value;
	}

	internal static unsafe VRayParameterType FloatParamGetType(DefFloatParam* a, int index, double time)
	{
		return VRayParameterType.FLOAT;
	}

	/// <summary>
	/// The name sits at offset 16, as in the other scalar parameters.
	/// </summary>
	internal static unsafe sbyte* ColorParamGetName(DefColorParam* a)
	{
		return *(sbyte**)((nint)a + 16);
	}

	internal static unsafe PluginBase* ColorParamGetObject(DefColorParam* a, int index, double time, sbyte** subparam)
	{
		return (PluginBase*)a;
	}

	internal static unsafe PluginInterface* ColorParamNewInterface(DefColorParam* a, ulong id)
	{
		// The settable id is checked before the texture id. The ids differ, so the order does not
		// change the result, and the offsets match the other scalar parameters: 8 and 12.
		if (id == 3132808915)
		{
			nint settableInterface;
			if (a != null)
			{
				settableInterface = (nint)a + 8;
			}
			else
			{
				settableInterface = 0;
			}
			return (PluginInterface*)settableInterface;
		}
		if (id == 2004353026)
		{
			nint textureInterface;
			if (a != null)
			{
				textureInterface = (nint)a + 12;
			}
			else
			{
				textureInterface = 0;
			}
			return (PluginInterface*)textureInterface;
		}
		return PluginBaseNewInterface((PluginBase*)a, id);
	}

	internal static unsafe PluginBase* ColorParamGetPlugin(DefColorParam* a)
	{
		return (PluginBase*)((nint)a - 8);
	}

	internal static unsafe VRayParameterType ColorParamGetType(DefColorParam* a, int index, double time)
	{
		return VRayParameterType.COLOR;
	}

	internal static unsafe sbyte* PluginParamGetName(DefPluginParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe PluginBase* PluginParamGetObject(DefPluginParam* a, int index, double time, sbyte** subobj)
	{
		// subobj may be null. When it is given, it receives the name pointer stored at offset 12,
		// and the plugin pointer itself comes from offset 16.
		if (subobj != null)
		{
			*subobj = *(sbyte**)((nint)a + 12);
		}
		return *(PluginBase**)((nint)a + 16);
	}

	internal static unsafe VRayParameterType PluginParamGetType(DefPluginParam* a, int index, double time)
	{
		return VRayParameterType.PLUGIN;
	}

	internal static unsafe void DestructPluginParam(DefPluginParam* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe sbyte* PluginListParamGetName(DefPluginListParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe int PluginListParamGetCount(DefPluginListParam* a, double time)
	{
		return *(int*)((nint)a + 12);
	}

	internal static unsafe VRayParameterType PluginListParamGetType(DefPluginListParam* a, int index, double time)
	{
		return VRayParameterType.PLUGIN;
	}

	/// <summary>
	/// The name is at offset 8; the stored transform begins at offset 12.
	/// </summary>
	internal static unsafe sbyte* TransformParamGetName(DefTransformParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe Transform* TransformParamGetTransform(DefTransformParam* a, Transform* b, int index, double time)
	{
		// Copies the 36-byte matrix through AssignMatrix and then the offset vector at byte 36,
		// the same steps as AssignTransform, into the caller's b. The stored transform is never
		// handed out by address.
		Transform* source = (Transform*)((nint)a + 12);
		AssignMatrix((Matrix*)b, (Matrix*)source);
		*(float*)((nint)b + 36) = *(float*)((nint)source + 36);
		*(float*)((nint)b + 36 + 4) = *(float*)((nint)source + 36 + 4);
		*(float*)((nint)b + 36 + 8) = *(float*)((nint)source + 36 + 8);
		return b;
	}

	internal static unsafe VRayParameterType TransformParamGetType(DefTransformParam* a, int index, double time)
	{
		return VRayParameterType.TRANSFORM;
	}

	internal static unsafe void DestructTransformParam(DefTransformParam* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe sbyte* VectorListParamGetName(DefVectorListParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe int VectorListParamGetCount(DefVectorListParam* a, double time)
	{
		return *(int*)((nint)a + 12);
	}

	internal static unsafe Vector* VectorListParamGetVector(DefVectorListParam* a, Vector* b, int index, double time)
	{
		// The element array pointer is at offset 24 and the stride is 12 bytes, so index 2 reads
		// bytes 24 to 35 of the array. Nothing here checks index against the count at offset 12,
		// so callers must keep it within 0 to count - 1.
		Vector* source = (Vector*)(index * 12 + (nint)(*(Vector**)((nint)a + 24)));
		*(float*)b = *(float*)source;
		*(float*)((nint)b + 4) = *(float*)((nint)source + 4);
		*(float*)((nint)b + 8) = *(float*)((nint)source + 8);
		return b;
	}

	internal static unsafe VRayParameterType VectorListParamGetType(DefVectorListParam* a, int index, double time)
	{
		return VRayParameterType.VECTOR;
	}

	/// <summary>
	/// DefStringParam keeps its name pointer at offset 12 and its string pointer at offset 16.
	/// </summary>
	internal static unsafe sbyte* StringParamGetName(DefStringParam* a)
	{
		return *(sbyte**)((nint)a + 12);
	}

	internal static unsafe sbyte* StringParamGetString(DefStringParam* a, int index, double time)
	{
		return *(sbyte**)((nint)a + 16);
	}

	/// <summary>
	/// Only the settable id is handled here, returning a + 8, or null for a null a. Every other id
	/// goes to PluginBaseNewInterface.
	/// </summary>
	internal static unsafe PluginInterface* StringParamNewInterface(DefStringParam* a, ulong id)
	{
		PluginInterface* result;
		if (id == 3132808915)
		{
			if (a != null)
			{
				result = (PluginInterface*)((nint)a + 8);
			}
			else
			{
				result = null;
			}
		}
		else
		{
			result = PluginBaseNewInterface((PluginBase*)a, id);
		}
		return result;
	}

	internal static unsafe void StringParamSetString(DefStringParam* a, sbyte* value, int index, double time)
	{
		// a is the settable sub-object, so subtracting 8 reaches the parameter. The old string at
		// offset 16 is released with DeleteArray and the slot is zeroed before ahm runs with the
		// new value, so the slot never holds the freed pointer during that call.
		DefStringParam* param = (DefStringParam*)((nint)a - 8);
		void* oldValue = *(void**)((nint)param + 16);
		if (oldValue != null)
		{
			DeleteArray(oldValue);
		}
		*(int*)((nint)param + 16) = 0;
		ahm(param, value);
	}

	internal static unsafe PluginBase* StringParamGetPlugin(DefStringParam* a)
	{
		return (PluginBase*)((nint)a - 8);
	}

	internal static unsafe VRayParameterType StringParamGetType(DefStringParam* a, int index, double time)
	{
		return VRayParameterType.STRING;
	}

	internal static unsafe void AssignMapChannel(DefMapChannelsParam.MapChannel* a, DefMapChannelsParam.MapChannel* mapChan)
	{
		*(int*)a = *(int*)mapChan;
		bc* vertices = (bc*)((nint)a + 4);
		SetVectorCount(vertices, 0);
		AppendVectors(vertices, (bc*)((nint)mapChan + 4));
		ax* faces = (ax*)((nint)a + 20);
		aje(faces, 0);
		ajr(faces, (ax*)((nint)mapChan + 20));
	}

	internal static unsafe sbyte* MapChannelsParamGetName(DefMapChannelsParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe void* MapChannelsParamNewList(DefMapChannelsParam* a, int listIdx)
	{
		*(int*)((nint)a + 36) = *(int*)((nint)a + 36) + 1;
		// Nesting depth lives at offset 36. Each call raises it and records listIdx at offset 28
		// at depth 1 or offset 32 at depth 2. A third level still raises the depth but records
		// nothing. The new depth is returned as the opaque list handle, so it is non-null after
		// any call from depth 0.
		int depth = *(int*)((nint)a + 36);
		if (depth == 1)
		{
			*(int*)((nint)a + 28) = listIdx;
		}
		else if (depth == 2)
		{
			*(int*)((nint)a + 32) = listIdx;
		}
		return (void*)depth;
	}

	/// <summary>
	/// Only lowers the depth; the list argument is ignored. Calls must therefore pair with
	/// MapChannelsParamNewList in strict nesting order.
	/// </summary>
	internal static unsafe void MapChannelsParamDeleteList(DefMapChannelsParam* a, void* list)
	{
		*(int*)((nint)a + 36) = *(int*)((nint)a + 36) + -1;
	}

	internal static unsafe VRayParameterType MapChannelsParamGetType(DefMapChannelsParam* a, int index, double time)
	{
		// Depths 0 and 1 report LIST. At depth 2, indices 0 and 2 report INT and index 1 reports
		// VECTOR. Any other depth or index gives UNKNOWN.
		int depth = *(int*)((nint)a + 36);
		if (depth == 0)
		{
			return VRayParameterType.LIST;
		}
		if (depth == 1)
		{
			return VRayParameterType.LIST;
		}
		if (depth == 2)
		{
			if (index == 0)
			{
				return VRayParameterType.INT;
			}
			if (index == 1)
			{
				return VRayParameterType.VECTOR;
			}
			if (index == 2)
			{
				return VRayParameterType.INT;
			}
		}
		return VRayParameterType.UNKNOWN;
	}

	internal static unsafe sbyte* MtlMultiParamGetName(DefMtlMultiParam* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe int MtlMultiParamGetCount(DefMtlMultiParam* a, double time)
	{
		// Depth lives at offset 48. At depth 0 the count is the int at offset 28, at depth 1 it is
		// always 2, and at any deeper level it is -1.
		int depth = *(int*)((nint)a + 48);
		if (depth == 0)
		{
			return *(int*)((nint)a + 28);
		}
		int count;
		if (depth != 1)
		{
			count = -1;
		}
		else
		{
			count = 2;
		}
		return count;
	}

	internal static unsafe void* MtlMultiParamNewList(DefMtlMultiParam* a, int listIdx)
	{
		*(int*)((nint)a + 48) = *(int*)((nint)a + 48) + 1;
		if (*(int*)((nint)a + 48) == 1)
		{
			*(int*)((nint)a + 44) = listIdx;
			return (void*)1;
		}
		return null;
	}

	internal static unsafe void MtlMultiParamDeleteList(DefMtlMultiParam* a, void* list)
	{
		*(int*)((nint)a + 48) = *(int*)((nint)a + 48) + -1;
	}

	internal static unsafe VRayParameterType MtlMultiParamGetType(DefMtlMultiParam* a, int index, double time)
	{
		// Depths 0 and 1 report LIST. At depth 2, index 0 is INT and index 1 is PLUGIN. Everything
		// else is UNKNOWN.
		int depth = *(int*)((nint)a + 48);
		if (depth == 0)
		{
			return VRayParameterType.LIST;
		}
		if (depth == 1)
		{
			return VRayParameterType.LIST;
		}
		if (depth == 2)
		{
			if (index == 0)
			{
				return VRayParameterType.INT;
			}
			if (index == 1)
			{
				return VRayParameterType.PLUGIN;
			}
		}
		return VRayParameterType.UNKNOWN;
	}

	internal static unsafe int Normalize(vct3* RetVal)
	{
		float y = *(float*)((nint)RetVal + 4);
		double yValue = y;
		float x = *(float*)RetVal;
		double xValue = x;
		float z = *(float*)((nint)RetVal + 8);
		double zValue = z;
		// The length is taken in float and compared with 1e-7. Above that the vector is divided in
		// place and 1 is returned; otherwise it is left unchanged and 0 is returned. Example: (3,
		// 4, 0) has length 5 and becomes (0.6, 0.8, 0).
		double length = (float)Math.Sqrt((float)(xValue * xValue + yValue * yValue + zValue * zValue));
		int result;
		if (length > 1E-07)
		{
			*(float*)RetVal = (float)(x / length);
			*(float*)((nint)RetVal + 4) = (float)(y / length);
			*(float*)((nint)RetVal + 8) = (float)(z / length);
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static unsafe int MakeKreuzNormale(vct3* V1, vct3* V2, vct3* RetVal)
	{
		*(float*)RetVal = (float)((double)(*(float*)((nint)V1 + 4)) * (double)(*(float*)((nint)V2 + 8)) - (double)(*(float*)((nint)V1 + 8)) * (double)(*(float*)((nint)V2 + 4)));
		*(float*)((nint)RetVal + 4) = (float)((double)(*(float*)((nint)V1 + 8)) * (double)(*(float*)V2) - (double)(*(float*)V1) * (double)(*(float*)((nint)V2 + 8)));
		*(float*)((nint)RetVal + 8) = (float)((double)(*(float*)V1) * (double)(*(float*)((nint)V2 + 4)) - (double)(*(float*)V2) * (double)(*(float*)((nint)V1 + 4)));
		int result;
		if (Normalize(RetVal) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static unsafe int NeighIndexOk(areaTyp* a, areaTyp* b)
	{
		// A face compared with itself is never counted as a neighbour.
		if ((nint)a == (nint)b)
		{
			return 0;
		}
		int countA;
		// Bit 0 of the 16-bit flags at offset 62 marks a face with four indices; without it only
		// the first three ints at the start of the face are compared.
		if ((ushort)(*(ushort*)((nint)a + 62) & 1) == 0)
		{
			countA = 3;
		}
		else
		{
			countA = 4;
		}
		ushort flagsB = *(ushort*)((nint)b + 62);
		int countB;
		if ((ushort)(flagsB & 1) == 0)
		{
			countB = 3;
		}
		else
		{
			countB = 4;
		}
		int maxCount;
		if (countA <= countB)
		{
			maxCount = countB;
		}
		else
		{
			maxCount = countA;
		}
		int minCount;
		if (countA >= countB)
		{
			minCount = countB;
		}
		else
		{
			minCount = countA;
		}
		int maxShared = maxCount - 1;
		int minShared = minCount - 1;
		// Every matching pair is counted, so an index that repeats within one face can add more
		// than one match.
		int shared = 0;
		int i = 0;
		if (0 < countA)
		{
			do
			{
				int j = 0;
				if (0 < countB)
				{
					uint index = (uint)(*(int*)(i * 4 + (nint)a));
					do
					{
						if ((int)index == *(int*)(j * 4 + (nint)b))
						{
							shared++;
						}
						j++;
					}
					while (j < countB);
				}
				i++;
			}
			while (i < countA);
		}
		// Fewer than minCount - 1 shared indices means no common edge. More than maxCount - 1 sets
		// bit 0x8000 on b's flags and rejects it. Example: a triangle and a quad sharing 2 indices
		// give limits 2 and 3, so 1 is returned; sharing 4 sets the bit on b and returns 0.
		if (shared < minShared)
		{
			return 0;
		}
		if (shared > maxShared)
		{
			*(ushort*)((nint)b + 62) = (ushort)(flagsB | 0x8000u);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// collectRenderSettings runs before createScenePlugins with the same arguments, and the result
	/// is always 1.
	/// </summary>
	internal static unsafe int buildScene(PluginManager* plugman, Factory* factory, SceneInfo* sceneInfo, RenderSettings rSet)
	{
		collectRenderSettings(plugman, factory, sceneInfo, rSet);
		createScenePlugins(plugman, factory, sceneInfo, rSet);
		return 1;
	}

	/// <summary>
	/// These four helpers only forward to the matching native destructor.
	/// </summary>
	internal static unsafe void ReleaseAq(aq* a)
	{
		DestructAq(a);
	}

	internal static unsafe void ReleaseAr(ar* a)
	{
		DestructAr(a);
	}

	internal static unsafe void ReleaseAt(at* a)
	{
		DestructAt(a);
	}

	internal static unsafe void ReleaseAu(au* a)
	{
		DestructAu(a);
	}

	/// <summary>
	/// Zeroes the ints at offsets 8 and 0, releases the element array at offset 12 with
	/// DeleteArray, then zeroes that slot, so a second call finds nothing to free. ClearAx, ClearBc
	/// and ClearAy below follow the same steps.
	/// </summary>
	internal static unsafe void ClearAz(az* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)a = 0;
		void* elements = *(void**)((nint)a + 12);
		if (elements != null)
		{
			DeleteArray(elements);
		}
		*(int*)((nint)a + 12) = 0;
	}

	internal static unsafe av* ConstructString(av* a, sbyte* _Ptr)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		// Offsets 16 and 20 are zeroed and ajp is called before ajo receives the text and its
		// length.
		ajp(a, false, 0u);
		uint length;
		// The length comes from scanning up to the terminating zero byte: "abc" gives 3 and an
		// empty string gives 0. _Ptr must not be null, since its first byte is always read.
		if (*_Ptr == 0)
		{
			length = 0u;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			length = (uint)(int)(end - _Ptr);
		}
		ajo(a, _Ptr, length);
		return a;
	}

	internal static unsafe void DestructString(av* a)
	{
		// Passes true to ajp, where ConstructString passes false.
		ajp(a, true, 0u);
	}

	internal static unsafe void ClearAx(ax* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)a = 0;
		void* elements = *(void**)((nint)a + 12);
		if (elements != null)
		{
			DeleteArray(elements);
		}
		*(int*)((nint)a + 12) = 0;
	}

	internal static unsafe void ClearBc(bc* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)a = 0;
		void* elements = *(void**)((nint)a + 12);
		if (elements != null)
		{
			DeleteArray(elements);
		}
		*(int*)((nint)a + 12) = 0;
	}

	internal static unsafe void SetVectorCount(bc* a, int nelements)
	{
		// Layout read here: count at offset 0, growth step at 4, capacity at 8, element pointer at
		// 12, 12 bytes per vector. Shrinking, or growing within capacity, rewrites only the count
		// and keeps the existing array.
		if (nelements <= *(int*)((nint)a + 8))
		{
			*(int*)a = nelements;
		}
		else
		{
			int step = *(int*)((nint)a + 4);
			// Rounds up past the next multiple of the step. With step 8, a request for 10 gives 10
			// + (8 - 2) = 16, and an exact 16 still gives 24. A step of zero makes the modulo
			// throw DivideByZeroException.
			int capacity = nelements + (step - nelements % step);
			*(int*)((nint)a + 8) = capacity;
			uint count = (uint)capacity;
			uint size;
			// 357913941 * 12 is the largest multiple of 12 that fits in a uint. Larger counts ask
			// for uint.MaxValue bytes instead of a product that would wrap around.
			if (count <= 357913941)
			{
				size = count * 12u;
			}
			else
			{
				size = uint.MaxValue;
			}
			Vector* allocated = (Vector*)NewArray(size);
			// The finally releases the new array if the assignment does not complete, so it is not
			// left unowned.
			bool assigned = false;
			Vector* elements;
			try
			{
				elements = allocated;
				assigned = true;
			}
			finally
			{
				if (!assigned)
				{
					DeleteArray(allocated);
				}
			}
			// Copies the old vectors one by one into the new array, using the count from before
			// the resize.
			int index = 0;
			if (0 < *(int*)a)
			{
				Vector* oldElements = *(Vector**)((nint)a + 12);
				do
				{
					Vector* source = (Vector*)((nint)oldElements + index * 12);
					Vector* target = (Vector*)((nint)elements + index * 12);
					*(float*)target = *(float*)source;
					*(float*)((nint)target + 4) = *(float*)((nint)source + 4);
					*(float*)((nint)target + 8) = *(float*)((nint)source + 8);
					index++;
				}
				while (index < *(int*)a);
			}
			// The old array is released only after its contents have been copied, and the new
			// count is stored last.
			void* oldBlock = *(void**)((nint)a + 12);
			if (oldBlock != null)
			{
				DeleteArray(oldBlock);
			}
			*(Vector**)((nint)a + 12) = elements;
			*(int*)a = nelements;
		}
	}

	internal static unsafe void AppendVector(bc* b, Vector* a)
	{
		// The vector count is raised by one first, so the copy goes into the last slot: with 4
		// vectors after growth, it lands at element offset 36.
		SetVectorCount(b, *(int*)b + 1);
		Vector* last = (Vector*)((nint)(*(Vector**)((nint)b + 12)) + *(int*)b * 12 - 12);
		*(float*)last = *(float*)a;
		*(float*)((nint)last + 4) = *(float*)((nint)a + 4);
		*(float*)((nint)last + 8) = *(float*)((nint)a + 8);
	}

	internal static unsafe void DestroyAw(aw* a)
	{
		ClearAw(a);
	}

	internal static unsafe void ClearAy(ay* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)a = 0;
		void* elements = *(void**)((nint)a + 12);
		if (elements != null)
		{
			DeleteArray(elements);
		}
		*(int*)((nint)a + 12) = 0;
	}

	/// <summary>
	/// Grows through aje to one more than the int at offset 0, then returns the address of the last
	/// 4-byte slot of the array at offset 12. A count of 5 after growth gives elements + 16.
	/// </summary>
	internal static unsafe int* NewIntElement(ax* a)
	{
		aje(a, *(int*)a + 1);
		return (int*)(*(int*)a * 4 + (nint)(*(int**)((nint)a + 12)) - 4);
	}

	internal static unsafe void AppendVectors(bc* a, bc* c)
	{
		// oldCount is saved before SetVectorCount changes it, so copying starts right after the
		// old last element. With 3 existing vectors, the first copy lands at byte 36.
		int oldCount = *(int*)a;
		SetVectorCount(a, *(int*)c + oldCount);
		int copied = 0;
		if (0 < *(int*)c)
		{
			// These hold the addresses of the element-pointer slots, not the arrays, so each pass
			// re-reads the array pointers after any reallocation.
			bc* sourceElements = (bc*)((nint)c + 12);
			bc* targetElements = (bc*)((nint)a + 12);
			int sourceOffset = 0;
			int targetOffset = oldCount * 12;
			do
			{
				Vector* source = (Vector*)((nint)(*(Vector**)sourceElements) + sourceOffset);
				Vector* target = (Vector*)((nint)(*(Vector**)targetElements) + targetOffset);
				*(float*)target = *(float*)source;
				*(float*)((nint)target + 4) = *(float*)((nint)source + 4);
				*(float*)((nint)target + 8) = *(float*)((nint)source + 8);
				copied++;
				sourceOffset += 12;
				targetOffset += 12;
			}
			while (copied < *(int*)c);
		}
	}

	internal static unsafe void ClearAw(aw* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)a = 0;
		// Same reset as ClearAz, but the element pointer is read as a 32-bit value and passed to
		// ajl with 3 instead of to DeleteArray.
		uint elements = (uint)(*(int*)((nint)a + 12));
		if (elements != 0)
		{
			ajl(elements, 3u);
		}
		*(int*)((nint)a + 12) = 0;
	}

	/// <summary>
	/// Notification callbacks with empty bodies: attach, stamp-field and close events are ignored,
	/// the stamp-field count is 0, and render-history info is never supplied.
	/// </summary>
	internal static unsafe void VfbNotifyAttached(VRayVFBNotifyCallback* a, VRayVFB* vfb)
	{
	}

	internal static unsafe int VfbNotifyGetStampFieldCount(VRayVFBNotifyCallback* a)
	{
		return 0;
	}

	internal static unsafe void VfbNotifyGetStampFieldInfo(VRayVFBNotifyCallback* a, int i, StampFieldInfo* fieldInfo)
	{
	}

	internal static unsafe void VfbNotifyGetStampFieldValue(VRayVFBNotifyCallback* a, int i, bx* fieldValue)
	{
	}

	internal static unsafe void VfbNotifyClosed(VRayVFBNotifyCallback* a)
	{
	}

	internal static unsafe VRayVFBUIFlags* VfbNotifyGetUIFlags(VRayVFBNotifyCallback* a, VRayVFBUIFlags* b)
	{
		*(int*)b = (*(int*)b & -10) | 6;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VfbNotifyGetRenderHistoryInfo(VRayVFBNotifyCallback* a, VRayVFBRenderHistoryInfo* info)
	{
		return false;
	}

	internal static unsafe void VfbNotifySetRenderHistoryInfo(VRayVFBNotifyCallback* a, VRayVFBRenderHistoryInfo* info)
	{
	}

	internal static unsafe void* VfbCallbackGetWindowHandle(VFBCallback* a)
	{
		// No window handle is offered; the caller always gets null.
		return null;
	}

	internal static unsafe VRayVFBUIFlags* VfbCallbackGetUIFlags(VFBCallback* a, VRayVFBUIFlags* b)
	{
		*(int*)b = (*(int*)b & -10) | 6;
		return b;
	}

	internal static unsafe void DestructVfbNotifyCallback(VRayVFBNotifyCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void DestructVfbCallback(VFBCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static int lmHatVRay()
	{
		// Returns 1 when ut is positive and 0 otherwise.
		return (ut > 0) ? 1 : 0;
	}

	internal static int ExportHatVRay()
	{
		return 1;
	}

	/// <summary>
	/// Returns 1 without reading or writing any of its arguments.
	/// </summary>
	internal static unsafe int DebugVRaySizes(world_struct* wptr, lmiobjtyp** NRooms, lmiobjtyp** IObs, DebugSizes_Struct* DebugSizesPtr)
	{
		return 1;
	}

	internal static unsafe int ExportShowVRayWindow(world_struct* wptr, lmiobjtyp** NRooms, lmiobjtyp** IObs, backgnd_struct* BackGnd)
	{
		// Shows a Yes/No message box and calls FenvilinShowVRayWindow with the same four arguments
		// only when Yes is chosen. The result is 1 whichever button is pressed.
		if (MessageBox.Show("Şimdi render almak istiyor musunuz?", "Arcon VRay", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
		{
			FenvilinShowVRayWindow(wptr, NRooms, IObs, BackGnd);
		}
		return 1;
	}

	/// <summary>
	/// Writes every 4-byte slot from offset 0 to 48, mixing int and float fields. InitVRayParams
	/// places this block at offset 156.
	/// </summary>
	internal static unsafe void InitGIParams(GIParams* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 1;
		*(int*)((nint)a + 8) = 0;
		*(float*)((nint)a + 12) = 1f;
		*(float*)((nint)a + 16) = 1f;
		*(float*)((nint)a + 20) = 0.5f;
		*(int*)((nint)a + 24) = 0;
		*(float*)((nint)a + 28) = 1f;
		*(int*)((nint)a + 32) = 2;
		*(float*)((nint)a + 36) = 1f;
		*(int*)((nint)a + 40) = 8;
		*(int*)((nint)a + 44) = 3;
		*(int*)((nint)a + 48) = 0;
	}

	/// <summary>
	/// Fills all 28 slots from offset 0 to 108, 112 bytes in all. Offset 68 is written out of
	/// order, but no slot is left out.
	/// </summary>
	internal static unsafe void InitIrradMapParams(IrradMapParams* a)
	{
		*(int*)a = -3;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 50;
		*(int*)((nint)a + 12) = 20;
		*(int*)((nint)a + 16) = 15;
		*(float*)((nint)a + 20) = 0.3f;
		*(float*)((nint)a + 24) = 0.1f;
		*(float*)((nint)a + 28) = 0.1f;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 1;
		*(int*)((nint)a + 40) = 0;
		*(int*)((nint)a + 44) = 1;
		*(int*)((nint)a + 48) = 1;
		*(int*)((nint)a + 52) = 1;
		*(int*)((nint)a + 56) = 0;
		*(int*)((nint)a + 60) = 1;
		*(int*)((nint)a + 64) = 0;
		*(int*)((nint)a + 72) = 3;
		*(int*)((nint)a + 76) = 0;
		*(int*)((nint)a + 80) = 0;
		*(int*)((nint)a + 84) = 0;
		*(int*)((nint)a + 68) = 0;
		*(int*)((nint)a + 88) = 0;
		*(float*)((nint)a + 92) = 60f;
		*(float*)((nint)a + 96) = 0.3f;
		*(int*)((nint)a + 100) = 0;
		*(int*)((nint)a + 104) = 0;
		*(int*)((nint)a + 108) = 2;
	}

	/// <summary>
	/// Covers the 18 slots from offset 0 to 68, 72 bytes; offset 44 is written near the end.
	/// </summary>
	internal static unsafe void InitGlobalPhotonMapParams(GlobalPhotonMapParams* a)
	{
		*(int*)a = 10;
		*(float*)((nint)a + 4) = 20f;
		*(int*)((nint)a + 8) = 30;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 10;
		*(int*)((nint)a + 20) = 0;
		*(float*)((nint)a + 24) = 1f;
		*(int*)((nint)a + 28) = 1;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 1;
		*(int*)((nint)a + 40) = 0;
		*(float*)((nint)a + 48) = 0f;
		*(int*)((nint)a + 52) = 10;
		*(int*)((nint)a + 56) = 1;
		*(float*)((nint)a + 60) = 0f;
		*(int*)((nint)a + 64) = 0;
		*(int*)((nint)a + 44) = 0;
		*(int*)((nint)a + 68) = 0;
	}

	/// <summary>
	/// Covers the 21 slots from offset 0 to 80, 84 bytes.
	/// </summary>
	internal static unsafe void InitLightMapParams(LightMapParams* a)
	{
		*(int*)a = 1000;
		*(float*)((nint)a + 4) = 0.02f;
		*(int*)((nint)a + 8) = 1;
		*(float*)((nint)a + 12) = 0.06f;
		*(int*)((nint)a + 16) = 100;
		*(int*)((nint)a + 20) = 1;
		*(int*)((nint)a + 24) = 1;
		*(int*)((nint)a + 28) = 0;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 0;
		*(int*)((nint)a + 40) = 1;
		*(int*)((nint)a + 44) = 0;
		*(int*)((nint)a + 48) = 0;
		*(int*)((nint)a + 52) = 5;
		*(int*)((nint)a + 56) = 0;
		*(int*)((nint)a + 60) = 10;
		*(int*)((nint)a + 64) = 0;
		*(int*)((nint)a + 68) = 8;
		*(int*)((nint)a + 72) = 0;
		*(int*)((nint)a + 76) = 0;
		*(int*)((nint)a + 80) = 16;
	}

	/// <summary>
	/// Covers 11 slots, 44 bytes. The float at offset 4 starts at 1e18.
	/// </summary>
	internal static unsafe void InitCausticsParams(CausticsParams* a)
	{
		*(int*)a = 0;
		*(float*)((nint)a + 4) = 1E+18f;
		*(int*)((nint)a + 8) = 50;
		*(float*)((nint)a + 12) = 1f;
		*(float*)((nint)a + 16) = 0f;
		*(int*)((nint)a + 20) = 0;
		*(int*)((nint)a + 24) = 1;
		*(int*)((nint)a + 28) = 0;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 0;
		*(int*)((nint)a + 40) = 0;
	}

	/// <summary>
	/// Covers offsets 0 to 64, 68 bytes, with offset 40 written early. InitVRayParams places it at
	/// the very start of its block.
	/// </summary>
	internal static unsafe void InitImageSamplerParams(ImageSamplerParams* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 40) = 0;
		*(int*)((nint)a + 8) = 1;
		*(int*)((nint)a + 12) = 1;
		*(int*)((nint)a + 16) = 4;
		*(float*)((nint)a + 20) = 0.01f;
		*(int*)((nint)a + 24) = -1;
		*(int*)((nint)a + 28) = 2;
		*(float*)((nint)a + 32) = 0.1f;
		*(int*)((nint)a + 36) = 1;
		*(int*)((nint)a + 44) = 1;
		*(int*)((nint)a + 48) = 0;
		*(int*)((nint)a + 52) = 0;
		*(float*)((nint)a + 56) = 0.1f;
		*(int*)((nint)a + 60) = 0;
		*(float*)((nint)a + 64) = 0f;
	}

	/// <summary>
	/// Offsets 20 through 36 are not written, so those bytes keep their previous contents; inside
	/// InitVRayParams these are bytes 116 to 135.
	/// </summary>
	internal static unsafe void InitMoblurParams(MoblurParams* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 2;
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 16) = 6;
		*(int*)((nint)a + 12) = 6;
		*(float*)((nint)a + 44) = 1f;
		*(float*)((nint)a + 48) = 0.5f;
		*(float*)((nint)a + 56) = 0f;
		*(int*)((nint)a + 52) = 0;
		*(int*)((nint)a + 40) = 1;
	}

	internal static unsafe void InitDMCParams(DMCParams* a)
	{
		*(int*)a = 1;
		*(float*)((nint)a + 4) = 1f;
		*(float*)((nint)a + 8) = 0.85f;
		*(float*)((nint)a + 12) = 0.01f;
		*(int*)((nint)a + 16) = 8;
		*(float*)((nint)a + 20) = 1f;
		*(int*)((nint)a + 24) = 2;
	}

	internal static unsafe void InitColorMappingParams(ColorMappingParams* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 1;
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(float*)((nint)a + 16) = 1f;
		*(int*)((nint)a + 20) = 0;
		*(float*)((nint)a + 24) = 1f;
	}

	internal static unsafe void InitOptions(Options* a)
	{
		*(int*)a = 1;
		*(int*)((nint)a + 4) = 1;
		*(int*)((nint)a + 8) = 1;
		*(int*)((nint)a + 12) = 1;
		*(int*)((nint)a + 16) = 1;
		*(int*)((nint)a + 20) = 0;
		*(int*)((nint)a + 24) = 1;
		*(int*)((nint)a + 28) = 1;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 2;
		*(int*)((nint)a + 40) = 1;
		*(int*)((nint)a + 44) = 1;
		*(int*)((nint)a + 48) = 0;
		*(int*)((nint)a + 52) = 50;
		*(float*)((nint)a + 56) = 0.001f;
		*(int*)((nint)a + 60) = 1;
		*(int*)((nint)a + 64) = 0;
		*(int*)((nint)a + 68) = 0;
		*(float*)((nint)a + 72) = 0f;
		*(int*)((nint)a + 76) = 1;
		*(int*)((nint)a + 80) = 0;
		*(int*)((nint)a + 84) = 0;
	}

	internal static unsafe void InitDisplacementParams(DisplacementParams* a)
	{
		*(int*)a = 1;
		*(float*)((nint)a + 4) = 4f;
		*(int*)((nint)a + 8) = 1;
		*(int*)((nint)a + 12) = 256;
		*(int*)((nint)a + 16) = 1;
		*(float*)((nint)a + 20) = 1f;
		*(int*)((nint)a + 24) = 0;
	}

	/// <summary>
	/// The sub-blocks sit side by side: the image sampler fills 0 to 67, motion blur starts at 96,
	/// GI at 156, and the irradiance block at 208 ends at 320, where the photon block starts. That
	/// one ends at 392 for the light map, which ends at 476 for caustics.
	/// </summary>
	internal static unsafe void InitVRayParams(VRayParams* a)
	{
		InitImageSamplerParams((ImageSamplerParams*)a);
		*(int*)((nint)a + 72) = 0;
		*(int*)((nint)a + 72 + 4) = 6;
		*(float*)((nint)a + 72 + 8) = 0f;
		*(int*)((nint)a + 72 + 12) = 0;
		*(int*)((nint)a + 72 + 16) = 5;
		*(float*)((nint)a + 72 + 20) = 0f;
		// These calls run out of address order, but their regions never overlap, so the order does
		// not change the result.
		InitGIParams((GIParams*)((nint)a + 156));
		InitIrradMapParams((IrradMapParams*)((nint)a + 208));
		InitCausticsParams((CausticsParams*)((nint)a + 476));
		InitGlobalPhotonMapParams((GlobalPhotonMapParams*)((nint)a + 320));
		InitLightMapParams((LightMapParams*)((nint)a + 392));
		*(int*)((nint)a + 520) = 60;
		*(float*)((nint)a + 520 + 4) = 0f;
		*(float*)((nint)a + 520 + 8) = 2f;
		*(int*)((nint)a + 520 + 12) = 400;
		*(int*)((nint)a + 520 + 16) = 0;
		*(int*)((nint)a + 540) = 48;
		*(int*)((nint)a + 540 + 4) = 48;
		*(int*)((nint)a + 540 + 8) = 0;
		*(int*)((nint)a + 540 + 12) = 0;
		*(int*)((nint)a + 540 + 16) = 0;
		// Motion blur writes up to offset 96 + 56, ending at byte 155 just before the GI block at
		// 156. The two single ints after it sit at 560 and 68.
		InitMoblurParams((MoblurParams*)((nint)a + 96));
		*(int*)((nint)a + 560) = 0;
		*(int*)((nint)a + 68) = 0;
		// DMC, color mapping, options and displacement follow one another at 564, 592, 620 and
		// 708. Each ends where the next begins, and the last ints run from 736 to 748.
		InitDMCParams((DMCParams*)((nint)a + 564));
		InitColorMappingParams((ColorMappingParams*)((nint)a + 592));
		InitOptions((Options*)((nint)a + 620));
		InitDisplacementParams((DisplacementParams*)((nint)a + 708));
		*(int*)((nint)a + 736) = 0;
		*(int*)((nint)a + 736 + 4) = 16;
		*(int*)((nint)a + 736 + 8) = 1;
		*(int*)((nint)a + 736 + 12) = 0;
	}

	/// <summary>
	/// Leaves the first 8 bytes untouched, zeroes offsets 8 through 103 (including the two doubles
	/// at 88 and 96), then lays the full default settings block at offset 104.
	/// </summary>
	internal static unsafe void InitSequenceData(VRaySequenceData* a)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		*(int*)((nint)a + 24) = 0;
		*(int*)((nint)a + 28) = 0;
		*(int*)((nint)a + 32) = 0;
		*(int*)((nint)a + 36) = 0;
		*(int*)((nint)a + 40) = 0;
		*(int*)((nint)a + 44) = 0;
		*(int*)((nint)a + 48) = 0;
		*(int*)((nint)a + 52) = 0;
		*(int*)((nint)a + 68) = 0;
		*(int*)((nint)a + 72) = 0;
		*(int*)((nint)a + 76) = 0;
		*(int*)((nint)a + 80) = 0;
		*(int*)((nint)a + 84) = 0;
		*(double*)((nint)a + 96) = 0.0;
		*(double*)((nint)a + 88) = 0.0;
		*(int*)((nint)a + 56) = 0;
		*(int*)((nint)a + 60) = 0;
		*(int*)((nint)a + 64) = 0;
		InitVRayParams((VRayParams*)((nint)a + 104));
	}

	/// <summary>
	/// The per-frame renderer hooks have empty bodies.
	/// </summary>
	internal static unsafe void RendererBeginFrame(VRayRenderer* a)
	{
	}

	internal static unsafe void RendererEndFrame(VRayRenderer* a)
	{
	}

	/// <summary>
	/// The RGB and alpha pixel callbacks have empty bodies; only type, alias and the filter flag
	/// carry values.
	/// </summary>
	internal static unsafe void RgbChannelInitPixel(RGBChannelCallback* a, void* data, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void RgbChannelBlend(RGBChannelCallback* a, void* dest, void* src, Color* weight, int flags, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void RgbChannelMultiply(RGBChannelCallback* a, void* dest, Color* m, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void RgbChannelSetColor(RGBChannelCallback* a, void* dest, Color* color)
	{
	}

	internal static unsafe void RgbChannelFromFragment(RGBChannelCallback* a, void* dest, VRFragment* frag, ColorMapper* colorMapper, FragmentBlendMode blendMode, double x, double y)
	{
	}

	internal static unsafe RegionChannelType RgbChannelGetType(RGBChannelCallback* a)
	{
		return RegionChannelType.REGION_CHANNEL_COLOR;
	}

	internal static unsafe RegionChannelAlias RgbChannelGetAlias(RGBChannelCallback* a)
	{
		return RegionChannelAlias.EXR_RGB;
	}

	internal static unsafe int RgbChannelUseFilter(RGBChannelCallback* a)
	{
		return 1;
	}

	internal static unsafe void AlphaChannelInitPixel(AlphaChannelCallback* a, void* data, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void AlphaChannelBlend(AlphaChannelCallback* a, void* dest, void* src, Color* weight, int flags, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void AlphaChannelMultiply(AlphaChannelCallback* a, void* dest, Color* m, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void AlphaChannelSetColor(AlphaChannelCallback* a, void* dest, Color* color)
	{
	}

	internal static unsafe void AlphaChannelFromFragment(AlphaChannelCallback* a, void* dest, VRFragment* frag, ColorMapper* colorMapper, FragmentBlendMode blendMode, double x, double y)
	{
	}

	internal static unsafe RegionChannelType AlphaChannelGetType(AlphaChannelCallback* a)
	{
		return RegionChannelType.REGION_CHANNEL_COLOR;
	}

	internal static unsafe RegionChannelAlias AlphaChannelGetAlias(AlphaChannelCallback* a)
	{
		return RegionChannelAlias.EXR_ALPHA;
	}

	internal static unsafe int AlphaChannelUseFilter(AlphaChannelCallback* a)
	{
		return 1;
	}

	internal static unsafe void DestructRegionChannelCallback(RegionChannelCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void NormalChannelInitPixel(NormalChannelCallback* a, void* data, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void NormalChannelBlend(NormalChannelCallback* a, void* dest, void* src, Color* weight, int flags, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void NormalChannelMultiply(NormalChannelCallback* a, void* dest, Color* m, FragmentBlendMode blendMode)
	{
	}

	internal static unsafe void NormalChannelSetColor(NormalChannelCallback* a, void* dest, Color* color)
	{
	}

	internal static unsafe void NormalChannelFromFragment(NormalChannelCallback* a, void* dest, VRFragment* frag, ColorMapper* colorMapper, FragmentBlendMode blendMode, double x, double y)
	{
	}

	internal static unsafe void NormalChannelCopy(NormalChannelCallback* a, void* dest, void* src)
	{
		*(float*)dest = *(float*)src;
		*(float*)((nint)dest + 4) = *(float*)((nint)src + 4);
		*(float*)((nint)dest + 8) = *(float*)((nint)src + 8);
	}

	internal static unsafe void NormalChannelClearBuffer(NormalChannelCallback* a, void* buffer, int numPixels)
	{
		// Zeroes numPixels pixels of three floats each. The cursor starts 8 bytes in and writes at
		// -8, -4 and 0, then steps 12 bytes. A zero or negative count does nothing; 4 pixels clear
		// 48 bytes.
		if (0 < numPixels)
		{
			void* pixel = (void*)((nint)buffer + 8);
			int remaining = numPixels;
			do
			{
				*(float*)((nint)pixel - 8) = 0f;
				*(float*)((nint)pixel - 4) = 0f;
				*(float*)pixel = 0f;
				pixel = (void*)((nint)pixel + 12);
				remaining--;
			}
			while ((uint)remaining > 0u);
		}
	}

	/// <summary>
	/// Copies the three floats at offset 84 of the common fragment. The front fragment, coverage,
	/// position and channel index are ignored.
	/// </summary>
	internal static unsafe void NormalChannelGetValue(NormalChannelCallback* a, int x, int y, void* dest, VRFragment* front, VRFragment* common, float frontCoverage, int chanIdx)
	{
		*(float*)dest = *(float*)((nint)common + 84);
		*(float*)((nint)dest + 4) = *(float*)((nint)common + 84 + 4);
		*(float*)((nint)dest + 8) = *(float*)((nint)common + 84 + 8);
	}

	internal static unsafe RegionChannelType NormalChannelGetType(NormalChannelCallback* a)
	{
		return RegionChannelType.REGION_CHANNEL_NORMAL;
	}

	internal static unsafe RegionChannelAlias NormalChannelGetAlias(NormalChannelCallback* a)
	{
		return RegionChannelAlias.EXR_NORMALS;
	}

	internal static unsafe sbyte* NormalChannelGetName(NormalChannelCallback* a)
	{
		return *(sbyte**)((nint)a + 8);
	}

	internal static unsafe int NormalChannelUseFilter(NormalChannelCallback* a)
	{
		return 1;
	}

	internal static unsafe void DestructNormalChannel(NormalChannelCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void ZDepthChannelInitPixel(ZDepthChannelCallback* a, void* data, FragmentBlendMode blendMode)
	{
		// A new fragment starts at 0; every other blend mode starts at 1.
		if (blendMode == FragmentBlendMode.BLEND_MODE_NEW)
		{
			*(float*)data = 0f;
		}
		else
		{
			*(float*)data = 1f;
		}
	}

	internal static unsafe void ZDepthChannelConvert(ZDepthChannelCallback* a, void* dest, void* src)
	{
		float depth = *(float*)src;
		float depthBlack = *(float*)((nint)a + 8);
		// The source depth is negated, then mapped so the value at offset 8 gives 0 and the value
		// at offset 12 gives 1. With 10 and 110, a source of -60 gives (60 - 10) / 100 = 0.5.
		// Equal values at 8 and 12 divide by zero.
		depth = (float)((-depth - (double)depthBlack) / ((double)(*(float*)((nint)a + 12)) - (double)depthBlack));
		// With the flag at offset 16 set, results above 1 become 1 and anything not above 0, NaN
		// included, becomes 0.
		if (*(int*)((nint)a + 16) != 0)
		{
			if (depth > 1f)
			{
				depth = 1f;
			}
			else if (!(depth > 0f))
			{
				depth = 0f;
			}
		}
		*(float*)dest = depth;
	}

	internal static unsafe void ZDepthChannelBlend(ZDepthChannelCallback* a, void* dest, void* src, Color* weight, int flags, FragmentBlendMode blendMode)
	{
		// NEW adds src scaled by the mean of the weight's three components: weight (0.3, 0.6,
		// 0.9), src 5 and dest 1 give 1 + 0.6 * 5 = 4. OVER with zero flags replaces dest with
		// src; any other case leaves dest alone.
		if (blendMode == FragmentBlendMode.BLEND_MODE_NEW)
		{
			*(float*)dest = (float)((double)(float)(((double)(*(float*)((nint)weight + 4)) + (double)(*(float*)weight) + *(float*)((nint)weight + 8)) / 3.0) * (double)(*(float*)src) + *(float*)dest);
		}
		else if (blendMode == FragmentBlendMode.BLEND_MODE_OVER && flags == 0)
		{
			*(float*)dest = *(float*)src;
		}
	}

	internal static unsafe void ZDepthChannelMultiply(ZDepthChannelCallback* a, void* dest, Color* m, FragmentBlendMode blendMode)
	{
		*(float*)dest = (float)((double)(float)(((double)(*(float*)((nint)m + 4)) + (double)(*(float*)m) + *(float*)((nint)m + 8)) / 3.0) * (double)(*(float*)dest));
	}

	internal static unsafe void ZDepthChannelSetColor(ZDepthChannelCallback* a, void* dest, Color* color)
	{
	}

	internal static unsafe void ZDepthChannelFromFragment(ZDepthChannelCallback* a, void* dest, VRFragment* frag, ColorMapper* colorMapper, FragmentBlendMode blendMode, double x, double y)
	{
	}

	internal static unsafe RegionChannelType ZDepthChannelGetType(ZDepthChannelCallback* a)
	{
		return RegionChannelType.REGION_CHANNEL_FLOAT;
	}

	internal static unsafe int ZDepthChannelUseFilter(ZDepthChannelCallback* a)
	{
		// Depth is the only channel here that returns 0, turning filtering off.
		return 0;
	}

	internal static unsafe RegionChannelAlias ZDepthChannelGetAlias(ZDepthChannelCallback* a)
	{
		return RegionChannelAlias.EXR_DEPTH;
	}

	internal static unsafe sbyte* ZDepthChannelGetName(ZDepthChannelCallback* a)
	{
		// The name pointer is at offset 20, not at 8 as in the normal channel.
		return *(sbyte**)((nint)a + 20);
	}

	internal static unsafe void DestructZDepthChannel(ZDepthChannelCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	/// <summary>
	/// These three ids are the ones that SequenceDataNewInterface matches.
	/// </summary>
	internal static unsafe ulong OutputChannelsInterfaceId(SequenceDataOutputChannels* a)
	{
		return 2005131001uL;
	}

	internal static unsafe ulong OutputOptionsInterfaceId(SequenceDataOutputOptions* a)
	{
		return 2005052501uL;
	}

	internal static unsafe ulong BgMapInterfaceId(SequenceDataBgMap* a)
	{
		return 2005022401uL;
	}

	internal static unsafe void PluginRendererOnBeginSequence(VRayPluginRenderer* a, VRaySequenceData* sdata)
	{
	}

	internal static unsafe void PluginRendererOnBeginFrame(VRayPluginRenderer* a, VRayFrameData* fdata)
	{
	}

	internal static unsafe PluginInterface* SequenceDataNewInterface(MySequenceData* a, ulong id)
	{
		// Hands out three sub-objects at fixed offsets: output options at a + 876, output channels
		// at a + 856, background map at a + 920. Null in gives null out, and any other id goes to
		// PluginBaseNewInterface.
		if (id == 2005052501)
		{
			nint outputOptions;
			if (a != null)
			{
				outputOptions = (nint)a + 876;
			}
			else
			{
				outputOptions = 0;
			}
			return (PluginInterface*)outputOptions;
		}
		if (id == 2005131001)
		{
			nint outputChannels;
			if (a != null)
			{
				outputChannels = (nint)a + 856;
			}
			else
			{
				outputChannels = 0;
			}
			return (PluginInterface*)outputChannels;
		}
		if (id == 2005022401)
		{
			nint backgroundMap;
			if (a != null)
			{
				backgroundMap = (nint)a + 920;
			}
			else
			{
				backgroundMap = 0;
			}
			return (PluginInterface*)backgroundMap;
		}
		return PluginBaseNewInterface((PluginBase*)a, id);
	}

	internal static unsafe PluginBase* SequenceDataGetPlugin(MySequenceData* a)
	{
		// Subtracting 856 reverses the output-channels offset from SequenceDataNewInterface and
		// returns the owning object.
		return (PluginBase*)((nint)a - 856);
	}

	internal static unsafe void RendererShadeBackground(MyRenderer* a, VRayContext* rc)
	{
		// Passes the ShadeResult at offset 564 of the context to anb with the OVER mode; nothing
		// else in the context is touched here.
		anb((ShadeResult*)((nint)rc + 564), FragmentBlendMode.BLEND_MODE_OVER);
	}

	internal static unsafe void RendererGetDefaultParams(MyRenderer* a, VRayParams* @params)
	{
		// The defaults must be written first, since the lines below override some of them. Offsets
		// 540 and 544 drop from 48 to 32. In the caustics block at 476, offset 480 goes from 1e18
		// to 0.02, 484 from 50 to 0, and 492 from 0 to 0.002. Offsets 216, 592 and 600 receive
		// values they already hold.
		InitVRayParams(@params);
		*(int*)((nint)@params + 4) = 1;
		*(int*)((nint)@params + 156) = 0;
		*(int*)((nint)@params + 216) = 50;
		*(int*)((nint)@params + 540) = 32;
		*(int*)((nint)@params + 544) = 32;
		*(int*)((nint)@params + 592) = 0;
		*(int*)((nint)@params + 600) = 0;
		*(float*)((nint)@params + 480) = 0.02f;
		*(int*)((nint)@params + 484) = 0;
		*(float*)((nint)@params + 492) = 0.002f;
	}

	internal static unsafe void DestructFrameData(VRayFrameData* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void DestructRgbChannel(RGBChannelCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void DestructAlphaChannel(AlphaChannelCallback* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void DestructSequenceData(VRaySequenceData* a)
	{
		DestructPluginBase((PluginBase*)a);
	}

	internal static unsafe void ResetBlockList(be* a)
	{
		// Walks the chain whose first word is the next pointer and zeroes offset 8 of each block
		// while keeping the blocks. It then points offsets 4 and 8 back at the first block and
		// clears 12 and 16; the limit at offset 20 is kept.
		bf* block = *(bf**)a;
		if (block != null)
		{
			do
			{
				*(int*)((nint)block + 8) = 0;
				block = *(bf**)block;
			}
			while (block != null);
		}
		int first = *(int*)a;
		*(int*)((nint)a + 4) = first;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 8) = first;
		*(int*)((nint)a + 12) = 0;
	}

	internal static unsafe void InitBlockList(be* a, int maxBlockElements)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = maxBlockElements;
	}

	internal static unsafe void FreeBlockList(be* a)
	{
		bf* block = *(bf**)a;
		if (block != null)
		{
			bf* next;
			do
			{
				// The next pointer is read before the block is freed. The second FreeBlock finds
				// its slot already zeroed and does nothing. The bookkeeping is cleared afterwards,
				// leaving offset 20 so the list can be reused.
				next = *(bf**)block;
				FreeBlock(block);
				FreeBlock(block);
				delete(block);
				block = next;
			}
			while (next != null);
		}
		*(int*)a = 0;
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 16) = 0;
	}

	internal static unsafe void FreeBlock(bf* a)
	{
		// Releases the element memory at offset 16 with free and zeroes the slot, so repeated
		// calls are harmless.
		void* elements = *(void**)((nint)a + 16);
		if (elements != null)
		{
			free(elements);
		}
		*(int*)((nint)a + 16) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		int inDllMain;
		// uint.MaxValue is treated as no DllMain call in progress, which always allows managed
		// code. Inside DllMain, the reasons 0 and 1 return false and every other reason returns
		// true.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			inDllMain = 0;
		}
		else
		{
			inDllMain = 1;
		}
		if ((byte)inDllMain == 0)
		{
			return true;
		}
		int result;
		if ((byte)((__native_dllmain_reason == 1u) ? 1 : 0) == 0 && (byte)((__native_dllmain_reason == 0u) ? 1 : 0) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Never returns normally: the exception carries both the exception that stopped the load and
	/// the one raised while cleaning up.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal static unsafe Guid FromGuid(_GUID* guid)
	{
		// Reads the native 16-byte layout: a 4-byte value, two 2-byte values and eight single
		// bytes, in that order.
		Guid result = new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
		return result;
	}

	[SecuritySafeCritical]
	internal static unsafe int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		int result;
		// Returns true when arr() holds and aao is false, or when ars() holds, aaq is false and
		// the native startup state is still uninitialized. In every other case it returns false.
		if ((!arr() || aao) && (!ars() || aaq || __native_startup_state != __enative_startup_state.__uninitialized))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		// Reports aap unchanged.
		return aap;
	}

	/// <summary>
	/// These reset methods each return one flag or progress state to its starting value and touch
	/// nothing else.
	/// </summary>
	internal static void ResetInitialized()
	{
		initialized = 0;
	}

	internal static void ResetUninitialized()
	{
		uninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetInitializedPerProcess()
	{
		initializedPerProcess = Progress.State.NotStarted;
	}

	internal static void ResetInitializedNative()
	{
		initializedNative = Progress.State.NotStarted;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		initializedPerAppDomain = Progress.State.NotStarted;
	}

	internal static void ResetInitializedVtables()
	{
		initializedVtables = Progress.State.NotStarted;
	}

	[SecurityCritical]
	internal static unsafe void InitializeDefaultAppDomain(LanguageSupport* a)
	{
		// The message is stored in the root first, so a failure reported through GetRootTarget
		// during arv names this stage.
		SetRootTarget((ds*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		arv();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(LanguageSupport* a)
	{
		// Sets the failure message for this stage, then subscribes DomainUnload to module unload.
		SetRootTarget((ds*)a, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		// Runs the exit callbacks and clears aao. The C runtime is shut down with _cexit, and its
		// startup state reset, only when aau is set; aaq is cleared at the end. The result is
		// always 0.
		_exit_callback();
		aao = false;
		if (aau)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			aau = false;
		}
		aaq = false;
		return 0;
	}

	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Runs only after initialization and only for the first event, since the exchange returns
		// 0 just once.
		if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
		{
			// appDomainCount counts InitializeLanguageSupport's registrations. The call that brings it
			// to zero also runs asm().
			bool isLast = Interlocked.Decrement(ref appDomainCount) == 0;
			UninitializeAppDomain();
			if (isLast)
			{
				asm();
			}
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void Cleanup(LanguageSupport* a, Exception innerException)
	{
		// Repeats DomainUnload's decrement-and-teardown for a failed load. Anything thrown during
		// that work, including non-Exception throws, is turned into a nested load exception that
		// keeps innerException.
		try
		{
			bool isLast = Interlocked.Decrement(ref appDomainCount) == 0;
			UninitializeAppDomain();
			if (isLast)
			{
				asm();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal static unsafe LanguageSupport* ConstructLanguageSupport(LanguageSupport* a)
	{
		// Sets up the GCHandle-based message root that the Initialize methods write their stage
		// messages into.
		ConstructRoot((ds*)a);
		return a;
	}

	[SecurityCritical]
	internal static unsafe void DestructLanguageSupport(LanguageSupport* a)
	{
		DestructRoot((ds*)a);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void InitializeLanguageSupport(LanguageSupport* a)
	{
		// Records whether appDomainCount was raised, so the catch blocks undo it only when it
		// really happened.
		bool registered = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetRootTarget((ds*)a, "The C++ module failed to load.\n");
			// The increment sits in the finally of an empty try inside a constrained region, so
			// the count and the registered flag cannot be split by an asynchronous abort.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref appDomainCount);
				registered = true;
			}
			// Runs after registration; any failure from here goes through Cleanup and comes back
			// out as a ModuleLoadException carrying the current root message.
			asj(a);
		}
		catch (Exception ex)
		{
			if (registered)
			{
				Cleanup(a, ex);
			}
			ThrowModuleLoadException(GetRootTarget((ds*)a), ex);
		}
		catch
		{
			if (registered)
			{
				Cleanup(a, null);
			}
			ThrowModuleLoadException(GetRootTarget((ds*)a), null);
		}
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe ds* ConstructRoot(ds* a)
	{
		// Allocates a normal GCHandle with no target and stores it in the first word. Later calls
		// set and read its target.
		nint value = (nint)GCHandle.Alloc(null);
		*(void**)a = (void*)value;
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void DestructRoot(ds* a)
	{
		// The handle is read back as a 32-bit int, matching the 4-byte slot. After Free the slot
		// is zeroed, so GetRootTarget and SetRootTarget must not be called again until
		// ConstructRoot runs.
		nint intPtr = new IntPtr(*(int*)a);
		GCHandle handle = (GCHandle)intPtr;
		handle.Free();
		*(int*)a = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ds* SetRootTarget(ds* a, string t)
	{
		nint intPtr = new IntPtr(*(int*)a);
		GCHandle handle = (GCHandle)intPtr;
		// Replaces the target string; the previous message is no longer referenced from here.
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe string GetRootTarget(ds* a)
	{
		nint intPtr = new IntPtr(*(int*)a);
		GCHandle handle = (GCHandle)intPtr;
		// The cast assumes only strings are stored, as SetRootTarget does.
		return (string)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ValueType GetLockHandle()
	{
		// Returns the stored handle boxed as a GCHandle, or null when no raw handle is held.
		if (lockHandle != null)
		{
			nint value = new IntPtr(lockHandle);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void SetLock(object value)
	{
		// Clears the stored raw handle before asz receives the new lock object.
		lockHandle = null;
		asz(value);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		int result;
		if (ata() == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void AddLockRef()
	{
		// The first reference creates a fresh lock object and resets the count to 0, so after this
		// call the count is 1.
		if (!IsLockInitialized())
		{
			SetLock(new object());
			lockRefCount = 0;
		}
		lockRefCount++;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RemoveLockRef()
	{
		// The count is not checked before decrementing, so each call must follow a matching
		// AddLockRef.
		lockRefCount--;
		if (lockRefCount == 0)
		{
			atb();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(ata());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(ata());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// Enters the lock only when it exists and reports whether it did; TryExitLock mirrors this
		// on exit.
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	[DebuggerStepThrough]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AddLockRefAndCheck()
	{
		AddLockRef();
		return IsLockInitialized();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RemoveLockRefOnly()
	{
		RemoveLockRef();
	}

	[SecurityCritical]
	internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
	{
		bool locked = true;
		delegate*<void> registered = null;
		// A null function is rejected with -1 before the lock is touched. The result is also -1
		// when the lock is missing or memory runs out, and 0 once func is stored.
		if (func == null)
		{
			return -1;
		}
		int result = -1;
		if (TryEnterLock() == locked)
		{
			try
			{
				try
				{
					delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
					delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
					// end minus begin gives the bytes in use; shifting right by 2 turns that into
					// a count of 4-byte entries.
					int usedBytes = (int)((nint)end - (nint)begin);
					// Grows only when all entries are used: at size 32 the 33rd registration
					// triggers growth.
					if (*__pexit_list_size - 1 < ((uint)usedBytes >> 2))
					{
						try
						{
							// Grows by the current byte size, up to 2048 bytes per step. Size 32
							// goes from 128 to 256 bytes and 64 entries; size 1000 goes from 4000
							// to 6048 bytes and 1512 entries.
							uint currentBytes = *__pexit_list_size * 4;
							uint growBytes;
							if (currentBytes < 2048u)
							{
								growBytes = currentBytes;
							}
							else
							{
								growBytes = 2048u;
							}
							IntPtr newBlock = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(currentBytes + growBytes)));
							end = (delegate*<void>*)((nint)newBlock.ToPointer() + usedBytes);
							begin = (delegate*<void>*)newBlock.ToPointer();
							uint size = *__pexit_list_size;
							uint growCount;
							if (512u < size)
							{
								growCount = 512u;
							}
							else
							{
								growCount = size;
							}
							*__pexit_list_size = size + growCount;
						}
						catch (OutOfMemoryException)
						{
							// If the larger request fails, it retries with just 8 more bytes, two
							// entries, keeping end at the same offset from the new begin.
							IntPtr newBlock = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(*__pexit_list_size * 4 + 8)));
							end = (delegate*<void>*)((nint)newBlock.ToPointer() - (nint)begin + (nint)end);
							begin = (delegate*<void>*)newBlock.ToPointer();
							*__pexit_list_size = *__pexit_list_size + 2;
						}
					}
					*end = func;
					// Each entry is one 4-byte function pointer. Both pointers are re-encoded
					// before they are stored back.
					end = (delegate*<void>*)((nint)end + 4);
					registered = func;
					*__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
					*__ponexitend_e = (delegate*<void>*)EncodePointer(end);
				}
				catch (OutOfMemoryException)
				{
				}
			}
			finally
			{
				// The lock is released on every path, including the caught out-of-memory case.
				TryExitLock();
			}
			if (registered != null)
			{
				result = 0;
			}
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		// Succeeds only when the lock exists after taking a reference. It then allocates 128
		// bytes, which is 32 entries of 4 bytes, matching the size of 32, and stores begin and end
		// encoded.
		bool referenced = true;
		int result = 0;
		if (AddLockRefAndCheck() == referenced)
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		// Same set-up as _initatexit_m for the app-domain list, but it returns 1 even when the
		// lock is missing, in which case the list fields stay unset.
		bool referenced = true;
		if (AddLockRefAndCheck() == referenced)
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle ThisModuleHandle()
	{
		// Uses the module that contains ThisModule as the scope for method resolution.
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
	{
		// The incoming pointer value is treated as a metadata token in this module, resolved to a
		// method handle, and turned into that method's native entry address.
		return (delegate*<void*>)ThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
	}
}
