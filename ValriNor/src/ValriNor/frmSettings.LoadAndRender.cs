/*
 * Loads the render settings dialog from a last-used preset and a lights file, and writes the
 * edited values back when the render button is pressed. On load, one default light is built per
 * light slot, and this set is replaced as a whole by the lights read from lights.xml beside the
 * executable if that file holds the same number of lights. Then the dialog's controls are filled
 * from the preset returned by SettingsManager. The render button copies the controls into the
 * shared rSettings object, saves the preset and the lights, and closes the dialog with OK. The
 * light combo shows one entry of rSettings.Lights at a time, picked by its index, and the size
 * buttons set common output resolutions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using System.Xml;
using System.IO;
using System.Drawing.Drawing2D;
using EvveTor;

namespace ValriNor
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Fills the light list first and the preset controls after it, so the light combo and
        /// rSettings.Lights are ready before any control can raise a change event.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            // The loop is one-based so that the combo text starts at 1. Because Add appends, combo
            // item k and Lights[k] describe the same light only if Lights was empty before this
            // loop.
            for (Int32 i = 1; i <= rSettings.CountOfLights; i++)
            {
                TLight l = new TLight();
                l.Enabled = true;
                l.Invisible = true;
                l.NoDecay = false;
                l.DoubleSided = false;
                l.LightPortal = false;
                l.Shadow = true;
                l.Subdivs = 25;
                l.ShadowBias = 0.02f;
                l.PhotonSubdivs = 500;
                l.CausticSubdivs = 1000;
                l.CutOffThreshold = 0.005f;
                l.Intensity = 5;
                l.Direction = 1;
                // A type of 2 is what cboLightList_SelectedIndexChanged shows as the rectangle
                // option, so every default light opens as a rectangle.
                l.type = 2;
                l.USize = 300;
                l.VSize = 300;
                // The number is joined directly to the text, so i = 3 gives the item "3Rectangle
                // Light".
                cboLightList.Properties.Items.Add(i + "Rectangle Light");
                rSettings.Lights.Add(l);
            }

            // This must run after the defaults are added: loadLightSettings only accepts the file
            // when its light count equals Lights.Count. With an empty list, a file of 4 lights
            // would be compared against 0 and ignored.
            loadLightSettings();


            // Every control value set below comes from this preset object, not from rSettings.
            Preset preset = SettingsManager.LoadLastSettingsBinary();


            // fill the data of the combos from given preset file
            
            // Environment settings
            // Color.FromArgb with three components gives an opaque color. It throws
            // ArgumentException when a stored component lies outside 0 to 255.
            clrESBackColor.Color = Color.FromArgb(preset.ES_BGColorR, preset.ES_BGColorG, preset.ES_BGColorB);
            clrESReflectionColor.Color = Color.FromArgb(preset.ES_ReflectColorR, preset.ES_ReflectColorG, preset.ES_ReflectColorB);
            clrESRefractionColor.Color = Color.FromArgb(preset.ES_RefractColorR, preset.ES_RefractColorG, preset.ES_RefractColorB);
            clrESGIColor.Color = Color.FromArgb(preset.ES_GIColorR, preset.ES_GIColorG, preset.ES_GIColorB);
            // Spin edits hold decimal values, so each stored number goes through Convert.ToDecimal
            // before it is assigned.
            spESBackTexMultiplier.Value = Convert.ToDecimal(preset.ES_BGTexMultiplier);
            spESReflectionTexMultiplier.Value = Convert.ToDecimal(preset.ES_ReflectTexMultiplier);
            spESRefractionTexMultiplier.Value = Convert.ToDecimal(preset.ES_RefractTexMultiplier);
            spESGIMultiplier.Value = Convert.ToDecimal(preset.ES_GITexMultiplier);

            // GlobalSettings
            chkGSGeoDisplacement.Checked = preset.GS_Geo_Displacement;
            chkGSGeoFBFC.Checked = preset.GS_Geo_ForceBackFaceCulling;
            chkGSIIDontRenderFinalImage.Checked = preset.GS_IndirectIllumination_DontRenderFinalImage;
            chkGSLDefaultLights.Checked = preset.GS_Lighting_DefaultLights;
            chkGSLHiddenLights.Checked = preset.GS_Lighting_HiddenLights;
            chkGSLLights.Checked = preset.GS_Lighting_Lights;
            chkGSLShadows.Checked = preset.GS_Lighting_Shadows;
            chkGSLShowGIOnly.Checked = preset.GS_Lighting_ShowGIOnly;
            chkGSMatFilterMaps.Checked = preset.GS_Materials_FilterMaps;
            chkGSMatMaps.Checked = preset.GS_Materials_Maps;
            chkGSMatMaxDepth.Checked = preset.GS_Materials_MaxDepth;
            spGSMatMaxDepth.Value = Convert.ToDecimal(preset.GS_Materials_MaxDepthValue);
            spGSMatMaxTransLevel.Value = Convert.ToDecimal(preset.GS_Materials_MaxTrunspLevel);
            chkGSMatReflectRefract.Checked = preset.GS_Materials_ReflectionRefraction;
            spGSMatTrunspCutOff.Value = Convert.ToDecimal(preset.GS_Materials_TrunspCutOff);
            spGSRTSecondaryRayBias.Value = Convert.ToDecimal(preset.GS_RayTracing_SecondaryRayBias);

            // Color Mapping
            chkCMAdaptationOnly.Checked = preset.CM_AdaptationOnly;
            spCMBrightMultiplier.Value = Convert.ToDecimal(preset.CM_BrightMultiplier);
            spCMClampLevel.Value = Convert.ToDecimal(preset.CM_ClampLevel);
            chkCMClampOutput.Checked = preset.CM_ClampOutput;
            spCMDarkMultiplier.Value = Convert.ToDecimal(preset.CM_DarkMultiplier);
            spCMGama.Value = Convert.ToDecimal(preset.CM_Gama);
            chkCMSubPixelMapping.Checked = preset.CM_SubPixelMapping;
            // Combo choices are restored by position, so CM_Type must be a valid item index.
            // btnRender_Click writes SelectedIndex back the same way, which keeps the mapping
            // symmetric.
            cboCMType.SelectedIndex = preset.CM_Type;

            // GlobalIllumination
            spGIContrast.Value = Convert.ToDecimal(preset.GI_Contrast);
            spGIContrastBase.Value = Convert.ToDecimal(preset.GI_ContrastBase);
            chkGIOn.Checked = preset.GI_On;
            cboGIPrimaryEngine.SelectedIndex = preset.GI_PrimaryEngine;
            spGIPrimaryMultiplier.Value = Convert.ToDecimal(preset.GI_PrimaryMultiplier);
            chkGIReflective.Checked = preset.GI_ReflectCaustics;
            chkGIRefractive.Checked = preset.GI_RefractCaustics;
            spGISaturation.Value = Convert.ToDecimal(preset.GI_Saturation);
            cboGISecondaryEngine.SelectedIndex = preset.GI_SecondaryEngine;
            spGISecondaryMultiplier.Value = Convert.ToDecimal(preset.GI_SecondaryMultiplier);

            // Image Sampler
            chkIMCheckSampleVisibility.Checked = preset.IM_CheckSampleVisibility;
            // This combo is only set here. btnRender_Click does not copy its index back into
            // rSettings.
            cboCurrentPreset.SelectedIndex = preset.IM_CurrentPreset;
            spIMColorThresh.Value = Convert.ToDecimal(preset.IM_ColorThreshold);
            chkIMDEOn.Checked = preset.IM_DetailEnhancement;
            spIMDERadius.Value = Convert.ToDecimal(preset.IM_DetailRadius);
            spIMDESubdivs.Value = Convert.ToDecimal(preset.IM_DetailSubdivsMulti);
            spIMDistanceThresh.Value = Convert.ToDecimal(preset.IM_DistanceThreshold);
            spIMInterpFrames.Value = Convert.ToDecimal(preset.IM_InterpFrames);
            cboIMInterpolationType.SelectedIndex = preset.IM_InterpolationMode;
            spIMInterpSamples.Value = Convert.ToDecimal(preset.IM_InterpSamples);
            cboIMSampleLookup.SelectedIndex = preset.IM_LookupMode;
            spIMMinRate.Value = Convert.ToDecimal(preset.IM_MinRate);
            spIMMaxRate.Value = Convert.ToDecimal(preset.IM_MaxRate);
            chkIMMultipass.Checked = preset.IM_Multipass;
            spIMNormalThresh.Value = Convert.ToDecimal(preset.IM_NormalThreshold);
            // The preset keeps this flag as an integer and only 1 counts as checked, so a stored 2
            // would show as unchecked. btnRender_Click writes back 1 or 0.
            chkIMRandomizeSamples.Checked = preset.IM_RandomizeSamples == 1;
            spIMHasphSubDivs.Value = Convert.ToDecimal(preset.IM_SubDivs);
            chkIMShowCalcPhase.Checked = preset.IM_ShowCalcPhase;
            chkIMShowDirectLight.Checked = preset.IM_ShowDirectLight;
            // The box always starts unchecked, whatever the preset holds. btnRender_Click still
            // copies its state into rSettings.IM_ShowSamples.
            chkIMShowSamples.Checked = false;
            cboIMScale.SelectedIndex = preset.IM_DetailScale;

            // Light Cache

            chkLCAdaptiveTracing.Checked = preset.LC_AdaptiveSampling;
            spLCDepth.Value = Convert.ToDecimal(preset.LC_Depth);
            spLCInterpSamples.Value = Convert.ToDecimal(preset.LC_FilterSamples);
            spLCFilterSize.Value = Convert.ToDecimal(preset.LC_FilterSize);
            cboLCFilter.SelectedIndex = preset.LC_FilterType;
            chkLCPreFilter.Checked = preset.LC_PreFilter;
            spLCPreFilter.Value = Convert.ToDecimal(preset.LC_PreFilterSamples);
            spLCSampleSize.Value = Convert.ToDecimal(preset.LC_SampleSize);
            chkLCShowCalcPhase.Checked = preset.LC_ShowCalcPhase;
            chkLCShowDirectLight.Checked = preset.LC_StoreDirectLight;
            spLCSubDivs.Value = Convert.ToDecimal(preset.LC_SubDivs);
            chkLCUseLightCacheForGlossyRays.Checked = preset.LC_UseForGlossyRays;
            chkLCWorldScale.Checked = preset.LC_WorldScale;
            spLCNumberOfPasses.Value = Convert.ToDecimal(preset.LC_NumPasses);
        
            // Output settings
            spnOsImageSize1.Value = preset.OS_ImageSize1;
            spnOsImageSize2.Value = preset.OS_ImageSize2;

            cboISType.SelectedIndex = preset.IS_Type;
            spISFixedSubdivs.Value = Convert.ToDecimal(preset.IS_FixedSubdivs);
            spISDMCMaxSubdivs.Value = Convert.ToDecimal(preset.IS_DMCMaxSubdivs);
            spISDMCMinSubdivs.Value = Convert.ToDecimal(preset.IS_DMCMinSubdivs);
            spISDMCThreshold.Value = Convert.ToDecimal(preset.IS_DMCThreshold);
            spISSDMinRate.Value = Convert.ToDecimal(preset.IS_SDMinRate);
            spISSDMaxRate.Value = Convert.ToDecimal(preset.IS_SDMaxRate);
            // These three flags pass through Convert.ToBoolean rather than being assigned directly
            // as the other check boxes are.
            chkISSDJitter.Checked = Convert.ToBoolean(preset.IS_SDJitter);
            spISSDThreshold.Value = Convert.ToDecimal(preset.IS_SDThreshold);
            chkISSDEdges.Checked = Convert.ToBoolean(preset.IS_SDEdges);
            chkISSDNormals.Checked = Convert.ToBoolean(preset.IS_SDNormals);
            spISSDNormalThreshold.Value = Convert.ToDecimal(preset.IS_SDNormalThreshold);
        }
        /// <summary>
        /// Writes every light slot to lights.xml as hand-built XML. Each light has sixteen child
        /// elements in a fixed order that loadLightSettings reads back by position.
        /// </summary>
        private void saveLightSettings()
        {
            string strList;
            TLight l;
            // This is the same path that loadLightSettings reads, the folder that holds the
            // executable.
            string fName = Application.StartupPath + "\\lights.xml";

            strList = "";
            strList = strList + ("<lights>");
            int index = 0;
            // The if plus do-while acts as a plain while loop. With zero lights the file becomes
            // just "<lights></lights>".
            if (index < rSettings.CountOfLights)
            {
                do
                {
                    // Lights is read by index up to CountOfLights, so the list must hold at least
                    // that many entries.
                    l = rSettings.Lights[index];
                    strList = strList + ("<light>");
                    // Booleans format as "True" or "False", which Convert.ToBoolean parses back on
                    // load.
                    strList = strList + (string.Format("<Enabled>{0}</Enabled>", l.Enabled));
                    strList = strList + (string.Format("<Invisible>{0}</Invisible>", l.Invisible));
                    strList = strList + (string.Format("<NoDecay>{0}</NoDecay>", l.NoDecay));
                    strList = strList + (string.Format("<DoubleSided>{0}</DoubleSided>", l.DoubleSided));
                    strList = strList + (string.Format("<LightPortal>{0}</LightPortal>", l.LightPortal));
                    strList = strList + (string.Format("<Shadow>{0}</Shadow>", l.Shadow));
                    strList = strList + (string.Format("<Subdivs>{0}</Subdivs>", l.Subdivs));
                    // Floats are formatted with the current culture and parsed back with the
                    // current culture. A file therefore reads back correctly when both sides use
                    // the same decimal separator, e.g. "0.02" on both.
                    strList = strList + (string.Format("<ShadowBias>{0}</ShadowBias>", l.ShadowBias));
                    strList = strList + (string.Format("<PhotonSubdivs>{0}</PhotonSubdivs>", l.PhotonSubdivs));
                    strList = strList + (string.Format("<CausticSubdivs>{0}</CausticSubdivs>", l.CausticSubdivs));
                    strList = strList + (string.Format("<CutOffThreshold>{0}</CutOffThreshold>", l.CutOffThreshold));
                    // The element order is the contract with the loader. Direction is child 11 and
                    // Intensity is child 12 there, so reordering any line here needs the same
                    // change in loadLightSettings.
                    strList = strList + (string.Format("<Direction>{0}</Direction>", l.Direction));
                    strList = strList + (string.Format("<Intensity>{0}</Intensity>", l.Intensity));
                    strList = strList + (string.Format("<type>{0}</type>", l.type));
                    strList = strList + (string.Format("<USize>{0}</USize>", l.USize));
                    strList = strList + (string.Format("<VSize>{0}</VSize>", l.VSize));
                    strList = strList + ("</light>");
                    index = index + 1;
                } while (index < rSettings.CountOfLights);
            }
            strList = strList + ("</lights>");

            // The whole file is overwritten. Writing no whitespace or comments between elements
            // keeps the root's child count equal to the number of lights, which is the count the
            // loader compares.
            File.WriteAllText(fName, strList);

        }
        

        /// <summary>
        /// Replaces rSettings.Lights with the lights from lights.xml, but only when the file exists
        /// and its root has exactly as many child nodes as the list already holds. Otherwise the
        /// defaults built in frmSettings_Load stay unchanged.
        /// </summary>
        private void loadLightSettings()
        {
            TLight l;
            int i, lc;
            XmlDocument xDoc;
            XmlElement rootElem;
            XmlNode xNode;
            string fName = Application.StartupPath + "\\lights.xml";
            if (File.Exists(fName))
            {
                xDoc = new XmlDocument();
                // With no resolver, Load does not fetch DTDs or other external references named in
                // the file.
                xDoc.XmlResolver = null;
                // A malformed file throws XmlException here, out of the form's Load handler.
                xDoc.Load(fName);
                rootElem = xDoc.DocumentElement;
                // ChildNodes counts every node under the root, so a comment added by hand raises
                // the count and makes the file be ignored.
                lc = rootElem.ChildNodes.Count;
                // For example, 4 default lights and a file with 3 light elements leave all 4
                // defaults in place.
                if (rSettings.Lights.Count == lc)
                {
                    XmlNodeList xlist = xDoc.GetElementsByTagName("light");
                    // The list is rebuilt rather than updated in place, so light order follows the
                    // order of the file.
                    rSettings.Lights = new List<TLight>();
                    i = 0;
                    if (i < lc)
                    {
                        do
                        {
                            xNode = rootElem.ChildNodes.Item(i);
                            l = new TLight();
                            // Fields are read by child position, not by tag name. A light with
                            // fewer than sixteen children makes Item return null, and InnerText
                            // then throws NullReferenceException.
                            l.Enabled = Convert.ToBoolean(xNode.ChildNodes.Item(0).InnerText);
                            l.Invisible = Convert.ToBoolean(xNode.ChildNodes.Item(1).InnerText);
                            l.NoDecay = Convert.ToBoolean(xNode.ChildNodes.Item(2).InnerText);
                            l.DoubleSided = Convert.ToBoolean(xNode.ChildNodes.Item(3).InnerText);
                            l.LightPortal = Convert.ToBoolean(xNode.ChildNodes.Item(4).InnerText);
                            l.Shadow = Convert.ToBoolean(xNode.ChildNodes.Item(5).InnerText);
                            l.Subdivs = Convert.ToInt32(xNode.ChildNodes.Item(6).InnerText);
                            // Floats are parsed as decimal and then cast, e.g. "0.02" becomes
                            // 0.02m and then 0.02f. Text that is not a number throws
                            // FormatException.
                            l.ShadowBias = (float)Convert.ToDecimal(xNode.ChildNodes.Item(7).InnerText);
                            l.PhotonSubdivs = Convert.ToInt32(xNode.ChildNodes.Item(8).InnerText);
                            l.CausticSubdivs = Convert.ToInt32(xNode.ChildNodes.Item(9).InnerText);
                            l.CutOffThreshold = (float)Convert.ToDecimal(xNode.ChildNodes.Item(10).InnerText);
                            l.Direction = Convert.ToInt32(xNode.ChildNodes.Item(11).InnerText);
                            l.Intensity = (float)Convert.ToDecimal(xNode.ChildNodes.Item(12).InnerText);
                            l.type = Convert.ToInt32(xNode.ChildNodes.Item(13).InnerText);
                            l.USize = (float)Convert.ToDecimal(xNode.ChildNodes.Item(14).InnerText);
                            l.VSize = (float)Convert.ToDecimal(xNode.ChildNodes.Item(15).InnerText);
                            rSettings.Lights.Add(l);
                            i = i + 1;
                        } while (i < lc);
                    }
                }
            }
        }


        /// <summary>
        /// Copies every control back into rSettings, fixes a few values that the dialog does not
        /// expose, saves the preset and the lights, and closes the dialog with OK.
        /// </summary>
        private void btnRender_Click(object sender, EventArgs e)
        {
            // This is set before any conversion runs, so it stays true even if a later
            // Convert.ToInt16 throws.
            rSettings.DoRender = true;

            // Environment settings



            rSettings.ES_BGColorR = clrESBackColor.Color.R;
            rSettings.ES_BGColorG = clrESBackColor.Color.G;
            rSettings.ES_BGColorB = clrESBackColor.Color.B;
            rSettings.ES_ReflectColorR = clrESReflectionColor.Color.R;
            rSettings.ES_ReflectColorG = clrESReflectionColor.Color.G;
            rSettings.ES_ReflectColorB = clrESReflectionColor.Color.B;
            rSettings.ES_RefractColorR = clrESRefractionColor.Color.R;
            rSettings.ES_RefractColorG = clrESRefractionColor.Color.G;
            rSettings.ES_RefractColorB = clrESRefractionColor.Color.B;
            rSettings.ES_GIColorR = clrESGIColor.Color.R;
            rSettings.ES_GIColorG = clrESGIColor.Color.G;
            rSettings.ES_GIColorB = clrESGIColor.Color.B;
            rSettings.ES_BGTexMultiplier = (float)spESBackTexMultiplier.Value;
            rSettings.ES_ReflectTexMultiplier = (float)spESReflectionTexMultiplier.Value;
            rSettings.ES_RefractTexMultiplier = (float)spESRefractionTexMultiplier.Value;
            rSettings.ES_GITexMultiplier = (float)spESGIMultiplier.Value;

            // GlobalSettings

            rSettings.GS_Geo_Displacement = chkGSGeoDisplacement.Checked;
            rSettings.GS_Geo_ForceBackFaceCulling = chkGSGeoFBFC.Checked;
            rSettings.GS_IndirectIllumination_DontRenderFinalImage = chkGSIIDontRenderFinalImage.Checked;
            rSettings.GS_Lighting_DefaultLights = chkGSLDefaultLights.Checked;
            rSettings.GS_Lighting_HiddenLights = chkGSLHiddenLights.Checked;
            rSettings.GS_Lighting_Lights = chkGSLLights.Checked;
            rSettings.GS_Lighting_Shadows = chkGSLShadows.Checked;
            rSettings.GS_Lighting_ShowGIOnly = chkGSLShowGIOnly.Checked;
            rSettings.GS_Materials_FilterMaps = chkGSMatFilterMaps.Checked;
            rSettings.GS_Materials_Maps = chkGSMatMaps.Checked;
            rSettings.GS_Materials_MaxDepth = chkGSMatMaxDepth.Checked;
            // Convert.ToInt16 on a decimal rounds to the nearest value with ties to even, so 2.5
            // gives 2 and 3.5 gives 4. Values outside -32768 to 32767 throw OverflowException.
            rSettings.GS_Materials_MaxDepthValue = Convert.ToInt16(spGSMatMaxDepth.Value);
            rSettings.GS_Materials_MaxTrunspLevel = Convert.ToInt16(spGSMatMaxTransLevel.Value);
            rSettings.GS_Materials_ReflectionRefraction = chkGSMatReflectRefract.Checked;
            rSettings.GS_Materials_TrunspCutOff = (float)spGSMatTrunspCutOff.Value;
            rSettings.GS_RayTracing_SecondaryRayBias = (float)spGSRTSecondaryRayBias.Value;

            // Color Mapping

            rSettings.CM_AdaptationOnly = chkCMAdaptationOnly.Checked;
            rSettings.CM_BrightMultiplier = (float)spCMBrightMultiplier.Value;
            rSettings.CM_ClampLevel = (float)spCMClampLevel.Value;
            rSettings.CM_ClampOutput = chkCMClampOutput.Checked;
            rSettings.CM_DarkMultiplier = (float)spCMDarkMultiplier.Value;
            rSettings.CM_Gama = (float)spCMGama.Value;
            rSettings.CM_SubPixelMapping = chkCMSubPixelMapping.Checked;
            // SelectedIndex is -1 when nothing is chosen, and that -1 is stored as is.
            rSettings.CM_Type = Convert.ToInt16(cboCMType.SelectedIndex);

            //GlobalIllumination
            rSettings.GI_Contrast = (float)spGIContrast.Value;
            rSettings.GI_ContrastBase = (float)spGIContrastBase.Value;
            rSettings.GI_On = chkGIOn.Checked;
            rSettings.GI_PrimaryEngine = Convert.ToInt16(cboGIPrimaryEngine.SelectedIndex);
            rSettings.GI_PrimaryMultiplier = (float)spGIPrimaryMultiplier.Value;
            rSettings.GI_ReflectCaustics = chkGIReflective.Checked;
            rSettings.GI_RefractCaustics = chkGIRefractive.Checked;
            rSettings.GI_Saturation = (float)spGISaturation.Value;
            rSettings.GI_SecondaryEngine = Convert.ToInt16(cboGISecondaryEngine.SelectedIndex);
            rSettings.GI_SecondaryMultiplier = (float)spGISecondaryMultiplier.Value;

            // Image Sampler

            rSettings.IM_CheckSampleVisibility = chkIMCheckSampleVisibility.Checked;
            rSettings.IM_ColorThreshold = (float)spIMColorThresh.Value;
            rSettings.IM_DetailEnhancement = chkIMDEOn.Checked;
            rSettings.IM_DetailRadius = (float)spIMDERadius.Value;
            rSettings.IM_DetailSubdivsMulti = (float)spIMDESubdivs.Value;
            rSettings.IM_DistanceThreshold = (float)spIMDistanceThresh.Value;
            rSettings.IM_InterpFrames = Convert.ToInt16(spIMInterpFrames.Value);
            rSettings.IM_InterpolationMode = Convert.ToInt16(cboIMInterpolationType.SelectedIndex);
            rSettings.IM_InterpSamples = Convert.ToInt16(spIMInterpSamples.Value);
            rSettings.IM_LookupMode = Convert.ToInt16(cboIMSampleLookup.SelectedIndex);
            rSettings.IM_MinRate = Convert.ToInt16(spIMMinRate.Value);
            rSettings.IM_MaxRate = Convert.ToInt16(spIMMaxRate.Value);
            rSettings.IM_Multipass = chkIMMultipass.Checked;
            rSettings.IM_NormalThreshold = (float)spIMNormalThresh.Value;
            // The check box becomes 1 or 0, matching the "== 1" test used on load.
            rSettings.IM_RandomizeSamples = chkIMRandomizeSamples.Checked ? 1 : 0;
            rSettings.IM_SubDivs = Convert.ToInt16(spIMHasphSubDivs.Value);
            // The mode is forced to 0 whatever the controls show. LC_Mode below is treated the
            // same way.
            rSettings.IM_Mode = 0;
            rSettings.IM_ShowCalcPhase = chkIMShowCalcPhase.Checked;
            rSettings.IM_ShowDirectLight = chkIMShowDirectLight.Checked;
            rSettings.IM_ShowSamples = chkIMShowSamples.Checked;
            // This index is assigned without Convert.ToInt16, unlike the other combo indexes.
            rSettings.IM_DetailScale = cboIMScale.SelectedIndex;

            // Light Cache

            rSettings.LC_AdaptiveSampling = chkLCAdaptiveTracing.Checked;
            rSettings.LC_Depth = Convert.ToInt16(spLCDepth.Value);
            rSettings.LC_FilterSamples = Convert.ToInt16(spLCInterpSamples.Value);
            rSettings.LC_FilterSize = (float)spLCFilterSize.Value;
            rSettings.LC_FilterType = Convert.ToInt16(cboLCFilter.SelectedIndex);
            rSettings.LC_Mode = 0;
            rSettings.LC_PreFilter = chkLCPreFilter.Checked;
            rSettings.LC_PreFilterSamples = Convert.ToInt16(spLCPreFilter.Value);
            rSettings.LC_SampleSize = (float)spLCSampleSize.Value;
            rSettings.LC_ShowCalcPhase = chkLCShowCalcPhase.Checked;
            rSettings.LC_StoreDirectLight = chkLCShowDirectLight.Checked;
            // This field uses Convert.ToInt32, so it accepts values beyond the Int16 range that
            // the other spin values are limited to.
            rSettings.LC_SubDivs = Convert.ToInt32(spLCSubDivs.Value);
            rSettings.LC_UseForGlossyRays = chkLCUseLightCacheForGlossyRays.Checked;
            rSettings.LC_WorldScale = chkLCWorldScale.Checked;
            rSettings.LC_NumPasses = Convert.ToInt16(spLCNumberOfPasses.Value);


            // Output settings

            rSettings.RG_XC = 32;
            rSettings.RG_YC = 32;

            rSettings.OS_ImageSize1 = Convert.ToInt16(spnOsImageSize1.Value);
            rSettings.OS_ImageSize2 = Convert.ToInt16(spnOsImageSize2.Value);

            // The output size repeats the image size just stored, so both pairs always match after
            // this handler runs.
            rSettings.OutputWidth = Convert.ToInt16(spnOsImageSize1.Value);
            rSettings.OutputHeight = Convert.ToInt16(spnOsImageSize2.Value);



            rSettings.IS_DMCMaxSubdivs = Convert.ToInt16(spISDMCMaxSubdivs.Value);
            rSettings.IS_DMCMinSubdivs = Convert.ToInt16(spISDMCMinSubdivs.Value);
            rSettings.IS_DMCThreshold = (float)spISDMCThreshold.Value;
            rSettings.IS_FixedSubdivs = Convert.ToInt16(spISFixedSubdivs.Value);
            rSettings.IS_SDEdges = chkISSDEdges.Checked;
            rSettings.IS_SDJitter = chkISSDJitter.Checked;
            rSettings.IS_SDMaxRate = Convert.ToInt16(spISSDMaxRate.Value);
            rSettings.IS_SDMinRate = Convert.ToInt16(spISSDMinRate.Value);
            rSettings.IS_SDNormals = chkISSDNormals.Checked;
            rSettings.IS_SDNormalThreshold = (float)spISSDNormalThreshold.Value;
            rSettings.IS_SDThreshold = (float)spISSDThreshold.Value;
            rSettings.IS_Type = Convert.ToInt16(cboISType.SelectedIndex);

            // Both saves run before DialogResult is set, so an exception in either leaves the
            // dialog open.
            SavePresetFile("");
            saveLightSettings();
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No values are copied and nothing is saved. Only the dialog result is set, which
            // closes a modal form.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the light chosen in the combo in the light editing controls, using the combo index
        /// as the position in rSettings.Lights.
        /// </summary>
        private void cboLightList_SelectedIndexChanged(object sender, EventArgs e)
        {
             // The editing group can be used only while a light is selected.
             if (cboLightList.SelectedIndex > -1)
             {
                 groupControl17.Enabled = true;
             }
             else
             {
                 groupControl17.Enabled = false;
             }

             int idx = cboLightList.SelectedIndex;
             if (idx > -1)
             {
                 // Lights[idx] relies on combo item idx and list entry idx being the same light,
                 // as set up in frmSettings_Load.
                 chkLIGHTEnabled.Checked = rSettings.Lights[idx].Enabled;
            
                 chkLIGHTInvisible.Checked = rSettings.Lights[idx].Invisible;
                 chkLIGHTNoDecay.Checked = rSettings.Lights[idx].NoDecay;
                 chkLIGHTDoubleSided.Checked = rSettings.Lights[idx].DoubleSided;
                 chkLIGHTLightPortal.Checked = rSettings.Lights[idx].LightPortal;
                 chkLIGHTShadows.Checked = rSettings.Lights[idx].Shadow;
                 spnLIGHTSubDivs.Value = rSettings.Lights[idx].Subdivs;
                 // The float fields are cast to decimal for the spin edits, e.g. 0.02f becomes
                 // about 0.02m.
                 spnLIGHTShadowBias.Value = (Decimal)(rSettings.Lights[idx].ShadowBias);
                 spnLIGHTPhotonSubdivs.Value = rSettings.Lights[idx].PhotonSubdivs;
                 spnLIGHTCausticSubdivs.Value = rSettings.Lights[idx].CausticSubdivs;
                 spnLIGHTCutOffThreshold.Value = (Decimal)(rSettings.Lights[idx].CutOffThreshold);
                 spnLIGHTIntensity.Value = (Decimal)(rSettings.Lights[idx].Intensity);
                 spnLIGHTUSize.Value = (Decimal)(rSettings.Lights[idx].USize);
                 spnLIGHTVSize.Value = (Decimal)(rSettings.Lights[idx].VSize);

                 // Only type 2 selects the rectangle option. Any other value shows the omni
                 // option.
                 if (rSettings.Lights[idx].type == 2)
                 {
                     opRect.Checked = true;
                     optOmni.Checked = false;
                 }
                 else
                 {
                     opRect.Checked = false;
                     optOmni.Checked = true;
                 }


             }
        }

        /// <summary>
        /// Sets the output size to 320 by 240. The next three handlers set 640 by 480, 800 by 600
        /// and 1024 by 768 the same way.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            spnOsImageSize1.Value = 320;
            spnOsImageSize2.Value = 240;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            spnOsImageSize1.Value = 640;
            spnOsImageSize2.Value = 480;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            spnOsImageSize1.Value = 800;
            spnOsImageSize2.Value = 600;
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            spnOsImageSize1.Value = 1024;
            spnOsImageSize2.Value = 768;
        }

        /// <summary>
        /// Saves the current preset under the literal name "filename" without copying the controls
        /// into rSettings first.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SavePresetFile("filename");
        }
    }
}
