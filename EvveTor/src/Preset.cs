/*
 * Every setting is a public field with no logic, so a Preset is filled and read directly. Fields
 * without an initializer start at 0, false or null. Because the class is [Serializable],
 * serializers that honour that attribute record these fields by name. Renaming or retyping a field
 * therefore changes what stored presets contain and how they read back.
 */
using System;

namespace EvveTor
{
    // One set of renderer settings; the initial values are the settings dialog's designer defaults.
    [Serializable]
    public class Preset
    {
        /// <summary>
        /// PresetName starts null; nothing here names a preset until a caller sets one.
        /// </summary>
        public string PresetName;

        // Environment
        public int ES_BGColorR, ES_BGColorG, ES_BGColorB;
        /// <summary>
        /// The reflection, refraction and GI colours start at 0, 0, 0 like the background, while
        /// all four texture multipliers below start at 1.
        /// </summary>
        public int ES_ReflectColorR, ES_ReflectColorG, ES_ReflectColorB;
        public int ES_RefractColorR, ES_RefractColorG, ES_RefractColorB;
        public int ES_GIColorR, ES_GIColorG, ES_GIColorB;
        public float ES_BGTexMultiplier = 1f, ES_ReflectTexMultiplier = 1f, ES_RefractTexMultiplier = 1f, ES_GITexMultiplier = 1f;

        // Global switches
        public bool GS_Geo_Displacement = true, GS_Geo_ForceBackFaceCulling = true, GS_IndirectIllumination_DontRenderFinalImage;
        public bool GS_Lighting_DefaultLights = true, GS_Lighting_HiddenLights = true, GS_Lighting_Lights = true, GS_Lighting_Shadows = true, GS_Lighting_ShowGIOnly;
        public bool GS_Materials_FilterMaps = true, GS_Materials_FilterMapsForGUI, GS_Materials_Maps = true, GS_Materials_MaxDepth, GS_Materials_ReflectionRefraction = true;
        /// <summary>
        /// GS_Materials_MaxDepthValue holds 5 while the GS_Materials_MaxDepth switch starts false,
        /// so the depth value is kept but the switch is off by default.
        /// </summary>
        public int GS_Materials_MaxDepthValue = 5, GS_Materials_MaxTrunspLevel = 50;
        public float GS_Materials_TrunspCutOff = 0.001f, GS_RayTracing_SecondaryRayBias = 0.001f;

        // Color mapping
        public bool CM_AdaptationOnly, CM_ClampOutput, CM_SubPixelMapping;
        public float CM_BrightMultiplier = 0.8f, CM_ClampLevel = 1f, CM_DarkMultiplier = 1f, CM_Gama = 2.2f;
        public int CM_Type = 6;

        // Indirect illumination
        public bool GI_On = true, GI_ReflectCaustics, GI_RefractCaustics = true;
        public float GI_Contrast = 1f, GI_ContrastBase = 0.5f, GI_PrimaryMultiplier = 0.9f, GI_Saturation = 1f, GI_SecondaryMultiplier = 0.6f;
        public int GI_PrimaryEngine = 0, GI_SecondaryEngine = 3;

        // Irradiance map
        public int IM_CurrentPreset = 3, IM_InterpFrames = -3, IM_InterpolationMode = 1, IM_InterpSamples = 20, IM_LookupMode = 3, IM_Mode;
        /// <summary>
        /// IM_MinRate -3 and IM_MaxRate -1 start with the minimum below the maximum;
        /// IM_InterpFrames above also starts at -3.
        /// </summary>
        public int IM_MinRate = -3, IM_MaxRate = -1, IM_RandomizeSamples, IM_SubDivs = 50, IM_DetailScale = 0;
        public bool IM_CheckSampleVisibility, IM_DetailEnhancement, IM_Multipass, IM_ShowCalcPhase = true, IM_ShowDirectLight = true, IM_ShowSamples;
        public float IM_ColorThreshold = 0.4f, IM_DetailRadius = 60f, IM_DetailSubdivsMulti = 0.3f, IM_DistanceThreshold = 0.2f, IM_NormalThreshold = 0.2f;

        // Light cache
        public bool LC_AdaptiveSampling, LC_PreFilter, LC_ShowCalcPhase = true, LC_StoreDirectLight = true, LC_UseForGlossyRays, LC_WorldScale;
        public int LC_Depth = 100, LC_FilterSamples = 5, LC_FilterType = 1, LC_PreFilterSamples = 10, LC_SubDivs = 500, LC_NumPasses = 4, LC_Mode;
        public float LC_FilterSize = 0.06f, LC_SampleSize = 0.02f;

        // Region, output size, image sampler, ray caster
        public int RG_XC, RG_YC;
        /// <summary>
        /// OS_ImageSize1/2 and OSIMageSize1/OSImageSize2 both start at 640 by 480, but they are
        /// separate fields, and setting one pair leaves the other unchanged.
        /// </summary>
        public int OS_ImageSize1 = 640, OS_ImageSize2 = 480;
        public float OSIMageSize1 = 640f, OSImageSize2 = 480f;
        public int IS_Type = 2, IS_FixedSubdivs = 1, IS_DMCMaxSubdivs = 4, IS_DMCMinSubdivs = 1, IS_SDMinRate = -1, IS_SDMaxRate = 2;
        public float IS_DMCThreshold = 0.01f, IS_SDThreshold = 0.15f, IS_SDNormalThreshold = 0.15f;
        public bool IS_SDJitter, IS_SDEdges, IS_SDNormals;
        public int RC_MaxLevels, RC_OptLevel;
        public float RC_MinLeafSize, RC_FaceLevelCoef;

        // Lights
        public int LSType, LightDirection = 1;
        public bool LSR_Enabled, LSR_Invisible, LSR_Shadow, LSR_NoDecay, LSR_LightPortal, LSR_DoubleSided;
        public int LSR_PhotonSubdivs, LSR_CausticSubdivs, LSR_Subdivs;
        public float LSR_ShadowBias, LSR_CutOffThreshold, LSR_Intensity;
        public bool LSO_Enabled, LSO_Shadow;
        public int LSO_PhotonSubdivs, LSO_CausticSubdivs;
        public float LSO_ShadowBias, LSO_CutOffThreshold, LSO_Intensity;
        public bool LSS_Enabled, LSS_Shadows, LSS_BarnDoor;
        public int LSS_PhotonSubdivs, LSS_CausticSubdivs, LSS_Units, LSS_ShadowSubdivs;
        public float LSS_ShadowBias, LSS_CutOffThreshold, LSS_Intensity, LSS_ShadowRaidus, LSS_ConeAngle, LSS_PenumbraAngle, LSS_Decay;
        public float LSS_BarnDoorLeft, LSS_BarnDoorRight, LSS_BarnDoorBottom, LSS_BarnDoorTop;
    }
}
