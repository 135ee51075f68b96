/*
 * Moves render settings between the settings form's editors and an EvveTor.Preset, and writes
 * per-light edits into the selected entry of rSettings.Lights. Loading copies a preset from
 * SettingsManager.LoadSettingsBinary into the controls, and saving reads the same controls back
 * into a new Preset and passes it to one of two SettingsManager save calls. Choosing an irradiance
 * quality level locks and fills several irradiance spinners, and loading relies on that handler
 * running before the stored irradiance values are written. Every light handler uses the same
 * guard: it acts only while cboLightList has a selection, and uses that selection as the index
 * into Lights.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValriNor
{
	public partial class frmSettings : System.Windows.Forms.Form
	{

		#region Load-Save/Reset

		/// <summary>
		/// Runs when the preset editor's button is pressed, and the button arguments are not used.
		/// Each control is written in turn, and setting a combo's SelectedIndex or a check box's
		/// Checked can run that control's change handler further down this file, which may enable,
		/// disable or overwrite other controls partway through the load.
		/// </summary>
		private void loadPreset_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Loads an existing preset file
			EvveTor.Preset Pst = EvveTor.SettingsManager.LoadSettingsBinary();

			// SavePresetFile never assigns PresetName, so the text shown here is whatever the
			// loaded Preset carries.
			loadPreset.Text = Pst.PresetName;

			// The three-argument Color.FromArgb builds an opaque color, so alpha never takes part
			// in a preset. It throws ArgumentException if a stored component lies outside 0 to
			// 255, which would leave the form partly filled.
			clrESBackColor.Color = System.Drawing.Color.FromArgb(Pst.ES_BGColorR, Pst.ES_BGColorG, Pst.ES_BGColorB);
			clrESReflectionColor.Color = System.Drawing.Color.FromArgb(Pst.ES_ReflectColorR, Pst.ES_ReflectColorG, Pst.ES_ReflectColorB);
			clrESRefractionColor.Color = System.Drawing.Color.FromArgb(Pst.ES_RefractColorR, Pst.ES_RefractColorG, Pst.ES_RefractColorB);
			clrESGIColor.Color = System.Drawing.Color.FromArgb(Pst.ES_GIColorR, Pst.ES_GIColorG, Pst.ES_GIColorB);

			// Stored multipliers are floats and spinner values are decimals, so each goes through
			// Convert.ToDecimal, which keeps about seven significant digits. A value saved from
			// 0.1 therefore comes back as 0.1 and not as the float's longer binary expansion.
			spESBackTexMultiplier.Value = System.Convert.ToDecimal(Pst.ES_BGTexMultiplier);
			spESReflectionTexMultiplier.Value = System.Convert.ToDecimal(Pst.ES_ReflectTexMultiplier);
			spESRefractionTexMultiplier.Value = System.Convert.ToDecimal(Pst.ES_RefractTexMultiplier);
			spESGIMultiplier.Value = System.Convert.ToDecimal(Pst.ES_GITexMultiplier);

			chkGSGeoDisplacement.Checked = Pst.GS_Geo_Displacement;
			chkGSGeoFBFC.Checked = Pst.GS_Geo_ForceBackFaceCulling;
			chkGSLLights.Checked = Pst.GS_Lighting_Lights;
			chkGSLDefaultLights.Checked = Pst.GS_Lighting_DefaultLights;
			chkGSLHiddenLights.Checked = Pst.GS_Lighting_HiddenLights;
			chkGSLShadows.Checked = Pst.GS_Lighting_Shadows;
			chkGSLShowGIOnly.Checked = Pst.GS_Lighting_ShowGIOnly;
			// Setting this box can run chkGSMatReflectRefract_CheckedChanged, which decides
			// whether the max-depth box and spinner end up enabled. Setting chkGSMatFilterMaps two
			// lines down does the same for chkGSMatFilterMapsForGI.
			chkGSMatReflectRefract.Checked = Pst.GS_Materials_ReflectionRefraction;
			chkGSMatMaxDepth.Checked = Pst.GS_Materials_MaxDepth;
			spGSMatMaxDepth.Value = Pst.GS_Materials_MaxDepthValue;
			chkGSMatMaps.Checked = Pst.GS_Materials_Maps;
			chkGSMatFilterMaps.Checked = Pst.GS_Materials_FilterMaps;
			spGSMatMaxTransLevel.Value = Pst.GS_Materials_MaxTrunspLevel;
			spGSMatTrunspCutOff.Value = System.Convert.ToDecimal(Pst.GS_Materials_TrunspCutOff);
			spGSRTSecondaryRayBias.Value = System.Convert.ToDecimal(Pst.GS_RayTracing_SecondaryRayBias);
			chkGSIIDontRenderFinalImage.Checked = Pst.GS_IndirectIllumination_DontRenderFinalImage;

			// Combo settings are stored as item positions, so they map back to the right choice
			// only while each combo keeps the same items in the same order.
			cboCMType.SelectedIndex = Pst.CM_Type;
			spCMDarkMultiplier.Value = System.Convert.ToDecimal(Pst.CM_DarkMultiplier);
			spCMBrightMultiplier.Value = System.Convert.ToDecimal(Pst.CM_BrightMultiplier);
			spCMGama.Value = System.Convert.ToDecimal(Pst.CM_Gama);
			spCMClampLevel.Value = System.Convert.ToDecimal(Pst.CM_ClampLevel);
			chkCMSubPixelMapping.Checked = Pst.CM_SubPixelMapping;
			chkCMClampOutput.Checked = Pst.CM_ClampOutput;
			chkCMAdaptationOnly.Checked = Pst.CM_AdaptationOnly;

			chkGIOn.Checked = Pst.GI_On;
			chkGIReflective.Checked = Pst.GI_ReflectCaustics;
			chkGIRefractive.Checked = Pst.GI_RefractCaustics;
			spGISaturation.Value = System.Convert.ToDecimal(Pst.GI_Saturation);
			spGIContrast.Value = System.Convert.ToDecimal(Pst.GI_Contrast);
			spGIContrastBase.Value = System.Convert.ToDecimal(Pst.GI_ContrastBase);
			spGIPrimaryMultiplier.Value = System.Convert.ToDecimal(Pst.GI_PrimaryMultiplier);
			spGISecondaryMultiplier.Value = System.Convert.ToDecimal(Pst.GI_SecondaryMultiplier);
			cboGIPrimaryEngine.SelectedIndex = Pst.GI_PrimaryEngine;
			cboGISecondaryEngine.SelectedIndex = Pst.GI_SecondaryEngine;

			// For levels 1 to 5, this assignment also disables the rate, threshold and
			// interpolation-frame spinners. The stored values written next therefore land in
			// locked controls, while level 0 leaves them editable.
			cboCurrentPreset.SelectedIndex = Pst.IM_CurrentPreset;
			spIMMinRate.Value = System.Convert.ToDecimal(Pst.IM_MinRate);
			spIMMaxRate.Value = System.Convert.ToDecimal(Pst.IM_MaxRate);
			spIMHasphSubDivs.Value = System.Convert.ToDecimal(Pst.IM_SubDivs);
			spIMInterpSamples.Value = System.Convert.ToDecimal(Pst.IM_InterpSamples);
			spIMInterpFrames.Value = System.Convert.ToDecimal(Pst.IM_InterpFrames);
			spIMColorThresh.Value = System.Convert.ToDecimal(Pst.IM_ColorThreshold);
			spIMNormalThresh.Value = System.Convert.ToDecimal(Pst.IM_NormalThreshold);
			spIMDistanceThresh.Value = System.Convert.ToDecimal(Pst.IM_DistanceThreshold);
			chkIMDEOn.Checked = Pst.IM_DetailEnhancement;
			spIMDERadius.Value = System.Convert.ToDecimal(Pst.IM_DetailRadius);
			spIMDESubdivs.Value = System.Convert.ToDecimal(Pst.IM_DetailSubdivsMulti);
			cboIMScale.SelectedIndex = Pst.IM_DetailScale;
			cboIMInterpolationType.SelectedIndex = Pst.IM_InterpolationMode;
			cboIMSampleLookup.SelectedIndex = Pst.IM_LookupMode;
			chkIMMultipass.Checked = Pst.IM_Multipass;
			// Randomize is kept as an int. Save writes 1 or 0, and any stored value other than
			// exactly 1 reads back as unchecked.
			chkIMRandomizeSamples.Checked = (Pst.IM_RandomizeSamples == 1);
			chkIMCheckSampleVisibility.Checked = Pst.IM_CheckSampleVisibility;
			chkIMShowCalcPhase.Checked = Pst.IM_ShowCalcPhase;
			chkIMShowDirectLight.Checked = Pst.IM_ShowDirectLight;
			// Show-samples is cleared on every load, and the saved IM_ShowSamples field is never
			// read back.
			chkIMShowSamples.Checked = false;

			// LC_FilterSamples feeds spLCInterpSamples and LC_StoreDirectLight feeds
			// chkLCShowDirectLight. Save maps these same pairs back, so a load followed by a save
			// keeps them in place.
			spLCDepth.Value = System.Convert.ToDecimal(Pst.LC_Depth);
			spLCInterpSamples.Value = System.Convert.ToDecimal(Pst.LC_FilterSamples);
			spLCFilterSize.Value = System.Convert.ToDecimal(Pst.LC_FilterSize);
			cboLCFilter.SelectedIndex = Pst.LC_FilterType;
			spLCSampleSize.Value = System.Convert.ToDecimal(Pst.LC_SampleSize);
			spLCPreFilter.Value = System.Convert.ToDecimal(Pst.LC_PreFilterSamples);
			spLCSubDivs.Value = System.Convert.ToDecimal(Pst.LC_SubDivs);
			spLCNumberOfPasses.Value = System.Convert.ToDecimal(Pst.LC_NumPasses);
			chkLCPreFilter.Checked = Pst.LC_PreFilter;
			chkLCShowCalcPhase.Checked = Pst.LC_ShowCalcPhase;
			chkLCShowDirectLight.Checked = Pst.LC_StoreDirectLight;
			chkLCWorldScale.Checked = Pst.LC_WorldScale;
			chkLCUseLightCacheForGlossyRays.Checked = Pst.LC_UseForGlossyRays;
			chkLCAdaptiveTracing.Checked = Pst.LC_AdaptiveSampling;

			// The int image-size fields are assigned directly. Save also writes these sizes as
			// floats into OSIMageSize1 and OSImageSize2, but only the int fields are read here.
			spnOsImageSize1.Value = Pst.OS_ImageSize1;

			spnOsImageSize2.Value = Pst.OS_ImageSize2;

			// Both the fixed/DMC fields and the subdivision fields are loaded whatever IS_Type
			// selects, so switching the sampler type afterwards shows the stored values for the
			// other sampler too.
			cboISType.SelectedIndex = Pst.IS_Type;

			spISFixedSubdivs.Value = System.Convert.ToDecimal(Pst.IS_FixedSubdivs);

			spISDMCMaxSubdivs.Value = System.Convert.ToDecimal(Pst.IS_DMCMaxSubdivs);

			spISDMCMinSubdivs.Value = System.Convert.ToDecimal(Pst.IS_DMCMinSubdivs);

			spISDMCThreshold.Value = System.Convert.ToDecimal(Pst.IS_DMCThreshold);

			spISSDMinRate.Value = System.Convert.ToDecimal(Pst.IS_SDMinRate);

			spISSDMaxRate.Value = System.Convert.ToDecimal(Pst.IS_SDMaxRate);

			chkISSDJitter.Checked = System.Convert.ToBoolean(Pst.IS_SDJitter);

			spISSDThreshold.Value = System.Convert.ToDecimal(Pst.IS_SDThreshold);

			chkISSDEdges.Checked = System.Convert.ToBoolean(Pst.IS_SDEdges);
			chkISSDNormals.Checked = System.Convert.ToBoolean(Pst.IS_SDNormals);
			spISSDNormalThreshold.Value = System.Convert.ToDecimal(Pst.IS_SDNormalThreshold);

		}

		/// <summary>
		/// Builds a fresh Preset from the current controls, so a value from an earlier load
		/// survives only if it is still on the form. Fields that have no control get the fixed
		/// values set near the end.
		/// </summary>
		private void SavePresetFile(string fileName)
		{
			// Collects all settings on the form and saves these settings 
			// into Vray Settings object
			EvveTor.Preset Pst = new EvveTor.Preset();

			Pst.GS_Geo_Displacement = chkGSGeoDisplacement.Checked;
			Pst.GS_Geo_ForceBackFaceCulling = chkGSGeoFBFC.Checked;
			Pst.GS_Lighting_Lights = chkGSLLights.Checked;
			Pst.GS_Lighting_DefaultLights = chkGSLDefaultLights.Checked;
			Pst.GS_Lighting_HiddenLights = chkGSLHiddenLights.Checked;
			Pst.GS_Lighting_Shadows = chkGSLShadows.Checked;
			Pst.GS_Lighting_ShowGIOnly = chkGSLShowGIOnly.Checked;
			Pst.GS_Materials_ReflectionRefraction = chkGSMatReflectRefract.Checked;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to the
            // even number. A spinner holding 2.5 stores 2 and one holding 3.5 stores 4, so
            // fractional input is not kept for any int field in this method.
            Pst.GS_Materials_MaxDepthValue = System.Convert.ToInt32(spGSMatMaxDepth.Value);
			Pst.GS_Materials_MaxDepth = chkGSMatMaxDepth.Checked;
			Pst.GS_Materials_Maps = chkGSMatMaps.Checked;
			Pst.GS_Materials_FilterMaps = chkGSMatFilterMaps.Checked;
            Pst.GS_Materials_MaxTrunspLevel = System.Convert.ToInt32(spGSMatMaxTransLevel.Value);
            // The (float) casts narrow the decimal to single precision, and loading widens it
            // again with Convert.ToDecimal.
            Pst.GS_Materials_TrunspCutOff = (float)spGSMatTrunspCutOff.Value;

            Pst.GS_RayTracing_SecondaryRayBias = (float)spGSRTSecondaryRayBias.Value;

			Pst.GS_IndirectIllumination_DontRenderFinalImage = chkGSIIDontRenderFinalImage.Checked;

			// Only the R, G and B bytes are stored, so each color's alpha is dropped and loading
			// rebuilds it as opaque.
			Pst.ES_BGColorR = clrESBackColor.Color.R;
			Pst.ES_BGColorG = clrESBackColor.Color.G;
			Pst.ES_BGColorB = clrESBackColor.Color.B;
			Pst.ES_ReflectColorR = clrESReflectionColor.Color.R;
			Pst.ES_ReflectColorG = clrESReflectionColor.Color.G;
			Pst.ES_ReflectColorB = clrESReflectionColor.Color.B;
			Pst.ES_RefractColorR = clrESRefractionColor.Color.R;
			Pst.ES_RefractColorG = clrESRefractionColor.Color.G;
			Pst.ES_RefractColorB = clrESRefractionColor.Color.B;
			Pst.ES_GIColorR = clrESGIColor.Color.R;
			Pst.ES_GIColorG = clrESGIColor.Color.G;
			Pst.ES_GIColorB = clrESGIColor.Color.B;

			Pst.ES_BGTexMultiplier = (float)spESBackTexMultiplier.Value;
			Pst.ES_ReflectTexMultiplier = (float)spESReflectionTexMultiplier.Value;
			Pst.ES_RefractTexMultiplier = (float)spESRefractionTexMultiplier.Value;
			Pst.ES_GITexMultiplier = (float)spESGIMultiplier.Value;

			Pst.CM_Type = cboCMType.SelectedIndex;
			Pst.CM_DarkMultiplier = (float)spCMDarkMultiplier.Value;
			Pst.CM_BrightMultiplier = (float)spCMBrightMultiplier.Value;
			Pst.CM_Gama = (float)spCMGama.Value;
			Pst.CM_ClampLevel = (float)spCMClampLevel.Value;
			Pst.CM_SubPixelMapping = chkCMSubPixelMapping.Checked;
			Pst.CM_ClampOutput = chkCMClampOutput.Checked;
			Pst.CM_AdaptationOnly = chkCMAdaptationOnly.Checked;

			Pst.GI_On = chkGIOn.Checked;
			Pst.GI_ReflectCaustics = chkGIReflective.Checked;
			Pst.GI_RefractCaustics = chkGIRefractive.Checked;
			Pst.GI_Saturation = (float)spGISaturation.Value;
			Pst.GI_Contrast = (float)spGIContrast.Value;
			Pst.GI_ContrastBase = (float)spGIContrastBase.Value;
			Pst.GI_PrimaryMultiplier = (float)spGIPrimaryMultiplier.Value;
			Pst.GI_SecondaryMultiplier = (float)spGISecondaryMultiplier.Value;

			Pst.GI_PrimaryEngine = cboGIPrimaryEngine.SelectedIndex;
			Pst.GI_SecondaryEngine = cboGISecondaryEngine.SelectedIndex;

			// The quality level is stored by its combo position. Loading selects it again before it
			// fills the irradiance spinners, so they keep the stored values.
			Pst.IM_CurrentPreset = cboCurrentPreset.SelectedIndex;
            // These spinners may be disabled by the chosen quality level, but their current values
            // are saved all the same, including the fixed values that level wrote.
            Pst.IM_MinRate = System.Convert.ToInt32(spIMMinRate.Value);
			Pst.IM_MaxRate = System.Convert.ToInt32(spIMMaxRate.Value);
			Pst.IM_SubDivs = System.Convert.ToInt32(spIMHasphSubDivs.Value);
			Pst.IM_InterpSamples = System.Convert.ToInt32(spIMInterpSamples.Value);
			Pst.IM_InterpFrames = System.Convert.ToInt32(spIMInterpFrames.Value);
			Pst.IM_ColorThreshold = (float)spIMColorThresh.Value;
			Pst.IM_NormalThreshold = (float)spIMNormalThresh.Value;
			Pst.IM_DistanceThreshold = (float)spIMDistanceThresh.Value;
			Pst.IM_DetailEnhancement = chkIMDEOn.Checked;
			Pst.IM_DetailRadius = (float)spIMDERadius.Value;
			Pst.IM_DetailSubdivsMulti = (float)spIMDESubdivs.Value;
			Pst.IM_DetailScale = cboIMScale.SelectedIndex;
			Pst.IM_InterpolationMode = cboIMInterpolationType.SelectedIndex;
			Pst.IM_LookupMode = cboIMSampleLookup.SelectedIndex;
			Pst.IM_Multipass = chkIMMultipass.Checked;
			// Stored as 1 or 0 rather than as a bool, and loading treats only 1 as checked.
			Pst.IM_RandomizeSamples = (chkIMRandomizeSamples.Checked == true) ? 1 : 0;
			Pst.IM_CheckSampleVisibility = chkIMCheckSampleVisibility.Checked;
			Pst.IM_ShowCalcPhase = chkIMShowCalcPhase.Checked;
			Pst.IM_ShowDirectLight = chkIMShowDirectLight.Checked;
			Pst.IM_ShowSamples = chkIMShowSamples.Checked;
			// No control on this form sets IM_Mode or LC_Mode further down, and both are saved as
			// 0.
			Pst.IM_Mode = 0;

			Pst.LC_SubDivs = System.Convert.ToInt32(spLCSubDivs.Value);
			Pst.LC_SampleSize = (float)spLCSampleSize.Value;
			Pst.LC_FilterType = cboLCFilter.SelectedIndex;
            Pst.LC_FilterSamples = System.Convert.ToInt32(spLCInterpSamples.Value);
			Pst.LC_FilterSize = (float)spLCFilterSize.Value;
			Pst.LC_PreFilter = chkLCPreFilter.Checked;
            Pst.LC_PreFilterSamples = System.Convert.ToInt32(spLCPreFilter.Value);
            Pst.LC_Depth = System.Convert.ToInt32(spLCDepth.Value);
            Pst.LC_ShowCalcPhase = chkLCShowCalcPhase.Checked;
			Pst.LC_StoreDirectLight = chkLCShowDirectLight.Checked;
			Pst.LC_WorldScale = chkLCWorldScale.Checked;
			Pst.LC_Mode = 0;
			Pst.LC_UseForGlossyRays = chkLCUseLightCacheForGlossyRays.Checked;
			Pst.LC_AdaptiveSampling = chkLCAdaptiveTracing.Checked;
            Pst.LC_NumPasses = System.Convert.ToInt32(spLCNumberOfPasses.Value);

            Pst.OS_ImageSize1 = System.Convert.ToInt32(spnOsImageSize1.Value);

            Pst.OS_ImageSize2 = System.Convert.ToInt32(spnOsImageSize2.Value);

			// All sampler fields are saved whatever IS_Type is, which matches the load side.
			Pst.IS_Type = cboISType.SelectedIndex;

            Pst.IS_FixedSubdivs = System.Convert.ToInt32(spISFixedSubdivs.Value);

            Pst.IS_DMCMinSubdivs = System.Convert.ToInt32(spISDMCMinSubdivs.Value);

            Pst.IS_DMCMaxSubdivs = System.Convert.ToInt32(spISDMCMaxSubdivs.Value);

			Pst.IS_DMCThreshold = (float)spISDMCThreshold.Value;

            Pst.IS_SDMinRate = System.Convert.ToInt32(spISSDMinRate.Value);

            Pst.IS_SDMaxRate = System.Convert.ToInt32(spISSDMaxRate.Value);

			Pst.IS_SDJitter = chkISSDJitter.Checked;

			Pst.IS_SDThreshold = (float)spISSDThreshold.Value;

			Pst.IS_SDEdges = chkISSDEdges.Checked;
			Pst.IS_SDNormals = chkISSDNormals.Checked;
			Pst.IS_SDNormalThreshold = (float)spISSDNormalThreshold.Value;

			// The image sizes are written a second time, this time as floats from the same two
			// spinners.
			Pst.OSIMageSize1 = (float)spnOsImageSize1.Value;
			Pst.OSImageSize2 = (float)spnOsImageSize2.Value;
			// LightDirection is fixed at 1 whatever Direction any light holds. After this, an
			// empty fileName sends the preset to SaveLastSettingsBinary, and any other string,
			// null included, sends it to SaveSettingsBinary. The string itself is passed to
			// neither call.
			Pst.LightDirection = 1;

            // If needed, saves the settings in file to be loaded later
            if (fileName == "")
            {
                // Saves it as the last setup
                EvveTor.SettingsManager.SaveLastSettingsBinary(Pst);
            }
            else
            {
                // Saves it to a preset
                EvveTor.SettingsManager.SaveSettingsBinary(Pst);
            }
		}

		#endregion

		/// <summary>
		/// Applies an irradiance quality level. Index 0 unlocks the rate, threshold and
		/// interpolation-frame spinners and keeps their values, while 1 to 5 lock them and write
		/// fixed values. Any other index, such as -1 when nothing is selected, changes nothing.
		/// </summary>
		private void cboCurrentPreset_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// These locals feed only the rate spinners and spIMInterpFrames, which is 2 at every level.
			int mnrt1 = -4;
			// Worked values per level: 1 gives min -4 and max -3, 2 gives -3 and -2, 3 gives -3
			// and -1, 4 gives -3 and 0, and 5 gives -3 and 1. From level 2 on, the minimum stays
			// at -3 and only the maximum rises.
			int mxrt1 = -3;
			int interpFrames = 2;
			int mxrt2 = -2;
			int mxrt3 = -1;
			int mnrt2 = 0;
			int mxrt4 = 1;

			switch (cboCurrentPreset.SelectedIndex)
			{
				case 0:
					// Level 0 only unlocks the spinners, so they keep whatever values the
					// previously chosen level or a load wrote.
					spIMMinRate.Enabled = true;
					spIMMaxRate.Enabled = true;
					spIMColorThresh.Enabled = true;
					spIMNormalThresh.Enabled = true;
					spIMDistanceThresh.Enabled = true;
					spIMInterpFrames.Enabled = true;
					break;
				case 1:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					// The values are written after the spinners are disabled, because code can
					// still assign Value to a disabled control even though the user can no longer
					// edit it.
					spIMMinRate.Value = mnrt1;
					spIMMaxRate.Value = mxrt1;
					// Levels 1 to 3 share the color, normal and distance thresholds 0.4, 0.3 and
					// 0.1. Level 4 uses 0.3, 0.1 and 0.1, and level 5 uses 0.2, 0.1 and 0.3.
					spIMColorThresh.Value = System.Convert.ToDecimal(0.4);
					spIMNormalThresh.Value = System.Convert.ToDecimal(0.3);
					spIMDistanceThresh.Value = System.Convert.ToDecimal(0.1);
					spIMInterpFrames.Value = interpFrames;
					break;
				case 2:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					spIMMinRate.Value = mxrt1;
					spIMMaxRate.Value = System.Convert.ToDecimal(mxrt2);
					spIMColorThresh.Value = System.Convert.ToDecimal(0.4);
					spIMNormalThresh.Value = System.Convert.ToDecimal(0.3);
					spIMDistanceThresh.Value = System.Convert.ToDecimal(0.1);
					spIMInterpFrames.Value = interpFrames;
					break;
				case 3:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					spIMMinRate.Value = mxrt1;
					spIMMaxRate.Value = mxrt3;
					spIMColorThresh.Value = System.Convert.ToDecimal(0.4);
					spIMNormalThresh.Value = System.Convert.ToDecimal(0.3);
					spIMDistanceThresh.Value = System.Convert.ToDecimal(0.1);
					spIMInterpFrames.Value = interpFrames;
					break;
				case 4:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					spIMMinRate.Value = mxrt1;
					spIMMaxRate.Value = mnrt2;
					spIMColorThresh.Value = System.Convert.ToDecimal(0.3);
					spIMNormalThresh.Value = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = System.Convert.ToDecimal(0.1);
					spIMInterpFrames.Value = interpFrames;
					break;
				case 5:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					spIMMinRate.Value = mxrt1;
					spIMMaxRate.Value = mxrt4;
					spIMColorThresh.Value = System.Convert.ToDecimal(0.2);
					spIMNormalThresh.Value = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = System.Convert.ToDecimal(0.3);
					spIMInterpFrames.Value = interpFrames;
					break;
			}
		}

		private void chkGSMatReflectRefract_CheckedChanged(object sender, System.EventArgs e)
		{
			// The max-depth box and spinner are usable only while reflection/refraction is
			// checked. When disabled they keep their values, and those values are still saved.
			chkGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
			spGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
		}

		private void chkGSMatMaps_CheckedChanged(object sender, System.EventArgs e)
		{
			// This applies the same rule, keyed on chkGSMatReflectRefract and not on chkGSMatMaps.
			// Toggling the maps box therefore only re-applies the reflection/refraction state.
			chkGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
			spGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
		}

		private void chkGSMatFilterMaps_CheckedChanged(object sender, System.EventArgs e)
		{
			// The GI filter-maps box is usable only while map filtering is checked, and its own
			// Checked value is left as it is.
			chkGSMatFilterMapsForGI.Enabled = chkGSMatFilterMaps.Checked;
		}

		private void chkLIGHTEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			// A SelectedIndex of -1 means no light is selected, and the handler then does nothing,
			// so the edit stays only in the control. The selected index is used directly as the
			// position in rSettings.Lights, so the list items must stay in the same order as that
			// collection.
			int ndLight = cboLightList.SelectedIndex;

			if (ndLight > -1)
			{
				rSettings.Lights[ndLight].Enabled = chkLIGHTEnabled.Checked;
			}
		}

		private void chkLIGHTInvisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// This is the same guard as the Enabled handler. Each light handler below writes one
			// property of the selected light as soon as its control changes, with no separate
			// apply step.
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].Invisible = chkLIGHTInvisible.Checked;
			}
		}

		private void chkLIGHTNoDecay_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].NoDecay = chkLIGHTNoDecay.Checked;
			}
		}

		private void chkLIGHTDoubleSided_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].DoubleSided = chkLIGHTDoubleSided.Checked;
			}
		}

		private void chkLIGHTLightPortal_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].LightPortal = chkLIGHTLightPortal.Checked;
			}
		}

		private void chkLIGHTShadows_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].Shadow = chkLIGHTShadows.Checked;
			}
		}

		private void spnLIGHTSubDivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				// Subdivision counts go through Convert.ToInt32, so a fractional spinner value is
				// rounded, with ties going to even.
				rSettings.Lights[cboLightList.SelectedIndex].Subdivs = System.Convert.ToInt32(spnLIGHTSubDivs.Value);
			}
		}

		private void spnLIGHTShadowBias_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				// Bias, threshold, intensity and size values are narrowed from decimal to float
				// when they are stored on the light.
				rSettings.Lights[cboLightList.SelectedIndex].ShadowBias = (float)spnLIGHTShadowBias.Value;
			}
		}

		private void spnLIGHTPhotonSubdivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].PhotonSubdivs = System.Convert.ToInt32(spnLIGHTPhotonSubdivs.Value);
			}
		}

		private void spnLIGHTCausticSubdivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].CausticSubdivs = System.Convert.ToInt32(spnLIGHTCausticSubdivs.Value);
			}
		}

		private void spnLIGHTCutOffThreshold_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].CutOffThreshold = (float)spnLIGHTCutOffThreshold.Value;
			}
		}

		private void spnLIGHTIntensity_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].Intensity = (float)spnLIGHTIntensity.Value;
			}
		}

		private void spnLIGHTUSize_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				rSettings.Lights[cboLightList.SelectedIndex].USize = (float)spnLIGHTUSize.Value;
			}
		}

		private void spnLIGHTVSize_EditValueChanged(object sender, System.EventArgs e)
		{

		}

		private void spnLIGHTVSize_EditValueChanged_1(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				// This handler writes VSize, narrowed to float, to the selected light.
				rSettings.Lights[cboLightList.SelectedIndex].VSize = (float)spnLIGHTVSize.Value;
			}
		}

		/// <summary>
		/// CheckedChanged fires both for the radio button being cleared and for the one being
		/// chosen, so the Checked test lets only the newly chosen direction write. The direction
		/// codes are down 1, up 2, left 3, right 4, front 5 and back 6.
		/// </summary>
		private void optLIGHTDown_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTDown.Checked==true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 1;
			}
		}

		private void optLIGHTLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTLeft.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 3;
			}
		}

		private void optLIGHTUp_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTUp.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 2;
			}
		}

		private void optLIGHTRight_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTRight.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 4;
			}
		}

		private void opLIGHTFront_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTFront.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 5;
			}
		}

		private void optLIGHTBack_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTBack.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 6;
			}
		}

		/// <summary>
		/// Light type codes: rectangle stores 2 and omni stores 0. No handler here writes 1, and
		/// the same Checked test keeps the deselected option from overwriting the type.
		/// </summary>
		private void opRect_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (opRect.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].type = 2;
			}
		}

		private void optOmni_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optOmni.Checked == true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].type = 0;
			}
		}

		private void spCMDarkMultiplier_EditValueChanged(object sender, System.EventArgs e)
		{

		}
	}
}
