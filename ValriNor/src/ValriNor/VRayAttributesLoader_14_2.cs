/*
 * Holds plain, mutable render and light settings. RenderSettings carries scene-wide values for
 * output size, global switches, environment colours, colour mapping, indirect illumination,
 * sampling, light-source groups and a list of TLight entries. Neither class has constructors,
 * methods or validation, and every field is public. Callers read and write the fields directly, so
 * all ranges and consistency between fields depend on the code that fills them. Fields without an
 * initializer start at the C# default: false for bool, 0 for numbers and null for strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EvveTor;
// Referencias Devexpress
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ValriNor
{
    /// <summary>
    /// One light's values, kept as separate fields rather than nested structures; an instance is
    /// added to RenderSettings.Lights by whoever builds it.
    /// </summary>
    public class TLight
    {
        public int ArconId = 0;
        public float x = 0;
        public float y = 0;
        public float z = 0;
        public float dx=0;
        public float dy=0;
        public float dz=0;
        /// <summary>
        /// Plain int code, not an enum, so any integer is accepted and its meaning rests with the
        /// code that reads it.
        /// </summary>
        public int type=0;

        /// <summary>
        /// Enabled, Shadow, Intensity, Subdivs, LightPortal, USize and VSize have no initializer,
        /// but they still start at false or 0, exactly like the fields that are set to zero
        /// explicitly.
        /// </summary>
        public bool Enabled;
        public bool Invisible=false;
        public bool Shadow;
        public float ShadowBias=0;
        public int PhotonSubdivs=0;
        public int CausticSubdivs=0;
        public float CutOffThreshold=0;
        public float Intensity;
        public int Subdivs;
        public bool NoDecay = false;
        public bool DoubleSided = false;
        public bool LightPortal;
        public float USize;
        public float VSize;
        /// <summary>
        /// Units and Direction are int codes with no declared set of allowed values.
        /// </summary>
        public int Units=0;
        public int Direction = 0;

        /// <summary>
        /// This group stands apart from the fields above; ptLightColor is one int rather than
        /// separate R, G and B channels like the colours in RenderSettings.
        /// </summary>
        public int planTEKLight = 0;
        public int ptLightColor = 0;
        public float ptLightIntensitiy = 0;
        public float ptLightInfluence = 0;

    }

    /// <summary>
    /// Scene-wide settings object; fields are grouped by name prefix, and nothing here links one
    /// group to another.
    /// </summary>
    public class RenderSettings
    {
        public bool DoRender = false;

        /// <summary>
        /// Both start at 0 and nothing here rejects zero or negative sizes, so a consumer must
        /// check them before use.
        /// </summary>
        public int OutputWidth = 0;
        public int OutputHeight = 0;

        /// <summary>
        /// Null until assigned, because a string field with no initializer defaults to null.
        /// </summary>
        public string BackgroundBitmap;

        /// <summary>
        /// GS_GEO_Displacement and GS_Geo_Displacement differ only in letter case; C# treats them
        /// as two separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public bool GS_GEO_Displacement;
        public bool GS_Geo_Displacement;
        public bool GS_Geo_ForceBackFaceCulling = false;
        public bool GS_Lighting_Lights;
        public bool GS_Lighting_DefaultLights = false;
        public bool GS_Lighting_HiddenLights;
        public bool GS_Lighting_Shadows = false;
        public bool GS_Lighting_ShowGIOnly = false;
        public bool GS_Materials_ReflectionRefraction = false;
        public bool GS_Materials_MaxDepth = false;
        /// <summary>
        /// The int limit sits beside the bool GS_Materials_MaxDepth, but nothing ties them
        /// together, so the value is kept even when the flag is false.
        /// </summary>
        public int GS_Materials_MaxDepthValue = 0;
        public bool GS_Materials_Maps = false;
        public bool GS_Materials_FilterMaps = false;
        public int GS_Materials_MaxTrunspLevel = 0;
        public float GS_Materials_TrunspCutOff = 0;
        public float GS_RayTracing_SecondaryRayBias = 0;
        public bool GS_IndirectIllumination_DontRenderFinalImage = false;

        /// <summary>
        /// Each colour is split into three int channels with no clamping, so a value such as 300 or
        /// -5 is stored as given.
        /// </summary>
        public int ES_BGColorR = 0;
        public int ES_BGColorG = 0;
        public int ES_BGColorB = 0;

        public int ES_ReflectColorR = 0;
        public int ES_ReflectColorG = 0;
        public int ES_ReflectColorB = 0;

        public int ES_RefractColorR = 0;
        public int ES_RefractColorG = 0;
        public int ES_RefractColorB = 0;

        public int ES_GIColorR = 0;
        public int ES_GIColorG = 0;
        public int ES_GIColorB = 0;

        public float ES_BGTexMultiplier = 0;
        public float ES_ReflectTexMultiplier = 0;
        public float ES_RefractTexMultiplier = 0;
        public float ES_GITexMultiplier = 0;

        public int CM_Type = 0;
        public float CM_DarkMultiplier = 0;
        public float CM_BrightMultiplier = 0;
        public float CM_Gama = 0;
        public float CM_ClampLevel = 0;
        public bool CM_SubPixelMapping = false;
        public bool CM_ClampOutput = false;
        public bool CM_AdaptationOnly = false;

        public bool GI_On = false;
        public bool GI_ReflectCaustics = false;
        public bool GI_RefractCaustics = false;
        public float GI_Saturation = 0;
        public float GI_Contrast = 0;
        public float GI_ContrastBase = 0;
        public float GI_PrimaryMultiplier = 0;
        public float GI_SecondaryMultiplier = 0;
        public int GI_PrimaryEngine = 0;
        public int GI_SecondaryEngine = 0;

        /// <summary>
        /// Min and max pairs such as IM_MinRate and IM_MaxRate are not checked against each other,
        /// so min may exceed max.
        /// </summary>
        public int IM_MinRate = 0;
        public int IM_MaxRate = 0;
        public int IM_SubDivs = 0;
        public int IM_InterpSamples = 0;
        public int IM_InterpFrames = 0;
        public float IM_ColorThreshold = 0;
        public float IM_NormalThreshold = 0;
        public float IM_DistanceThreshold = 0;
        public bool IM_DetailEnhancement = false;
        public float IM_DetailRadius = 0;
        public float IM_DetailSubdivsMulti = 0;
        public int IM_DetailScale = 0;
        public int IM_InterpolationMode = 0;
        public int IM_LookupMode = 0;
        public bool IM_Multipass = false;
        public int IM_RandomizeSamples = 0;
        public bool IM_CheckSampleVisibility = false;
        public bool IM_ShowCalcPhase = false;
        public bool IM_ShowDirectLight = false;
        public bool IM_ShowSamples = false;
        public int IM_Mode=0;

        public int LC_SubDivs=0;
        public float LC_SampleSize=0;
        public int LC_FilterType=0;
        public int LC_FilterSamples=0;
        public float LC_FilterSize=0;
        public bool LC_PreFilter=false;
        public int LC_PreFilterSamples=0;
        public int LC_Depth=0;
        public bool LC_ShowCalcPhase=false;
        public bool LC_StoreDirectLight=false;
        public bool LC_WorldScale=false;
        public int LC_Mode=0;
        public bool LC_UseForGlossyRays=false;

        public bool LC_AdaptiveSampling = false;
        public int LC_NumPasses = 0;

        public int RG_XC=0;
        public int RG_YC=0;

        public int OS_ImageSize1=0;
        public int OS_ImageSize2=0;

        /// <summary>
        /// IS_Type is an int code; the DMC and SD fields below are all stored whatever its value.
        /// </summary>
        public int IS_Type=0;
        public int IS_FixedSubdivs=0;
        public int IS_DMCMinSubdivs=0;
        public int IS_DMCMaxSubdivs=0;
        public float IS_DMCThreshold=0;
        public int IS_SDMinRate=0;
        public int IS_SDMaxRate=0;
        public bool IS_SDJitter=false;
        public float IS_SDThreshold=0;
        public bool IS_SDEdges=false;
        public bool IS_SDNormals=false;
        public float IS_SDNormalThreshold=0;

        
        public int RC_MaxLevels=0;
        public float RC_MinLeafSize=0;
        public float RC_FaceLevelCoef=0;
        public int RC_DynMemLimit=0;
        public int RC_OptLevel=0;

        public int LS_Type = 0;
        

        /// <summary>
        /// The LSR_ fields repeat TLight's names from Enabled to VSize, but they are separate
        /// copies, so editing a TLight in Lights does not change them.
        /// </summary>
        public bool LSR_Enabled;
        public bool LSR_Invisible=false;
        public bool LSR_Shadow;
        public float LSR_ShadowBias=0;
        public int LSR_PhotonSubdivs=0;
        public int LSR_CausticSubdivs=0;
        public float LSR_CutOffThreshold=0;
        public float LSR_Intensity;
        public int LSR_Subdivs;
        public bool LSR_NoDecay=false;
        public bool LSR_DoubleSided=false;
        public bool LSR_LightPortal;
        public float LSR_USize;
        public float LSR_VSize;

        /// <summary>
        /// The LSO_ group holds a smaller subset of the same light fields.
        /// </summary>
        public bool LSO_Enabled;
        public bool LSO_Shadow;
        public float LSO_ShadowBias=0;
        public int LSO_PhotonSubdivs=0;
        public int LSO_CausticSubdivs=0;
        public float LSO_CutOffThreshold=0;
        public float LSO_Intensity;

        /// <summary>
        /// The LSS_ group adds angle, decay and barn-door values; all of them start at 0 or false.
        /// </summary>
        public bool LSS_Enabled = false;
        public bool LSS_Shadows;
        public float LSS_ShadowBias=0;
        public int LSS_PhotonSubdivs=0;
        public int LSS_CausticSubdivs=0;
        public float LSS_CutOffThreshold=0;
        public int LSS_Units=0;
        public float LSS_Intensity;
        public float LSS_ShadowRaidus;
        public int LSS_ShadowSubdivs;
        public float LSS_ConeAngle;
        public float LSS_PenumbraAngle = 0;
        public float LSS_Decay = 0;
        public bool LSS_BarnDoor = false;
        public float LSS_BarnDoorLeft = 0;
        public float LSS_BarnDoorRight = 0;
        public float LSS_BarnDoorBottom = 0;
        public float LSS_BarnDoorTop = 0;

        public int LightDirection;
        /// <summary>
        /// A plain counter that nothing here keeps equal to Lights.Count; adding to Lights leaves
        /// it unchanged.
        /// </summary>
        public int CountOfLights = 0;

        /// <summary>
        /// Created as an empty list for each instance, so it is not null after construction and is
        /// not shared between RenderSettings objects.
        /// </summary>
        public List<TLight> Lights = new List<TLight>();

    }
}
