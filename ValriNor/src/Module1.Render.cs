/*
 * Declares native entry points in vray.dll, msvcp100.dll and msvcrt.dll, and renders the host's
 * world. FenvilinShowVRayWindow counts the lights and lets the settings dialog edit a
 * RenderSettings. It then creates a frame buffer, plugin manager, plugin renderer and sequence
 * data, calls buildScene, and renders one frame into the frame buffer. Teardown then runs in
 * reverse order. collectRenderSettings and createScenePlugins take the same four arguments that
 * buildScene receives: the first writes settings into the sequence data by byte offset, and the
 * second registers one plugin per room and object.
 */
using d;
using g;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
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

	internal static int appDomainCount;

	internal static uint __exit_list_size;

	internal static unsafe delegate*<void>* __onexitbegin_m;

	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// uint.MaxValue: not running inside DllMain.
	/// </summary>
	internal static uint __native_dllmain_reason = uint.MaxValue;

	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// Cdecl leaves stack cleanup to the caller, and SetLastError keeps the native error code for
	/// Marshal.GetLastWin32Error after each call.
	/// </summary>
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

	/// <summary>
	/// ThisCall passes the first argument, a, as the object pointer, so ajo and ajp run on the av
	/// instance that a points to.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "ajo", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ajo(av* a, sbyte* _Ptr, uint _Count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "ajp", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ajp(av* a, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

	/// <summary>
	/// The U1 return reads a one-byte native bool, so only that byte decides true or false.
	/// </summary>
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
	/// ThisCall makes plugman the object the call runs on. pluginType is marshalled as a
	/// null-terminated ANSI copy, while name is passed as the raw pointer the caller holds.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "PluginManagerNewPlugin", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe PluginBase* PluginManagerNewPlugin(PluginManager* plugman, [MarshalAs(UnmanagedType.LPStr)] string pluginType, sbyte* name);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vray.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetVFBImage", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void SetVFBImage(VRayVFB* vfb, VRayImageData* imageData);

	/// <summary>
	/// Shows the settings dialog with one light per light among the host's objects. On Render the
	/// scene is built and rendered into the frame buffer; Cancel renders nothing. Returns 1 either
	/// way.
	/// </summary>
	internal static unsafe int FenvilinShowVRayWindow(world_struct* wptr, lmiobjtyp** NRooms, lmiobjtyp** IObs, backgnd_struct* BackGnd)
	{
		RenderSettings rSet = new RenderSettings();
		// Only the first wptr->ObjectCount entries of IObs are read, so IObs must hold at least
		// that many; for example, five objects of which two have IsLight nonzero give
		// CountOfLights 2.
		for (int i = 0; i < wptr->ObjectCount; i++)
		{
			if (IObs[i]->IsLight != 0)
			{
				rSet.CountOfLights++;
			}
		}
		using (frmSettings settings = new frmSettings())
		{
			settings.set(rSet);
			// Any result other than OK returns here, before any frame buffer, manager or renderer
			// exists, so nothing needs releasing; the using block disposes the dialog on both
			// paths.
			if (settings.ShowDialog() != DialogResult.OK)
			{
				return 1;
			}
		}
		// InitVFBModule runs before CreateVFB, and CloseVFBModule runs after DestroyVFB, so the
		// frame buffer lives only while the module is open.
		InitVFBModule(0);
		VRayVFB* vfb = CreateVFB(null, 0);
		PluginManager* plugman = newDefaultPluginManager();
		VRayPluginRenderer renderer;
		ConstructPluginRenderer(&renderer);
		// The renderer gets its plugin manager before the sequence begins. DestructPluginRenderer
		// runs before deleteDefaultPluginManager, so the manager outlives the renderer.
		PluginRendererSetPluginManager(&renderer, plugman);
		MySequenceData sequenceData;
		// The sequence data is initialised before buildScene reaches it through
		// sceneInfo.sequenceData; only world, rooms, objects and sequenceData are set in
		// sceneInfo.
		InitSequenceData((VRaySequenceData*)&sequenceData);
		SceneInfo sceneInfo;
		sceneInfo.world = wptr;
		sceneInfo.rooms = NRooms;
		sceneInfo.objects = IObs;
		sceneInfo.sequenceData = &sequenceData;
		buildScene(plugman, null, &sceneInfo, rSet);
		// A zero result skips rendering and PluginRendererEndSequence, but the teardown below
		// still runs.
		if (PluginRendererBeginSequence(&renderer, (VRaySequenceData*)&sequenceData) != 0)
		{
			VRayFrameData frameData;
			PluginRendererRenderFrame(&renderer, &frameData);
			PluginRendererEndFrame(&renderer);
			// The plugin renderer is the renderer whose image the frame buffer shows.
			VRayImageData image;
			if (RendererGetImage((VRayRenderer*)&renderer, &image) != 0)
			{
				// The image reaches the frame buffer only when RendererGetImage returns nonzero;
				// otherwise the buffer is destroyed with no image set.
				SetVFBImage(vfb, &image);
			}
			PluginRendererEndSequence(&renderer);
		}
		DestructPluginRenderer(&renderer);
		deleteDefaultPluginManager(plugman);
		DestroyVFB(vfb);
		CloseVFBModule();
		return 1;
	}

	/// <summary>
	/// Output size and background colour go to the sequence data's output options and background
	/// map; the other settings go into the render parameters (+104) at the offsets the Init*Params
	/// functions use for them.
	/// </summary>
	internal static unsafe void collectRenderSettings(PluginManager* plugman, Factory* factory, SceneInfo* sceneInfo, RenderSettings rSet)
	{
		// sceneInfo->sequenceData must point at initialised MySequenceData large enough for the
		// last write, which ends at byte 104 + 592 + 4 = 700.
		MySequenceData* sequenceData = sceneInfo->sequenceData;
		sequenceData->outputOptions.imgWidth = rSet.OutputWidth;
		sequenceData->outputOptions.imgHeight = rSet.OutputHeight;
		// Colour components are divided by 255, so 255 becomes 1.0 and 128 about 0.502; values
		// outside 0 to 255 pass through as floats outside 0 to 1.
		sequenceData->bgMap.bgColor.r = rSet.ES_BGColorR / 255f;
		sequenceData->bgMap.bgColor.g = rSet.ES_BGColorG / 255f;
		sequenceData->bgMap.bgColor.b = rSet.ES_BGColorB / 255f;
		// The cast to nint makes +104 a byte offset rather than 104 VRayParams, and the same holds
		// for every offset below, so IS_DMCThreshold lands at sequenceData + 124. Skipped offsets
		// keep whatever the sequence data already held, such as +4, +36 to +52, the slot after
		// IM_InterpSamples and +8 in the light cache. Booleans go in as int 1 or 0. Nothing checks
		// an offset or its type, so a new setting must be written where the native block keeps it.
		VRayParams* p = (VRayParams*)((nint)sequenceData + 104);
		// Image sampler at +0.
		*(int*)p = rSet.IS_Type;
		*(int*)((nint)p + 8) = rSet.IS_FixedSubdivs;
		*(int*)((nint)p + 12) = rSet.IS_DMCMinSubdivs;
		*(int*)((nint)p + 16) = rSet.IS_DMCMaxSubdivs;
		*(float*)((nint)p + 20) = rSet.IS_DMCThreshold;
		*(int*)((nint)p + 24) = rSet.IS_SDMinRate;
		*(int*)((nint)p + 28) = rSet.IS_SDMaxRate;
		*(float*)((nint)p + 32) = rSet.IS_SDThreshold;
		*(float*)((nint)p + 56) = rSet.IS_SDNormalThreshold;
		// GI at +156.
		*(int*)((nint)p + 156) = rSet.GI_On ? 1 : 0;
		*(int*)((nint)p + 156 + 4) = rSet.GI_RefractCaustics ? 1 : 0;
		*(int*)((nint)p + 156 + 8) = rSet.GI_ReflectCaustics ? 1 : 0;
		*(float*)((nint)p + 156 + 12) = rSet.GI_Saturation;
		*(float*)((nint)p + 156 + 16) = rSet.GI_Contrast;
		*(float*)((nint)p + 156 + 20) = rSet.GI_ContrastBase;
		*(int*)((nint)p + 156 + 24) = rSet.GI_PrimaryEngine;
		*(float*)((nint)p + 156 + 28) = rSet.GI_PrimaryMultiplier;
		*(int*)((nint)p + 156 + 32) = rSet.GI_SecondaryEngine;
		*(float*)((nint)p + 156 + 36) = rSet.GI_SecondaryMultiplier;
		// Irradiance map at +208.
		*(int*)((nint)p + 208) = rSet.IM_MinRate;
		*(int*)((nint)p + 208 + 4) = rSet.IM_MaxRate;
		*(int*)((nint)p + 208 + 8) = rSet.IM_SubDivs;
		*(int*)((nint)p + 208 + 12) = rSet.IM_InterpSamples;
		*(float*)((nint)p + 208 + 20) = rSet.IM_ColorThreshold;
		*(float*)((nint)p + 208 + 24) = rSet.IM_NormalThreshold;
		*(float*)((nint)p + 208 + 28) = rSet.IM_DistanceThreshold;
		// Light cache at +392.
		*(int*)((nint)p + 392) = rSet.LC_SubDivs;
		*(float*)((nint)p + 392 + 4) = rSet.LC_SampleSize;
		*(float*)((nint)p + 392 + 12) = rSet.LC_FilterSize;
		*(int*)((nint)p + 392 + 16) = rSet.LC_Depth;
		// Region size at +540, colour mapping at +592.
		*(int*)((nint)p + 540) = rSet.RG_XC;
		*(int*)((nint)p + 540 + 4) = rSet.RG_YC;
		*(int*)((nint)p + 592) = rSet.CM_Type;
	}

	/// <summary>
	/// Hands the host's rooms and objects to the plugin manager by name: lights as omni or
	/// rectangle lights as the dialog set them, in the order of rSet.Lights, the rest as nodes.
	/// </summary>
	internal static unsafe void createScenePlugins(PluginManager* plugman, Factory* factory, SceneInfo* sceneInfo, RenderSettings rSet)
	{
		// Rooms come first, each as a Node named by the room's Name, followed by every object in
		// order; the returned plugin pointers are not kept.
		world_struct* world = sceneInfo->world;
		for (int i = 0; i < world->RoomCount; i++)
		{
			PluginManagerNewPlugin(plugman, "Node", sceneInfo->rooms[i]->Name);
		}
		// light advances only on light objects, so the k-th light uses rSet.Lights[k]. For
		// example, objects node, light, node, light use Lights[0] and Lights[1], and Lights needs
		// an entry for each light object.
		int light = 0;
		for (int i = 0; i < world->ObjectCount; i++)
		{
			lmiobjtyp* obj = sceneInfo->objects[i];
			string pluginType = "Node";
			if (obj->IsLight != 0)
			{
				// Type 0 gives LightOmni, and any other value gives LightRectangle.
				pluginType = (rSet.Lights[light++].type == 0) ? "LightOmni" : "LightRectangle";
			}
			// Non-light objects keep "Node", and the object's Name pointer goes to the native call
			// unchanged.
			PluginManagerNewPlugin(plugman, pluginType, obj->Name);
		}
	}
}
