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
		/// Loads a preset and writes every stored field into its control, one tab group at a time.
		/// </summary>
		private void loadPreset_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Loads an existing preset file
			EvveTor.Preset Pst = EvveTor.SettingsManager.LoadSettingsBinary();

			loadPreset.Text = Pst.PresetName;

			// FromArgb with three components gives an opaque color and throws ArgumentException if
			// a component is outside 0 to 255. Saving writes the byte components, so presets from
			// SavePresetFile stay in range.
			System.Drawing.Color Esbkclr = System.Drawing.Color.FromArgb(Pst.ES_BGColorR, Pst.ES_BGColorG, Pst.ES_BGColorB);
			clrESBackColor.Color = Esbkclr;
			System.Drawing.Color Esrfclr = System.Drawing.Color.FromArgb(Pst.ES_ReflectColorR, Pst.ES_ReflectColorG, Pst.ES_ReflectColorB);
			clrESReflectionColor.Color = Esrfclr;
			System.Drawing.Color Esrrclr = System.Drawing.Color.FromArgb(Pst.ES_RefractColorR, Pst.ES_RefractColorG, Pst.ES_RefractColorB);
			clrESRefractionColor.Color = Esrrclr;
			System.Drawing.Color Esgiclr = System.Drawing.Color.FromArgb(Pst.ES_GIColorR, Pst.ES_GIColorG, Pst.ES_GIColorB);
			clrESGIColor.Color = Esgiclr;

			// Float fields come back through Convert.ToDecimal, which keeps at most seven
			// significant digits. A stored 0.1f therefore loads as 0.1 rather than its longer
			// binary expansion.
			System.Decimal esbm = System.Convert.ToDecimal(Pst.ES_BGTexMultiplier);
			spESBackTexMultiplier.Value = esbm;
			System.Decimal esrm = System.Convert.ToDecimal(Pst.ES_ReflectTexMultiplier);
			spESReflectionTexMultiplier.Value = esrm;
			System.Decimal esxm = System.Convert.ToDecimal(Pst.ES_RefractTexMultiplier);
			spESRefractionTexMultiplier.Value = esxm;
			System.Decimal esgm = System.Convert.ToDecimal(Pst.ES_GITexMultiplier);
			spESGIMultiplier.Value = esgm;

			chkGSGeoDisplacement.Checked = Pst.GS_Geo_Displacement;
			chkGSGeoFBFC.Checked = Pst.GS_Geo_ForceBackFaceCulling;
			chkGSLLights.Checked = Pst.GS_Lighting_Lights;
			chkGSLDefaultLights.Checked = Pst.GS_Lighting_DefaultLights;
			chkGSLHiddenLights.Checked = Pst.GS_Lighting_HiddenLights;
			chkGSLShadows.Checked = Pst.GS_Lighting_Shadows;
			chkGSLShowGIOnly.Checked = Pst.GS_Lighting_ShowGIOnly;
			chkGSMatReflectRefract.Checked = Pst.GS_Materials_ReflectionRefraction;
			chkGSMatMaxDepth.Checked = Pst.GS_Materials_MaxDepth;
			System.Decimal gsmmd = (System.Decimal)Pst.GS_Materials_MaxDepthValue;
			spGSMatMaxDepth.Value = gsmmd;
			chkGSMatMaps.Checked = Pst.GS_Materials_Maps;
			chkGSMatFilterMaps.Checked = Pst.GS_Materials_FilterMaps;
			System.Decimal gsmml = (System.Decimal)Pst.GS_Materials_MaxTrunspLevel;
			spGSMatMaxTransLevel.Value = gsmml;
			System.Decimal gsmco = System.Convert.ToDecimal(Pst.GS_Materials_TrunspCutOff);
			spGSMatTrunspCutOff.Value = gsmco;
			System.Decimal gsrtb = System.Convert.ToDecimal(Pst.GS_RayTracing_SecondaryRayBias);
			spGSRTSecondaryRayBias.Value = gsrtb;
			chkGSIIDontRenderFinalImage.Checked = Pst.GS_IndirectIllumination_DontRenderFinalImage;

			// Combo choices are stored by position, not by text. Reordering or inserting items in
			// cboCMType, the GI engine, irradiance, light cache or sampler lists changes what
			// existing presets select.
			cboCMType.SelectedIndex = Pst.CM_Type;
			System.Decimal cmdm = System.Convert.ToDecimal(Pst.CM_DarkMultiplier);
			spCMDarkMultiplier.Value = cmdm;
			System.Decimal cmbm = System.Convert.ToDecimal(Pst.CM_BrightMultiplier);
			spCMBrightMultiplier.Value = cmbm;
			System.Decimal cmgma = System.Convert.ToDecimal(Pst.CM_Gama);
			spCMGama.Value = cmgma;
			System.Decimal cmcl = System.Convert.ToDecimal(Pst.CM_ClampLevel);
			spCMClampLevel.Value = cmcl;
			chkCMSubPixelMapping.Checked = Pst.CM_SubPixelMapping;
			chkCMClampOutput.Checked = Pst.CM_ClampOutput;
			chkCMAdaptationOnly.Checked = Pst.CM_AdaptationOnly;

			chkGIOn.Checked = Pst.GI_On;
			chkGIReflective.Checked = Pst.GI_ReflectCaustics;
			chkGIRefractive.Checked = Pst.GI_RefractCaustics;
			System.Decimal gisat = System.Convert.ToDecimal(Pst.GI_Saturation);
			spGISaturation.Value = gisat;
			System.Decimal gicon = System.Convert.ToDecimal(Pst.GI_Contrast);
			spGIContrast.Value = gicon;
			System.Decimal gicob = System.Convert.ToDecimal(Pst.GI_ContrastBase);
			spGIContrastBase.Value = gicob;
			System.Decimal gipm = System.Convert.ToDecimal(Pst.GI_PrimaryMultiplier);
			spGIPrimaryMultiplier.Value = gipm;
			System.Decimal gism = System.Convert.ToDecimal(Pst.GI_SecondaryMultiplier);
			spGISecondaryMultiplier.Value = gism;
			cboGIPrimaryEngine.SelectedIndex = Pst.GI_PrimaryEngine;
			cboGISecondaryEngine.SelectedIndex = Pst.GI_SecondaryEngine;

			cboCurrentPreset.SelectedIndex = Pst.IM_CurrentPreset;
			System.Decimal imrmn = System.Convert.ToDecimal(Pst.IM_MinRate);
			spIMMinRate.Value = imrmn;
			System.Decimal imrmx = System.Convert.ToDecimal(Pst.IM_MaxRate);
			spIMMaxRate.Value = imrmx;
			System.Decimal imsd = System.Convert.ToDecimal(Pst.IM_SubDivs);
			spIMHasphSubDivs.Value = imsd;
			System.Decimal iminsa = System.Convert.ToDecimal(Pst.IM_InterpSamples);
			spIMInterpSamples.Value = iminsa;
			System.Decimal iminsf = System.Convert.ToDecimal(Pst.IM_InterpFrames);
			spIMInterpFrames.Value = iminsf;
			System.Decimal imclt = System.Convert.ToDecimal(Pst.IM_ColorThreshold);
			spIMColorThresh.Value = imclt;
			System.Decimal imnrt = System.Convert.ToDecimal(Pst.IM_NormalThreshold);
			spIMNormalThresh.Value = imnrt;
			System.Decimal imdt = System.Convert.ToDecimal(Pst.IM_DistanceThreshold);
			spIMDistanceThresh.Value = imdt;
			chkIMDEOn.Checked = Pst.IM_DetailEnhancement;
			System.Decimal imder = System.Convert.ToDecimal(Pst.IM_DetailRadius);
			spIMDERadius.Value = imder;
			System.Decimal imdesm = System.Convert.ToDecimal(Pst.IM_DetailSubdivsMulti);
			spIMDESubdivs.Value = imdesm;
			cboIMScale.SelectedIndex = Pst.IM_DetailScale;
			cboIMInterpolationType.SelectedIndex = Pst.IM_InterpolationMode;
			cboIMSampleLookup.SelectedIndex = Pst.IM_LookupMode;
			chkIMMultipass.Checked = Pst.IM_Multipass;
			// IM_RandomizeSamples is an int. Only 1 checks the box and any other value clears it;
			// saving writes back 1 or 0.
			chkIMRandomizeSamples.Checked = (Pst.IM_RandomizeSamples == 1);
			chkIMCheckSampleVisibility.Checked = Pst.IM_CheckSampleVisibility;
			chkIMShowCalcPhase.Checked = Pst.IM_ShowCalcPhase;
			chkIMShowDirectLight.Checked = Pst.IM_ShowDirectLight;
			// Show-samples is always cleared on load, even though saving writes IM_ShowSamples.
			chkIMShowSamples.Checked = false;

			System.Decimal lcsd = System.Convert.ToDecimal(Pst.LC_Depth);
			spLCDepth.Value = lcsd;
			System.Decimal lcsf = System.Convert.ToDecimal(Pst.LC_FilterSamples);
			spLCInterpSamples.Value = lcsf;
			System.Decimal lcsfs = System.Convert.ToDecimal(Pst.LC_FilterSize);
			spLCFilterSize.Value = lcsfs;
			cboLCFilter.SelectedIndex = Pst.LC_FilterType;
			System.Decimal lcss = System.Convert.ToDecimal(Pst.LC_SampleSize);
			spLCSampleSize.Value = lcss;
			System.Decimal lcspd = System.Convert.ToDecimal(Pst.LC_PreFilterSamples);
			spLCPreFilter.Value = lcspd;
			System.Decimal lcsample = System.Convert.ToDecimal(Pst.LC_SubDivs);
			spLCSubDivs.Value = lcsample;
			System.Decimal lcnps = System.Convert.ToDecimal(Pst.LC_NumPasses);
			spLCNumberOfPasses.Value = lcnps;
			chkLCPreFilter.Checked = Pst.LC_PreFilter;
			chkLCShowCalcPhase.Checked = Pst.LC_ShowCalcPhase;
			chkLCShowDirectLight.Checked = Pst.LC_StoreDirectLight;
			chkLCWorldScale.Checked = Pst.LC_WorldScale;
			chkLCUseLightCacheForGlossyRays.Checked = Pst.LC_UseForGlossyRays;
			chkLCAdaptiveTracing.Checked = Pst.LC_AdaptiveSampling;

			// Loading reads only OS_ImageSize1 and OS_ImageSize2. The float copies written on save
			// are not read here.
			System.Decimal osis1 = (System.Decimal)Pst.OS_ImageSize1;
			spnOsImageSize1.Value = osis1;

			System.Decimal osis2 = (System.Decimal)Pst.OS_ImageSize2;
			spnOsImageSize2.Value = osis2;

			cboISType.SelectedIndex = Pst.IS_Type;

			System.Decimal tisfd = System.Convert.ToDecimal(Pst.IS_FixedSubdivs);
			spISFixedSubdivs.Value = tisfd;

			System.Decimal isdmnd = System.Convert.ToDecimal(Pst.IS_DMCMaxSubdivs);
			spISDMCMaxSubdivs.Value = isdmnd;

			System.Decimal isdcmnd = System.Convert.ToDecimal(Pst.IS_DMCMinSubdivs);
			spISDMCMinSubdivs.Value = isdcmnd;

			System.Decimal isdthd = System.Convert.ToDecimal(Pst.IS_DMCThreshold);
			spISDMCThreshold.Value = isdthd;

			System.Decimal isdMn = System.Convert.ToDecimal(Pst.IS_SDMinRate);
			spISSDMinRate.Value = isdMn;

			System.Decimal isdMx = System.Convert.ToDecimal(Pst.IS_SDMaxRate);
			spISSDMaxRate.Value = isdMx;

			chkISSDJitter.Checked = System.Convert.ToBoolean(Pst.IS_SDJitter);

			System.Decimal isdth = System.Convert.ToDecimal(Pst.IS_SDThreshold);
			spISSDThreshold.Value = isdth;

			chkISSDEdges.Checked = System.Convert.ToBoolean(Pst.IS_SDEdges);
			chkISSDNormals.Checked = System.Convert.ToBoolean(Pst.IS_SDNormals);
			System.Decimal isdnth = System.Convert.ToDecimal(Pst.IS_SDNormalThreshold);
			spISSDNormalThreshold.Value = isdnth;

		}

		/// <summary>
		/// Only whether fileName is empty matters: "" saves the form as the last-used setup, and
		/// any other value, null included, goes through SaveSettingsBinary, which is not given the
		/// name. Every field is read from the controls at call time, so a quality level picked in
		/// cboCurrentPreset reaches the preset only through the values it wrote into the irradiance
		/// spinners.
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
            System.Decimal gsmmd = spGSMatMaxDepth.Value;
            // Convert.ToInt32 rounds the spinner value to the nearest integer, with ties going to
            // even: 2.5 saves as 2 and 3.5 saves as 4.
            Pst.GS_Materials_MaxDepthValue = System.Convert.ToInt32(gsmmd);
			Pst.GS_Materials_MaxDepth = chkGSMatMaxDepth.Checked;
			Pst.GS_Materials_Maps = chkGSMatMaps.Checked;
			Pst.GS_Materials_FilterMaps = chkGSMatFilterMaps.Checked;
            System.Decimal gsmltv = spGSMatMaxTransLevel.Value;
            Pst.GS_Materials_MaxTrunspLevel = System.Convert.ToInt32(gsmltv);
            System.Decimal gsmco = spGSMatTrunspCutOff.Value;
            // The decimal-to-float cast keeps about seven significant digits. Loading converts
            // back under the same limit, so a two-decimal value round-trips unchanged.
            Pst.GS_Materials_TrunspCutOff = (float)gsmco;

            System.Decimal gsrtb = spGSRTSecondaryRayBias.Value;
            Pst.GS_RayTracing_SecondaryRayBias = (float)gsrtb;

			Pst.GS_IndirectIllumination_DontRenderFinalImage = chkGSIIDontRenderFinalImage.Checked;

			// Only red, green and blue are kept. Alpha is dropped, and loading rebuilds each color
			// as opaque.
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

			System.Decimal esbm = spESBackTexMultiplier.Value;
			Pst.ES_BGTexMultiplier = (float)esbm;
			System.Decimal esrm = spESReflectionTexMultiplier.Value;
			Pst.ES_ReflectTexMultiplier = (float)esrm;
			System.Decimal esxm = spESRefractionTexMultiplier.Value;
			Pst.ES_RefractTexMultiplier = (float)esxm;
			System.Decimal esgm = spESGIMultiplier.Value;
			Pst.ES_GITexMultiplier = (float)esgm;

			Pst.CM_Type = cboCMType.SelectedIndex;
			System.Decimal cmdm = spCMDarkMultiplier.Value;
			Pst.CM_DarkMultiplier = (float)cmdm;
			System.Decimal cmbm = spCMBrightMultiplier.Value;
			Pst.CM_BrightMultiplier = (float)cmbm;
			System.Decimal cmgma = spCMGama.Value;
			Pst.CM_Gama = (float)cmgma;
			System.Decimal cmcl = spCMClampLevel.Value;
			Pst.CM_ClampLevel = (float)cmcl;
			Pst.CM_SubPixelMapping = chkCMSubPixelMapping.Checked;
			Pst.CM_ClampOutput = chkCMClampOutput.Checked;
			Pst.CM_AdaptationOnly = chkCMAdaptationOnly.Checked;

			Pst.GI_On = chkGIOn.Checked;
			Pst.GI_ReflectCaustics = chkGIReflective.Checked;
			Pst.GI_RefractCaustics = chkGIRefractive.Checked;
			System.Decimal gisat = spGISaturation.Value;
			Pst.GI_Saturation = (float)gisat;
			System.Decimal gicon = spGIContrast.Value;
			Pst.GI_Contrast = (float)gicon;
			System.Decimal gicob = spGIContrastBase.Value;
			Pst.GI_ContrastBase = (float)gicob;
			System.Decimal gipm = spGIPrimaryMultiplier.Value;
			Pst.GI_PrimaryMultiplier = (float)gipm;
			System.Decimal gism = spGISecondaryMultiplier.Value;
			Pst.GI_SecondaryMultiplier = (float)gism;

			Pst.GI_PrimaryEngine = cboGIPrimaryEngine.SelectedIndex;
			Pst.GI_SecondaryEngine = cboGISecondaryEngine.SelectedIndex;

			// The quality level is stored by its combo position. Loading selects it again before it
			// fills the irradiance spinners, so they keep the stored values.
			Pst.IM_CurrentPreset = cboCurrentPreset.SelectedIndex;
            System.Decimal imrmn = spIMMinRate.Value;
            Pst.IM_MinRate = System.Convert.ToInt32(imrmn);
            System.Decimal imrmx = spIMMaxRate.Value;
			Pst.IM_MaxRate = System.Convert.ToInt32(imrmx);
            System.Decimal isd = spIMHasphSubDivs.Value;
			Pst.IM_SubDivs = System.Convert.ToInt32(isd);
            System.Decimal iminsa = spIMInterpSamples.Value;
			Pst.IM_InterpSamples = System.Convert.ToInt32(iminsa);
            System.Decimal iminsf = spIMInterpFrames.Value;
			Pst.IM_InterpFrames = System.Convert.ToInt32(iminsf);
            System.Decimal imclt = spIMColorThresh.Value;
			Pst.IM_ColorThreshold = (float)imclt;
			System.Decimal imnrt = spIMNormalThresh.Value;
			Pst.IM_NormalThreshold = (float)imnrt;
			System.Decimal imdt = spIMDistanceThresh.Value;
			Pst.IM_DistanceThreshold = (float)imdt;
			Pst.IM_DetailEnhancement = chkIMDEOn.Checked;
			System.Decimal imder = spIMDERadius.Value;
			Pst.IM_DetailRadius = (float)imder;
			System.Decimal imdesm = spIMDESubdivs.Value;
			Pst.IM_DetailSubdivsMulti = (float)imdesm;
			Pst.IM_DetailScale = cboIMScale.SelectedIndex;
			Pst.IM_InterpolationMode = cboIMInterpolationType.SelectedIndex;
			Pst.IM_LookupMode = cboIMSampleLookup.SelectedIndex;
			Pst.IM_Multipass = chkIMMultipass.Checked;
			Pst.IM_RandomizeSamples = (chkIMRandomizeSamples.Checked == true) ? 1 : 0;
			Pst.IM_CheckSampleVisibility = chkIMCheckSampleVisibility.Checked;
			Pst.IM_ShowCalcPhase = chkIMShowCalcPhase.Checked;
			Pst.IM_ShowDirectLight = chkIMShowDirectLight.Checked;
			Pst.IM_ShowSamples = chkIMShowSamples.Checked;
			// IM_Mode, and LC_Mode below, are always saved as 0, whatever the form shows.
			Pst.IM_Mode = 0;

			System.Decimal lcsample = spLCSubDivs.Value;
			Pst.LC_SubDivs = System.Convert.ToInt32(lcsample);
			System.Decimal lcss = spLCSampleSize.Value;
			Pst.LC_SampleSize = (float)lcss;
			Pst.LC_FilterType = cboLCFilter.SelectedIndex;
            System.Decimal lcsf = spLCInterpSamples.Value;
            Pst.LC_FilterSamples = System.Convert.ToInt32(lcsf);
            System.Decimal lcsfs = spLCFilterSize.Value;
			Pst.LC_FilterSize = (float)lcsfs;
			Pst.LC_PreFilter = chkLCPreFilter.Checked;
            System.Decimal lcspd = spLCPreFilter.Value;
            Pst.LC_PreFilterSamples = System.Convert.ToInt32(lcspd);
            System.Decimal lcsd = spLCDepth.Value;
            Pst.LC_Depth = System.Convert.ToInt32(lcsd);
            Pst.LC_ShowCalcPhase = chkLCShowCalcPhase.Checked;
			Pst.LC_StoreDirectLight = chkLCShowDirectLight.Checked;
			Pst.LC_WorldScale = chkLCWorldScale.Checked;
			Pst.LC_Mode = 0;
			Pst.LC_UseForGlossyRays = chkLCUseLightCacheForGlossyRays.Checked;
			Pst.LC_AdaptiveSampling = chkLCAdaptiveTracing.Checked;
            System.Decimal lcnps = spLCNumberOfPasses.Value;
            Pst.LC_NumPasses = System.Convert.ToInt32(lcnps);

            System.Decimal osis1 = spnOsImageSize1.Value;
            Pst.OS_ImageSize1 = System.Convert.ToInt32(osis1);

            System.Decimal osis2 = spnOsImageSize2.Value;
            Pst.OS_ImageSize2 = System.Convert.ToInt32(osis2);

			Pst.IS_Type = cboISType.SelectedIndex;

            System.Decimal isfd = spISFixedSubdivs.Value;
            Pst.IS_FixedSubdivs = System.Convert.ToInt32(isfd);

            System.Decimal isdcmxd = spISDMCMinSubdivs.Value;
            Pst.IS_DMCMinSubdivs = System.Convert.ToInt32(isdcmxd);

            System.Decimal isdmxd = spISDMCMaxSubdivs.Value;
            Pst.IS_DMCMaxSubdivs = System.Convert.ToInt32(isdmxd);

			System.Decimal isdth = spISDMCThreshold.Value;
			Pst.IS_DMCThreshold = (float)isdth;

            System.Decimal isdMn = spISSDMinRate.Value;
            Pst.IS_SDMinRate = System.Convert.ToInt32(isdMn);

            System.Decimal isdMx = spISSDMaxRate.Value;
            Pst.IS_SDMaxRate = System.Convert.ToInt32(isdMx);

			Pst.IS_SDJitter = chkISSDJitter.Checked;

			System.Decimal isdt = spISSDThreshold.Value;
			Pst.IS_SDThreshold = (float)isdt;

			Pst.IS_SDEdges = chkISSDEdges.Checked;
			Pst.IS_SDNormals = chkISSDNormals.Checked;
			System.Decimal isdnth = spISSDNormalThreshold.Value;
			Pst.IS_SDNormalThreshold = (float)isdnth;

			// The same two spinners are written again as floats, so OSIMageSize1 and OSImageSize2
			// always match OS_ImageSize1 and OS_ImageSize2.
			System.Decimal osimg1 = spnOsImageSize1.Value;
			Pst.OSIMageSize1 = (float)osimg1;
			System.Decimal osimg2 = spnOsImageSize2.Value;
			Pst.OSImageSize2 = (float)osimg2;
			// LightDirection is always 1, the same code optLIGHTDown writes for a single light.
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

		private void cboCurrentPreset_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// These locals feed only the rate spinners and spIMInterpFrames; subds is the
			// interpolation frame count, which is 2 for every level.
			int mnrt1 = -4;
			int mxrt1 = -3;
			int subds = 2;
			int mxrt2 = -2;
			int mxrt3 = -1;
			int mnrt2 = 0;
			int mxrt4 = 1;

			// Index 0 leaves the six irradiance spinners editable and keeps their current values.
			// Indices 1 to 5 lock them and fill in fixed values. Any other index, -1 included,
			// changes nothing. Across the five levels the min rate is never above the max rate:
			// -4/-3, -3/-2, -3/-1, -3/0, -3/1.
			switch (cboCurrentPreset.SelectedIndex)
			{
				case 0:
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
					// Levels 1 to 3 share the color, normal and distance thresholds 0.4, 0.3 and
					// 0.1 and differ only in their rates.
					System.Decimal imrm5 = (System.Decimal)mnrt1;
					spIMMinRate.Value = imrm5;
					System.Decimal imrx2 = (System.Decimal)mxrt1;
					spIMMaxRate.Value = imrx2;
					System.Decimal imcoh = System.Convert.ToDecimal(0.4);
					spIMColorThresh.Value = imcoh;
					System.Decimal imnrt = System.Convert.ToDecimal(0.3);
					spIMNormalThresh.Value = imnrt;
					System.Decimal imdt = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = imdt;
					System.Decimal imif = (System.Decimal)subds;
					spIMInterpFrames.Value = imif;
					break;
				case 2:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					System.Decimal imrm1 = (System.Decimal)mxrt1;
					spIMMinRate.Value = imrm1;
					System.Decimal imcoc = System.Convert.ToDecimal(mxrt2);
					spIMMaxRate.Value = imcoc;
					System.Decimal imztd = System.Convert.ToDecimal(0.4);
					spIMColorThresh.Value = imztd;
					System.Decimal imijf = System.Convert.ToDecimal(0.3);
					spIMNormalThresh.Value = imijf;
					System.Decimal imio = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = imio;
					System.Decimal imrk5 = (System.Decimal)subds;
					spIMInterpFrames.Value = imrk5;
					break;
				case 3:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					System.Decimal imrm2 = (System.Decimal)mxrt1;
					spIMMinRate.Value = imrm2;
					System.Decimal imrmx = (System.Decimal)mxrt3;
					spIMMaxRate.Value = imrmx;
					System.Decimal imfm3 = System.Convert.ToDecimal(0.4);
					spIMColorThresh.Value = imfm3;
					System.Decimal imool = System.Convert.ToDecimal(0.3);
					spIMNormalThresh.Value = imool;
					System.Decimal imolr = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = imolr;
					System.Decimal imijk = (System.Decimal)subds;
					spIMInterpFrames.Value = imijk;
					break;
				case 4:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					System.Decimal imrm3 = (System.Decimal)mxrt1;
					spIMMinRate.Value = imrm3;
					System.Decimal imrm = (System.Decimal)mnrt2;
					spIMMaxRate.Value = imrm;
					// Level 4 keeps the min rate at -3, raises the max rate to 0, and lowers the
					// color and normal thresholds to 0.3 and 0.1.
					System.Decimal imdf9 = System.Convert.ToDecimal(0.3);
					spIMColorThresh.Value = imdf9;
					System.Decimal imcoh2 = System.Convert.ToDecimal(0.1);
					spIMNormalThresh.Value = imcoh2;
					System.Decimal imccdl = System.Convert.ToDecimal(0.1);
					spIMDistanceThresh.Value = imccdl;
					System.Decimal imkso = (System.Decimal)subds;
					spIMInterpFrames.Value = imkso;
					break;
				case 5:
					spIMMinRate.Enabled = false;
					spIMMaxRate.Enabled = false;
					spIMColorThresh.Enabled = false;
					spIMNormalThresh.Enabled = false;
					spIMDistanceThresh.Enabled = false;
					spIMInterpFrames.Enabled = false;
					System.Decimal imrmh = (System.Decimal)mxrt1;
					spIMMinRate.Value = imrmh;
					System.Decimal imrxn = (System.Decimal)mxrt4;
					spIMMaxRate.Value = imrxn;
					// Level 5 uses max rate 1 with thresholds 0.2, 0.1 and 0.3. Distance is the
					// only threshold that rises over level 4.
					System.Decimal imfmm = System.Convert.ToDecimal(0.2);
					spIMColorThresh.Value = imfmm;
					System.Decimal imool2 = System.Convert.ToDecimal(0.1);
					spIMNormalThresh.Value = imool2;
					System.Decimal imolr2 = System.Convert.ToDecimal(0.3);
					spIMDistanceThresh.Value = imolr2;
					System.Decimal imrk3 = (System.Decimal)subds;
					spIMInterpFrames.Value = imrk3;
					break;
			}
		}

		/// <summary>
		/// Runs on each toggle, so enabling follows the checkbox both ways.
		/// </summary>
		private void chkGSMatReflectRefract_CheckedChanged(object sender, System.EventArgs e)
		{
			// The max-depth checkbox and spinner can be used only while reflection/refraction is
			// on. Their values are saved whether enabled or not.
			chkGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
			spGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
		}

		private void chkGSMatMaps_CheckedChanged(object sender, System.EventArgs e)
		{
			chkGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
			spGSMatMaxDepth.Enabled = chkGSMatReflectRefract.Checked;
		}

		private void chkGSMatFilterMaps_CheckedChanged(object sender, System.EventArgs e)
		{
			// Filter-maps-for-GI can be changed only while filter maps is checked.
			chkGSMatFilterMapsForGI.Enabled = chkGSMatFilterMaps.Checked;
		}

		private void chkLIGHTEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			// The light at the list's position is changed directly, so cboLightList's items must
			// stay in the same order as rSettings.Lights. -1 means no light is selected, and then
			// nothing is written.
			int ndLight = cboLightList.SelectedIndex;

			if (ndLight > -1)
			{
				rSettings.Lights[ndLight].Enabled = chkLIGHTEnabled.Checked;
			}
		}

		private void chkLIGHTInvisible_CheckedChanged(object sender, System.EventArgs e)
		{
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

		/// <summary>
		/// The subdivision spinners are rounded to int, with ties going to even; the other light
		/// spinners are cast to float.
		/// </summary>
		private void spnLIGHTSubDivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nghbsb = spnLIGHTSubDivs.Value;
				rSettings.Lights[cboLightList.SelectedIndex].Subdivs = System.Convert.ToInt32(nghbsb);
			}
		}

		private void spnLIGHTShadowBias_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal lshshd = spnLIGHTShadowBias.Value;
				rSettings.Lights[cboLightList.SelectedIndex].ShadowBias = (float)lshshd;
			}
		}

		private void spnLIGHTPhotonSubdivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nlphdiv = spnLIGHTPhotonSubdivs.Value;
				rSettings.Lights[cboLightList.SelectedIndex].PhotonSubdivs = System.Convert.ToInt32(nlphdiv);
			}
		}

		private void spnLIGHTCausticSubdivs_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nlcaonsd = spnLIGHTCausticSubdivs.Value;
				rSettings.Lights[cboLightList.SelectedIndex].CausticSubdivs = System.Convert.ToInt32(nlcaonsd);
			}
		}

		private void spnLIGHTCutOffThreshold_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nlcutofdt = spnLIGHTCutOffThreshold.Value;
				rSettings.Lights[cboLightList.SelectedIndex].CutOffThreshold = (float)nlcutofdt;
			}
		}

		private void spnLIGHTIntensity_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nlightst = spnLIGHTIntensity.Value;
				rSettings.Lights[cboLightList.SelectedIndex].Intensity = (float)nlightst;
			}
		}

		private void spnLIGHTUSize_EditValueChanged(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nusez = spnLIGHTUSize.Value;
				rSettings.Lights[cboLightList.SelectedIndex].USize = (float)nusez;
			}
		}

		private void spnLIGHTVSize_EditValueChanged(object sender, System.EventArgs e)
		{

		}

		private void spnLIGHTVSize_EditValueChanged_1(object sender, System.EventArgs e)
		{
			if (cboLightList.SelectedIndex > -1)
			{
				System.Decimal nvsns = spnLIGHTVSize.Value;
				rSettings.Lights[cboLightList.SelectedIndex].VSize = (float)nvsns;
			}
		}

		/// <summary>
		/// CheckedChanged also fires when this option is cleared. The Checked test makes only
		/// selecting it write direction 1.
		/// </summary>
		private void optLIGHTDown_CheckedChanged(object sender, System.EventArgs e)
		{
			if ((cboLightList.SelectedIndex > -1) && (optLIGHTDown.Checked==true))
			{
				rSettings.Lights[cboLightList.SelectedIndex].Direction = 1;
			}
		}

		/// <summary>
		/// Only selecting this option writes direction 3; being cleared writes nothing.
		/// </summary>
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
