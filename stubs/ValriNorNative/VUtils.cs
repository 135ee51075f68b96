// Stand-in for the renderer SDK's native types (namespace VUtils) that the renderer plug-in
// (ValriNor Module1) points at or writes at fixed offsets; each is large enough for what the module
// writes. The plug-in's own native subclasses (MyRenderer, MySequenceData) follow at the end.
using System.Runtime.InteropServices;

namespace VUtils
{
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector
	{
		public float x;
		public float y;
		public float z;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct Color
	{
		public float r;
		public float g;
		public float b;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct AColor
	{
		public Color color;
		public float alpha;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct Matrix
	{
		public Vector f0;
		public Vector f1;
		public Vector f2;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct Transform
	{
		public Matrix m;
		public Vector offs;
	}

	public enum VRayParameterType
	{
		UNKNOWN,
		INT,
		FLOAT,
		COLOR,
		PLUGIN,
		TRANSFORM,
		VECTOR,
		STRING,
		LIST
	}

	public enum RegionChannelType
	{
		REGION_CHANNEL_COLOR,
		REGION_CHANNEL_NORMAL,
		REGION_CHANNEL_FLOAT
	}

	public enum RegionChannelAlias
	{
		EXR_RGB,
		EXR_ALPHA,
		EXR_NORMALS,
		EXR_DEPTH
	}

	public enum FragmentBlendMode
	{
		BLEND_MODE_NEW,
		BLEND_MODE_OVER
	}

	public struct PluginBase
	{
	}

	public struct PluginInterface
	{
	}

	public struct PluginManager
	{
	}

	public struct Factory
	{
	}

	public struct VRayPluginParameter
	{
	}

	public struct VRaySettableParamInterface
	{
	}

	public struct TextureInterface
	{
	}

	public struct TextureFloatInterface
	{
	}

	public struct TextureIntInterface
	{
	}

	public struct VRayRenderer
	{
	}

	public struct ShadeResult
	{
	}

	public struct ColorMapper
	{
	}

	public struct RGBChannelCallback
	{
	}

	public struct AlphaChannelCallback
	{
	}

	public struct RegionChannelCallback
	{
	}

	public struct VRayVFB
	{
	}

	public struct VRayVFBNotifyCallback
	{
	}

	public struct VFBCallback
	{
	}

	public struct VRayVFBRenderHistoryInfo
	{
	}

	public struct StampFieldInfo
	{
	}

	public struct FastCriticalSection
	{
	}

	public struct AuthServer
	{
	}

	public struct SequenceDataOutputChannels
	{
	}

	/// <summary>Frame data handed to RenderFrame.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct VRayFrameData
	{
	}

	/// <summary>Shading context: ShadeResult at +564.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 600)]
	public struct VRayContext
	{
	}

	/// <summary>Render parameters; the module's InitVRayParams writes up to +752.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 752)]
	public struct VRayParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 68)]
	public struct ImageSamplerParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 60)]
	public struct MoblurParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 52)]
	public struct GIParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 112)]
	public struct IrradMapParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	public struct GlobalPhotonMapParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 84)]
	public struct LightMapParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	public struct CausticsParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public struct DMCParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public struct ColorMappingParams
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	public struct Options
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public struct DisplacementParams
	{
	}

	/// <summary>Interfaces +8/+12, name +16, value +20.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefIntParam
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefFloatParam
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct DefColorParam
	{
	}

	/// <summary>Name +8, count +12.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefIntListParam
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefPluginListParam
	{
	}

	/// <summary>Name +8, sub-name +12, plugin +16.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefPluginParam
	{
	}

	/// <summary>Name +8, Transform inline at +12.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct DefTransformParam
	{
	}

	/// <summary>Name +8, count +12, data +24.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct DefVectorListParam
	{
	}

	/// <summary>Name +12, value +16.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct DefStringParam
	{
	}

	/// <summary>Name +8, count +28, list index +44, depth +48.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 52)]
	public struct DefMtlMultiParam
	{
	}

	/// <summary>Name +8.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct NormalChannelCallback
	{
	}

	/// <summary>Black +8, white +12, clamp +16, name +20.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public struct ZDepthChannelCallback
	{
	}

	/// <summary>Normal at +84.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public struct VRFragment
	{
	}

	/// <summary>Flags int at +0.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct VRayVFBUIFlags
	{
	}

	/// <summary>Name +8, list indexes +28/+32, depth +36.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct DefMapChannelsParam
	{
		/// <summary>Channel id +0, vertex table (bc) +4, face table (ax) +20.</summary>
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		public struct MapChannel
		{
		}
	}

	/// <summary>Fields +8..+100, render parameters (VRayParams) at +104.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 856)]
	public struct VRaySequenceData
	{
	}

	/// <summary>The output image's size.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 44)]
	public struct SequenceDataOutputOptions
	{
		public int imgWidth;
		public int imgHeight;
	}

	/// <summary>The background colour.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SequenceDataBgMap
	{
		public Color bgColor;
	}

	/// <summary>The renderer object; its state lives inside these bytes.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct VRayPluginRenderer
	{
	}

	/// <summary>A rendered image: size and width * height colours.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct VRayImageData
	{
		public int width;
		public int height;
		public Color* pixels;
	}
}

public struct MyRenderer
{
}

/// <summary>
/// The plug-in's sequence data: the SDK's sequence data, then the interfaces that
/// SequenceDataNewInterface hands out at +856 (output channels), +876 (output options) and +920
/// (background map).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 936)]
public struct MySequenceData
{
	[FieldOffset(0)]
	public VUtils.VRaySequenceData sequenceData;

	[FieldOffset(856)]
	public VUtils.SequenceDataOutputChannels outputChannels;

	[FieldOffset(876)]
	public VUtils.SequenceDataOutputOptions outputOptions;

	[FieldOffset(920)]
	public VUtils.SequenceDataBgMap bgMap;
}
