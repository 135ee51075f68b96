/*
 * Saves and loads render presets, either as XML text parsed field by field into a Preset or as a
 * Preset object written with BinaryFormatter. Files are chosen through Open/Save dialogs or go to
 * one fixed file name inside a preset folder. That folder comes from a per-user registry value:
 * SavePresetPath writes a default folder into it when it is missing or empty, and GetPresetPath
 * reads it, falls back to the same default and creates the folder. Each of the four save methods
 * calls SavePresetPath before writing. The XML loaders report failure through a -99 bright
 * multiplier and a message box, while the binary loaders let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using System.Windows.Forms;
using System.Xml;

namespace EvveTor
{
    /// <summary>
    /// Holds no fields. Each call reopens the registry key and builds its own dialogs and streams,
    /// so the only state shared between calls is the registry value and the files on disk.
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// Writes caller-supplied text as it is. Nothing here checks that it is XML, but
        /// LoadSettings and LoadLastSettings only accept XML with the element names they look up.
        /// Cancelling the dialog writes nothing and returns silently.
        /// </summary>
        public static void SaveSettings(string settings)
        {
            // Runs before the dialog so the registry value exists even when the user saves outside
            // the preset folder; this dialog does not start in that folder.
            SavePresetPath();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Save Preset";
            // With a single filter and the dialog's default AddExtension, a name typed without an
            // extension gets .preset appended.
            dlg.Filter = "Preset Files (*.preset)|*.preset";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create truncates an existing file, so a shorter preset leaves no bytes
                // from the previous one.
                FileStream _FileStream =      
                new FileStream(dlg.FileName, FileMode.Create);

                // Encoding.UTF8.GetBytes emits no byte-order mark. XmlDocument.Load still reads
                // the result as UTF-8, which is its default when no mark or other declared
                // encoding is present.
                byte[] _Data = System.Text.Encoding.UTF8.GetBytes(settings);

                _FileStream.Write(_Data, 0, _Data.Length);
                _FileStream.Close();
            }
        }

        /// <summary>
        /// Writes the whole Preset object graph in BinaryFormatter's format, the only format
        /// LoadSettingsBinary and LoadLastSettingsBinary read. Preset and every object it
        /// references must be marked serializable, otherwise Serialize throws a
        /// SerializationException to the caller.
        /// </summary>
        public static void SaveSettingsBinary(Preset pr)
        {
            SavePresetPath();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Save Preset";
            dlg.Filter = "Preset Files (*.preset)|*.preset";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream _FileStream =
                new FileStream(dlg.FileName, FileMode.OpenOrCreate);

                IFormatter _Fm = new BinaryFormatter();

                _Fm.Serialize(_FileStream, pr);

                _FileStream.Close();
            }
        }

        /// <summary>
        /// Works like SaveSettings but without a dialog: the text always goes to the fixed
        /// last-settings file in the preset folder, the file LoadLastSettings reads back.
        /// </summary>
        public static void SaveLastSettings(string settings)
        {
            // SavePresetPath runs first so the registry holds a folder. GetPresetPath would fall
            // back to the default anyway, but it would not store that default.
            SavePresetPath();

            // FileMode.Create replaces the previous last-settings file, so it always holds only
            // the latest text.
            FileStream _FileStream =
            new FileStream(Path.Combine(GetPresetPath(), "VRaySettings.preset"), FileMode.Create);

            // As in SaveSettings, no byte-order mark is written.
            byte[] _Data = System.Text.Encoding.UTF8.GetBytes(settings);

            _FileStream.Write(_Data, 0, _Data.Length);
            _FileStream.Close();
        }

        /// <summary>
        /// Binary counterpart of SaveLastSettings, writing to the same file name. That file
        /// therefore holds whichever format was written last, and only the matching loader reads
        /// it: LoadLastSettings given binary data fails XML parsing and returns the -99 marker.
        /// </summary>
        public static void SaveLastSettingsBinary(Preset pr)
        {
            SavePresetPath();

            Stream _FileStream =
            new FileStream(Path.Combine(GetPresetPath(), "VRaySettings.preset"), FileMode.OpenOrCreate);

            IFormatter _Fm = new BinaryFormatter();

            _Fm.Serialize(_FileStream, pr);

            _FileStream.Close();
        }

        /// <summary>
        /// Writes only when the value is absent or an empty string. An existing non-empty value is
        /// left alone even if that folder no longer exists, and in that case no folder is created
        /// here; GetPresetPath creates it on first read.
        /// </summary>
        public static void SavePresetPath()
        {
            Microsoft.Win32.RegistryKey rkCompany = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the key when it exists and creates it otherwise, so the first run
            // needs no setup. It needs write access to the current user's hive.
            Microsoft.Win32.RegistryKey rk = rkCompany.CreateSubKey("Software\\Quabenix\\Vray\\");

            // A missing value yields the "" default and is handled the same as a stored empty
            // string.
            string _PresetPath = rk.GetValue("PresetPath", "").ToString();

            if (_PresetPath == "")
            {
                // Each level is created only if it is missing, so repeated calls do no work once
                // the folders exist.
                if (!Directory.Exists(@"c:\Sellerix"))
                {
                    Directory.CreateDirectory(@"c:\Sellerix");
                }

                if (!Directory.Exists(@"c:\Sellerix\Preset"))
                {
                    Directory.CreateDirectory(@"c:\Sellerix\Preset");
                }

                // Stored with an upper-case drive letter while the checks above use lower case.
                // Windows paths are case-insensitive, so both name the same folder.
                rk.SetValue("PresetPath", @"C:\Sellerix\Preset");
            }
            // Handles are released on every call and nothing is cached, so a registry change made
            // elsewhere is seen on the next call.
            rk.Close();
            rkCompany.Close();
        }

        /// <summary>
        /// Reads the string form of the "Standart" registry value, defaulting to "0" when it is
        /// absent. Only an exact "1" gives true: a string "1" or a DWORD 1 (whose ToString is "1")
        /// counts, while "true", " 1" or a DWORD 2 gives false.
        /// </summary>
        public static bool IsStandart()
        {
            Microsoft.Win32.RegistryKey rkCompany = Microsoft.Win32.Registry.CurrentUser;
            // Uses CreateSubKey even for reading, so merely asking creates the key if it does not
            // exist.
            Microsoft.Win32.RegistryKey rk = rkCompany.CreateSubKey("Software\\Quabenix\\Vray\\");

            string _Standart = rk.GetValue("Standart", "0").ToString();

            // Both handles are closed before the comparison; only the string is kept.
            rk.Close();
            rkCompany.Close();

            return _Standart == "1";
        }

        /// <summary>
        /// Returns the registry folder, or the default folder when the value is absent, without
        /// storing that default. The save methods call SavePresetPath first, so on those paths an
        /// absent or empty value has already been replaced by the default.
        /// </summary>
        public static string GetPresetPath()
        {
            Microsoft.Win32.RegistryKey rkCompany = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey rk = rkCompany.CreateSubKey("Software\\Quabenix\\Vray\\");

            // Only a missing value falls back to the default; any stored string is returned as it
            // is.
            string _PresetPath = rk.GetValue("PresetPath", @"c:\Sellerix\Preset").ToString();
            // Directory.CreateDirectory also creates missing parent folders, so a stored nested
            // path works on a fresh machine. This runs on every call, so each caller can open
            // files there at once.
            if (!Directory.Exists(_PresetPath))
            {
                Directory.CreateDirectory(_PresetPath);
            }

            rk.Close();
            rkCompany.Close();

            return _PresetPath;
        }

        /// <summary>
        /// Lets the user pick a preset file and parses it as XML into a fresh Preset. Each
        /// top-level section is optional, and an absent one leaves its fields as new Preset() set
        /// them. Inside a present section, though, each listed child must exist and parse: a
        /// missing child makes SelectSingleNode return null so .InnerText throws, and a bad number
        /// throws FormatException. Either error lands in the catch below. Cancelling returns the
        /// fresh Preset with PresetName not set.
        /// </summary>
        public static Preset LoadSettings()
        {
            // Created before the dialog so that a cancel still returns an object rather than null.
            Preset pr = new Preset();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Open Preset";
            dlg.Filter = "Preset Files (*.preset)|*.preset";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Set before parsing, so even a preset that fails to parse carries the chosen
                // path.
                pr.PresetName = dlg.FileName;
                try
                {
                    XmlDocument xmlDoc = new XmlDocument(); //* create an xml document object.
                    // With no resolver, external DTDs or entity references named in the file are
                    // not fetched during Load.
                    xmlDoc.XmlResolver = null;
                    // Load throws XmlException on malformed text, including a binary preset, and
                    // the catch below handles it.
                    xmlDoc.Load(dlg.FileName); //* load the XML document from the specified file.

                    //* Get elements
                    XmlElement xRoot = xmlDoc.DocumentElement;

                    // _R, _G and _B are reused for each of the four colours. All three channels of
                    // a colour are parsed before any of its fields is assigned.
                    XmlNode xToRead;
                    int _R;
                    int _G;
                    int _B;

                    // A bare name matches only direct children of the root element. The root's own
                    // name is never checked, so any root works as long as the sections sit
                    // directly beneath it.
                    xToRead = xRoot.SelectSingleNode("EnvironmentSettings");
                    if (xToRead != null)
                    {
                        //* Background Color
                        _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorR").InnerText);
                        // Convert.ToInt32 accepts only whole numbers: "128" gives 128, while
                        // "128.0" or an empty element throws FormatException. No range check is
                        // made, so 300 or -5 is stored as it is.
                        _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorG").InnerText);
                        _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorB").InnerText);

                        pr.ES_BGColorR = _R;
                        pr.ES_BGColorG = _G;
                        pr.ES_BGColorB = _B;

                        //* Reflection Color
                        _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorR").InnerText);
                        _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorG").InnerText);
                        _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorB").InnerText);

                        // Assignment order within a colour does not matter, because all three
                        // channels are already parsed.
                        pr.ES_ReflectColorB = _B;
                        pr.ES_ReflectColorG = _G;
                        pr.ES_ReflectColorR = _R;

                        //* Refraction Color
                        _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorR").InnerText);
                        _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorG").InnerText);
                        _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorB").InnerText);

                        pr.ES_RefractColorB = _B;
                        pr.ES_RefractColorG = _G;
                        pr.ES_RefractColorR = _R;

                        //* GI Color
                        _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorR").InnerText);
                        _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorG").InnerText);
                        _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorB").InnerText);

                        pr.ES_GIColorB = _B;
                        pr.ES_GIColorG = _G;
                        pr.ES_GIColorR = _R;

                        //* Multiplayers
                        pr.ES_BGTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_BGTexMultiplier").InnerText);
                        // Decimal text becomes a float by way of decimal: "1.5" gives 1.5m and
                        // then 1.5f. Convert.ToDecimal uses the current culture's number format,
                        // so the file's decimal separator must match that culture.
                        pr.ES_ReflectTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_ReflectTexMultiplier").InnerText);
                        pr.ES_RefractTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_RefractTexMultiplier").InnerText);
                        pr.ES_GITexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_GITexMultiplier").InnerText);
                    }

                    // Convert.ToBoolean on text accepts only "True" or "False", case-insensitive
                    // and ignoring surrounding whitespace; "1", "0" or "yes" throw
                    // FormatException.
                    xToRead = xRoot.SelectSingleNode("GlobalSwitches");
                    if (xToRead != null)
                    {
                        pr.GS_Geo_Displacement = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Geo_Displacement").InnerText);
                        pr.GS_Geo_ForceBackFaceCulling = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Geo_ForceBackFaceCulling").InnerText);
                        pr.GS_IndirectIllumination_DontRenderFinalImage = Convert.ToBoolean(xToRead.SelectSingleNode("GS_IndirectIllumination_DontRenderFinalImage").InnerText);
                        pr.GS_Lighting_DefaultLights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_DefaultLights").InnerText);
                        pr.GS_Lighting_HiddenLights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_HiddenLights").InnerText);
                        pr.GS_Lighting_Lights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_Lights").InnerText);
                        pr.GS_Lighting_Shadows = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_Shadows").InnerText);
                        pr.GS_Lighting_ShowGIOnly = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_ShowGIOnly").InnerText);

                        pr.GS_Materials_FilterMaps = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_FilterMaps").InnerText);
                        pr.GS_Materials_FilterMapsForGUI = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_FilterMapsForGUI").InnerText);
                        pr.GS_Materials_Maps = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_Maps").InnerText);
                        pr.GS_Materials_MaxDepth = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_MaxDepth").InnerText);
                        // The depth limit is read as a separate integer next to its on/off flag,
                        // and both are stored whatever the flag's value.
                        pr.GS_Materials_MaxDepthValue = Convert.ToInt32(xToRead.SelectSingleNode("GS_Materials_MaxDepthValue").InnerText);
                        pr.GS_Materials_MaxTrunspLevel = Convert.ToInt32(xToRead.SelectSingleNode("GS_Materials_MaxTrunspLevel").InnerText);
                        pr.GS_Materials_ReflectionRefraction = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_ReflectionRefraction").InnerText);
                        pr.GS_Materials_TrunspCutOff = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GS_Materials_TrunspCutOff").InnerText);

                        pr.GS_RayTracing_SecondaryRayBias = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GS_RayTracing_SecondaryRayBias").InnerText);
                    }

                    xToRead = xRoot.SelectSingleNode("ColorMapping");
                    if (xToRead != null)
                    {
                        pr.CM_AdaptationOnly = Convert.ToBoolean(xToRead.SelectSingleNode("CM_AdaptationOnly").InnerText);
                        pr.CM_BrightMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_BrightMultiplier").InnerText);
                        pr.CM_ClampLevel = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_ClampLevel").InnerText);
                        pr.CM_ClampOutput = Convert.ToBoolean(xToRead.SelectSingleNode("CM_ClampOutput").InnerText);
                        pr.CM_DarkMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_DarkMultiplier").InnerText);
                        pr.CM_Gama = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_Gama").InnerText);
                        pr.CM_SubPixelMapping = Convert.ToBoolean(xToRead.SelectSingleNode("CM_SubPixelMapping").InnerText);
                        // Mode fields such as CM_Type store the raw integer from the file, with no
                        // check against a set of allowed values.
                        pr.CM_Type = Convert.ToInt32(xToRead.SelectSingleNode("CM_Type").InnerText);
                    }

                    xToRead = xRoot.SelectSingleNode("IndirectIllumination");
                    if (xToRead != null)
                    {
                        // Contrast values go through decimal like the other floats: a file value
                        // "0.85" becomes 0.85m, then the nearest float.
                        pr.GI_Contrast = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_Contrast").InnerText);
                        pr.GI_ContrastBase = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_ContrastBase").InnerText);
                        pr.GI_On = Convert.ToBoolean(xToRead.SelectSingleNode("GI_On").InnerText);
                        pr.GI_PrimaryEngine = Convert.ToInt32(xToRead.SelectSingleNode("GI_PrimaryEngine").InnerText);
                        pr.GI_PrimaryMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_PrimaryMultiplier").InnerText);
                        pr.GI_ReflectCaustics = Convert.ToBoolean(xToRead.SelectSingleNode("GI_ReflectCaustics").InnerText);
                        pr.GI_RefractCaustics = Convert.ToBoolean(xToRead.SelectSingleNode("GI_RefractCaustics").InnerText);
                        pr.GI_Saturation = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_Saturation").InnerText);
                        pr.GI_SecondaryEngine = Convert.ToInt32(xToRead.SelectSingleNode("GI_SecondaryEngine").InnerText);
                        pr.GI_SecondaryMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_SecondaryMultiplier").InnerText);
                    }

                    xToRead = xRoot.SelectSingleNode("IrradianceMap");
                    if (xToRead != null)
                    {
                        pr.IM_CurrentPreset = Convert.ToInt32(xToRead.SelectSingleNode("IM_CurrentPreset").InnerText);
                        pr.IM_CheckSampleVisibility = Convert.ToBoolean(xToRead.SelectSingleNode("IM_CheckSampleVisibility").InnerText);
                        pr.IM_ColorThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_ColorThreshold").InnerText);
                        pr.IM_DetailEnhancement = Convert.ToBoolean(xToRead.SelectSingleNode("IM_DetailEnhancement").InnerText);
                        pr.IM_DetailRadius = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DetailRadius").InnerText);
                        pr.IM_DetailSubdivsMulti = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DetailSubdivsMulti").InnerText);
                        pr.IM_DistanceThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DistanceThreshold").InnerText);
                        pr.IM_InterpFrames = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpFrames").InnerText);
                        pr.IM_InterpolationMode = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpolationMode").InnerText);
                        pr.IM_InterpSamples = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpSamples").InnerText);
                        pr.IM_LookupMode = Convert.ToInt32(xToRead.SelectSingleNode("IM_LookupMode").InnerText);
                        pr.IM_MinRate = Convert.ToInt32(xToRead.SelectSingleNode("IM_MinRate").InnerText);
                        pr.IM_MaxRate = Convert.ToInt32(xToRead.SelectSingleNode("IM_MaxRate").InnerText);
                        pr.IM_Multipass = Convert.ToBoolean(xToRead.SelectSingleNode("IM_Multipass").InnerText);
                        pr.IM_NormalThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_NormalThreshold").InnerText);
                        // Stored as an int but written in the file as boolean text: "True" becomes
                        // 1 and "False" becomes 0, while a file holding "1" throws FormatException
                        // here.
                        pr.IM_RandomizeSamples = Convert.ToInt32(Convert.ToBoolean(xToRead.SelectSingleNode("IM_RandomizeSamples").InnerText));
                        pr.IM_SubDivs = Convert.ToInt32(xToRead.SelectSingleNode("IM_SubDivs").InnerText);
                        pr.IM_ShowCalcPhase = Convert.ToBoolean(xToRead.SelectSingleNode("IM_ShowCalcPhase").InnerText);
                        pr.IM_ShowDirectLight = Convert.ToBoolean(xToRead.SelectSingleNode("IM_ShowDirectLight").InnerText);
                        // Parsed as an integer, unlike the float detail radius and multiplier
                        // above, so fractional text such as "0.5" fails.
                        pr.IM_DetailScale = Convert.ToInt32(xToRead.SelectSingleNode("IM_DetailScale").InnerText);
                    }

                    xToRead = xRoot.SelectSingleNode("LightCache");
                    if (xToRead != null)
                    {
                        pr.LC_AdaptiveSampling = Convert.ToBoolean(xToRead.SelectSingleNode("LC_AdaptiveSampling").InnerText);
                        // LC_Depth and the other counts in this section are plain integers, so
                        // text such as "100.0" throws.
                        pr.LC_Depth = Convert.ToInt32(xToRead.SelectSingleNode("LC_Depth").InnerText);
                        pr.LC_FilterSamples = Convert.ToInt32(xToRead.SelectSingleNode("LC_FilterSamples").InnerText);
                        pr.LC_FilterSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LC_FilterSize").InnerText);
                        pr.LC_FilterType = Convert.ToInt32(xToRead.SelectSingleNode("LC_FilterType").InnerText);
                        pr.LC_PreFilter = Convert.ToBoolean(xToRead.SelectSingleNode("LC_PreFilter").InnerText);
                        pr.LC_PreFilterSamples = Convert.ToInt32(xToRead.SelectSingleNode("LC_PreFilterSamples").InnerText);
                        pr.LC_SampleSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LC_SampleSize").InnerText);
                        pr.LC_ShowCalcPhase = Convert.ToBoolean(xToRead.SelectSingleNode("LC_ShowCalcPhase").InnerText);
                        pr.LC_StoreDirectLight = Convert.ToBoolean(xToRead.SelectSingleNode("LC_StoreDirectLight").InnerText);
                        pr.LC_SubDivs = Convert.ToInt32(xToRead.SelectSingleNode("LC_SubDivs").InnerText);
                        pr.LC_UseForGlossyRays = Convert.ToBoolean(xToRead.SelectSingleNode("LC_UseForGlossyRays").InnerText);
                        pr.LC_WorldScale = Convert.ToBoolean(xToRead.SelectSingleNode("LC_WorldScale").InnerText);
                        pr.LC_NumPasses = Convert.ToInt32(xToRead.SelectSingleNode("LC_NumPasses").InnerText);
                    }

                    // Both region values are whole numbers. A section missing either child aborts
                    // the whole load, not just this section.
                    xToRead = xRoot.SelectSingleNode("RegionSize");
                    if (xToRead != null)
                    {
                        pr.RG_XC = Convert.ToInt32(xToRead.SelectSingleNode("RG_XC").InnerText);
                        pr.RG_YC = Convert.ToInt32(xToRead.SelectSingleNode("RG_YC").InnerText);
                    }

                    // The children here are named Size1 and Size2, without the OS_ prefix of the
                    // fields they fill. In the other sections the child names equal the field
                    // names.
                    xToRead = xRoot.SelectSingleNode("OSImageSize");
                    if (xToRead != null)
                    {
                        pr.OS_ImageSize1 = Convert.ToInt32(xToRead.SelectSingleNode("Size1").InnerText);
                        pr.OS_ImageSize2 = Convert.ToInt32(xToRead.SelectSingleNode("Size2").InnerText);
                    }

                    // The fixed, DMC and subdivision sampler settings are all read whatever
                    // IS_Type holds, so every child must be present, including those of sampler
                    // types not in use.
                    xToRead = xRoot.SelectSingleNode("ImageSampler");
                    if (xToRead != null)
                    {
                        pr.IS_Type = Convert.ToInt32(xToRead.SelectSingleNode("IS_Type").InnerText);
                        pr.IS_FixedSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_FixedSubdivs").InnerText);
                        pr.IS_DMCMaxSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_DMCMaxSubdivs").InnerText);
                        pr.IS_DMCMinSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_DMCMinSubdivs").InnerText);
                        pr.IS_DMCThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_DMCThreshold").InnerText);
                        pr.IS_SDMinRate = Convert.ToInt32(xToRead.SelectSingleNode("IS_SDMinRate").InnerText);
                        pr.IS_SDMaxRate = Convert.ToInt32(xToRead.SelectSingleNode("IS_SDMaxRate").InnerText);
                        pr.IS_SDJitter = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDJitter").InnerText);
                        pr.IS_SDThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_SDThreshold").InnerText);
                        pr.IS_SDEdges = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDEdges").InnerText);
                        pr.IS_SDNormals = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDNormals").InnerText);
                        pr.IS_SDNormalThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_SDNormalThreshold").InnerText);
                    }

                    xToRead = xRoot.SelectSingleNode("RayCaster");
                    if (xToRead != null)
                    {
                        pr.RC_MaxLevels = Convert.ToInt32(xToRead.SelectSingleNode("RC_MaxLevels").InnerText);
                        pr.RC_MinLeafSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("RC_MinLeafSize").InnerText);
                        pr.RC_FaceLevelCoef = (float)Convert.ToDecimal(xToRead.SelectSingleNode("RC_FaceLevelCoef").InnerText);
                        pr.RC_OptLevel = Convert.ToInt32(xToRead.SelectSingleNode("RC_OptLevel").InnerText);
                    }

                    // Reads the first child node whatever its name, and an empty LightType element
                    // makes FirstChild null so the load fails. Whitespace between tags is
                    // discarded by XmlDocument by default, so it never counts as that child.
                    xToRead = xRoot.SelectSingleNode("LightType");
                    if (xToRead != null)
                    {
                        pr.LSType = Convert.ToInt32(xToRead.FirstChild.InnerText);
                    }

                    // Only the rectangle light section is read from the file, and all twelve of
                    // its values are required once the section is present; the other light groups
                    // get fixed values below.
                    xToRead = xRoot.SelectSingleNode("LightSettingsRectangle");
                    if (xToRead != null)
                    {
                        pr.LSR_Enabled = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Enabled").InnerText);
                        pr.LSR_Invisible = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Invisible").InnerText);
                        pr.LSR_Shadow = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Shadow").InnerText);
                        pr.LSR_ShadowBias = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_ShadowBias").InnerText);
                        pr.LSR_PhotonSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_PhotonSubdivs").InnerText);
                        pr.LSR_CausticSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_CausticSubdivs").InnerText);
                        pr.LSR_CutOffThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_CutOffThreshold").InnerText);
                        pr.LSR_Intensity = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_Intensity").InnerText);
                        pr.LSR_Subdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_Subdivs").InnerText);
                        pr.LSR_NoDecay = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_NoDecay").InnerText);
                        pr.LSR_LightPortal = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_LightPortal").InnerText);
                        pr.LSR_DoubleSided = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_DoubleSided").InnerText);
                    }

                    // The LSO and LSS fields are never taken from the file. After parsing they are
                    // overwritten with fixed values (the enabled and shadow flags true, the
                    // numbers zero), replacing whatever new Preset() put there.
                    pr.LSO_Enabled = true;
		            pr.LSO_Shadow = true;
		            pr.LSO_ShadowBias = 0.0f;
                    pr.LSO_PhotonSubdivs = 0;
                    pr.LSO_CausticSubdivs = 0;
                    pr.LSO_CutOffThreshold = 0.0f;
                    pr.LSO_Intensity = 0.0f;

                    // The LSS group is handled the same way, and its barn-door flag is also forced
                    // to true with all four sides at zero.
                    pr.LSS_Enabled=true; 
		            pr.LSS_Shadows=true; 
		            pr.LSS_ShadowBias=0.0f; 
		            pr.LSS_PhotonSubdivs=0;
		            pr.LSS_CausticSubdivs=0;
		            pr.LSS_CutOffThreshold=0.0f; 
		            pr.LSS_Units=0;
		            pr.LSS_Intensity=0.0f; 
		            pr.LSS_ShadowRaidus=0.0f;
                    pr.LSS_ShadowSubdivs = 0;
                    pr.LSS_ConeAngle = 0.0f;
                    pr.LSS_PenumbraAngle=0.0f;
                    pr.LSS_Decay=0.0f;
                    pr.LSS_BarnDoor=true;
                    pr.LSS_BarnDoorLeft=0.0f;
                    pr.LSS_BarnDoorRight=0.0f;
                    pr.LSS_BarnDoorBottom=0.0f;
                    pr.LSS_BarnDoorTop=0.0f;

                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; -99 in CM_BrightMultiplier is the only sign
                    // of failure in the returned Preset. Fields parsed before the failing element
                    // keep their file values, and the rest keep their defaults.
                    pr.CM_BrightMultiplier = -99.0f;
                    MessageBox.Show(ex.Message);
                }
            }

            // Reached on success, failure and cancel alike; callers tell them apart by PresetName
            // and the -99 marker.
            return pr;
        }

        /// <summary>
        /// Applies the same XML parsing as LoadSettings to the fixed last-settings file, without a
        /// dialog. The two parsers are separate copies, so a field added to one must also be added
        /// to the other.
        /// </summary>
        public static Preset LoadLastSettings()
        {
            Preset pr = new Preset();

            // GetPresetPath creates the folder if needed, so Load can fail only on the file
            // itself, not on the directory.
            pr.PresetName = Path.Combine(GetPresetPath(), "VRaySettings.preset");
            try
            {
                XmlDocument xmlDoc = new XmlDocument(); //* create an xml document object.
                xmlDoc.XmlResolver = null;
                // A missing file, a locked file or malformed text all throw here and fall into the
                // catch below.
                xmlDoc.Load(pr.PresetName); //* load the XML document from the specified file.

                //* Get elements
                XmlElement xRoot = xmlDoc.DocumentElement;

                XmlNode xToRead;
                int _R;
                int _G;
                int _B;

                // Sections are read with the same names and in the same order as in LoadSettings,
                // and each is still optional.
                xToRead = xRoot.SelectSingleNode("EnvironmentSettings");
                if (xToRead != null)
                {
                    //* Background Color
                    _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorR").InnerText);
                    _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorG").InnerText);
                    _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_BGColorB").InnerText);

                    pr.ES_BGColorR = _R;
                    pr.ES_BGColorG = _G;
                    pr.ES_BGColorB = _B;

                    //* Reflection Color
                    _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorR").InnerText);
                    _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorG").InnerText);
                    _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_ReflectColorB").InnerText);

                    pr.ES_ReflectColorB = _B;
                    pr.ES_ReflectColorG = _G;
                    pr.ES_ReflectColorR = _R;

                    //* Refraction Color
                    _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorR").InnerText);
                    _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorG").InnerText);
                    _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_RefractColorB").InnerText);

                    pr.ES_RefractColorB = _B;
                    pr.ES_RefractColorG = _G;
                    pr.ES_RefractColorR = _R;

                    //* GI Color
                    _R = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorR").InnerText);
                    _G = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorG").InnerText);
                    _B = Convert.ToInt32(xToRead.SelectSingleNode("ES_GIColorB").InnerText);

                    pr.ES_GIColorB = _B;
                    pr.ES_GIColorG = _G;
                    pr.ES_GIColorR = _R;

                    //* Multiplayers
                    pr.ES_BGTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_BGTexMultiplier").InnerText);
                    pr.ES_ReflectTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_ReflectTexMultiplier").InnerText);
                    pr.ES_RefractTexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_RefractTexMultiplier").InnerText);
                    pr.ES_GITexMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("ES_GITexMultiplier").InnerText);
                }

                // As in LoadSettings, booleans here must be "True" or "False" text.
                xToRead = xRoot.SelectSingleNode("GlobalSwitches");
                if (xToRead != null)
                {
                    pr.GS_Geo_Displacement = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Geo_Displacement").InnerText);
                    pr.GS_Geo_ForceBackFaceCulling = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Geo_ForceBackFaceCulling").InnerText);
                    pr.GS_IndirectIllumination_DontRenderFinalImage = Convert.ToBoolean(xToRead.SelectSingleNode("GS_IndirectIllumination_DontRenderFinalImage").InnerText);
                    pr.GS_Lighting_DefaultLights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_DefaultLights").InnerText);
                    pr.GS_Lighting_HiddenLights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_HiddenLights").InnerText);
                    pr.GS_Lighting_Lights = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_Lights").InnerText);
                    pr.GS_Lighting_Shadows = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_Shadows").InnerText);
                    pr.GS_Lighting_ShowGIOnly = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Lighting_ShowGIOnly").InnerText);

                    pr.GS_Materials_FilterMaps = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_FilterMaps").InnerText);
                    pr.GS_Materials_FilterMapsForGUI = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_FilterMapsForGUI").InnerText);
                    pr.GS_Materials_Maps = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_Maps").InnerText);
                    pr.GS_Materials_MaxDepth = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_MaxDepth").InnerText);
                    pr.GS_Materials_MaxDepthValue = Convert.ToInt32(xToRead.SelectSingleNode("GS_Materials_MaxDepthValue").InnerText);
                    pr.GS_Materials_MaxTrunspLevel = Convert.ToInt32(xToRead.SelectSingleNode("GS_Materials_MaxTrunspLevel").InnerText);
                    pr.GS_Materials_ReflectionRefraction = Convert.ToBoolean(xToRead.SelectSingleNode("GS_Materials_ReflectionRefraction").InnerText);
                    pr.GS_Materials_TrunspCutOff = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GS_Materials_TrunspCutOff").InnerText);

                    pr.GS_RayTracing_SecondaryRayBias = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GS_RayTracing_SecondaryRayBias").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("ColorMapping");
                if (xToRead != null)
                {
                    pr.CM_AdaptationOnly = Convert.ToBoolean(xToRead.SelectSingleNode("CM_AdaptationOnly").InnerText);
                    pr.CM_BrightMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_BrightMultiplier").InnerText);
                    pr.CM_ClampLevel = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_ClampLevel").InnerText);
                    pr.CM_ClampOutput = Convert.ToBoolean(xToRead.SelectSingleNode("CM_ClampOutput").InnerText);
                    pr.CM_DarkMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_DarkMultiplier").InnerText);
                    pr.CM_Gama = (float)Convert.ToDecimal(xToRead.SelectSingleNode("CM_Gama").InnerText);
                    pr.CM_SubPixelMapping = Convert.ToBoolean(xToRead.SelectSingleNode("CM_SubPixelMapping").InnerText);
                    pr.CM_Type = Convert.ToInt32(xToRead.SelectSingleNode("CM_Type").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("IndirectIllumination");
                if (xToRead != null)
                {
                    pr.GI_Contrast = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_Contrast").InnerText);
                    pr.GI_ContrastBase = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_ContrastBase").InnerText);
                    pr.GI_On = Convert.ToBoolean(xToRead.SelectSingleNode("GI_On").InnerText);
                    pr.GI_PrimaryEngine = Convert.ToInt32(xToRead.SelectSingleNode("GI_PrimaryEngine").InnerText);
                    pr.GI_PrimaryMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_PrimaryMultiplier").InnerText);
                    pr.GI_ReflectCaustics = Convert.ToBoolean(xToRead.SelectSingleNode("GI_ReflectCaustics").InnerText);
                    pr.GI_RefractCaustics = Convert.ToBoolean(xToRead.SelectSingleNode("GI_RefractCaustics").InnerText);
                    pr.GI_Saturation = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_Saturation").InnerText);
                    pr.GI_SecondaryEngine = Convert.ToInt32(xToRead.SelectSingleNode("GI_SecondaryEngine").InnerText);
                    pr.GI_SecondaryMultiplier = (float)Convert.ToDecimal(xToRead.SelectSingleNode("GI_SecondaryMultiplier").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("IrradianceMap");
                if (xToRead != null)
                {
                    pr.IM_CurrentPreset = Convert.ToInt32(xToRead.SelectSingleNode("IM_CurrentPreset").InnerText);
                    pr.IM_CheckSampleVisibility = Convert.ToBoolean(xToRead.SelectSingleNode("IM_CheckSampleVisibility").InnerText);
                    pr.IM_ColorThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_ColorThreshold").InnerText);
                    pr.IM_DetailEnhancement = Convert.ToBoolean(xToRead.SelectSingleNode("IM_DetailEnhancement").InnerText);
                    pr.IM_DetailRadius = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DetailRadius").InnerText);
                    pr.IM_DetailSubdivsMulti = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DetailSubdivsMulti").InnerText);
                    pr.IM_DistanceThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_DistanceThreshold").InnerText);
                    pr.IM_InterpFrames = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpFrames").InnerText);
                    pr.IM_InterpolationMode = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpolationMode").InnerText);
                    pr.IM_InterpSamples = Convert.ToInt32(xToRead.SelectSingleNode("IM_InterpSamples").InnerText);
                    pr.IM_LookupMode = Convert.ToInt32(xToRead.SelectSingleNode("IM_LookupMode").InnerText);
                    pr.IM_MinRate = Convert.ToInt32(xToRead.SelectSingleNode("IM_MinRate").InnerText);
                    pr.IM_MaxRate = Convert.ToInt32(xToRead.SelectSingleNode("IM_MaxRate").InnerText);
                    pr.IM_Multipass = Convert.ToBoolean(xToRead.SelectSingleNode("IM_Multipass").InnerText);
                    pr.IM_NormalThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IM_NormalThreshold").InnerText);
                    // Boolean text is turned into 1 or 0 here, as in LoadSettings.
                    pr.IM_RandomizeSamples = Convert.ToInt32(Convert.ToBoolean(xToRead.SelectSingleNode("IM_RandomizeSamples").InnerText));
                    pr.IM_SubDivs = Convert.ToInt32(xToRead.SelectSingleNode("IM_SubDivs").InnerText);
                    pr.IM_ShowCalcPhase = Convert.ToBoolean(xToRead.SelectSingleNode("IM_ShowCalcPhase").InnerText);
                    pr.IM_ShowDirectLight = Convert.ToBoolean(xToRead.SelectSingleNode("IM_ShowDirectLight").InnerText);
                    pr.IM_DetailScale = Convert.ToInt32(xToRead.SelectSingleNode("IM_DetailScale").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("LightCache");
                if (xToRead != null)
                {
                    pr.LC_AdaptiveSampling = Convert.ToBoolean(xToRead.SelectSingleNode("LC_AdaptiveSampling").InnerText);
                    pr.LC_Depth = Convert.ToInt32(xToRead.SelectSingleNode("LC_Depth").InnerText);
                    pr.LC_FilterSamples = Convert.ToInt32(xToRead.SelectSingleNode("LC_FilterSamples").InnerText);
                    pr.LC_FilterSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LC_FilterSize").InnerText);
                    pr.LC_FilterType = Convert.ToInt32(xToRead.SelectSingleNode("LC_FilterType").InnerText);
                    pr.LC_PreFilter = Convert.ToBoolean(xToRead.SelectSingleNode("LC_PreFilter").InnerText);
                    pr.LC_PreFilterSamples = Convert.ToInt32(xToRead.SelectSingleNode("LC_PreFilterSamples").InnerText);
                    pr.LC_SampleSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LC_SampleSize").InnerText);
                    pr.LC_ShowCalcPhase = Convert.ToBoolean(xToRead.SelectSingleNode("LC_ShowCalcPhase").InnerText);
                    pr.LC_StoreDirectLight = Convert.ToBoolean(xToRead.SelectSingleNode("LC_StoreDirectLight").InnerText);
                    pr.LC_SubDivs = Convert.ToInt32(xToRead.SelectSingleNode("LC_SubDivs").InnerText);
                    pr.LC_UseForGlossyRays = Convert.ToBoolean(xToRead.SelectSingleNode("LC_UseForGlossyRays").InnerText);
                    pr.LC_WorldScale = Convert.ToBoolean(xToRead.SelectSingleNode("LC_WorldScale").InnerText);
                    pr.LC_NumPasses = Convert.ToInt32(xToRead.SelectSingleNode("LC_NumPasses").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("RegionSize");
                if (xToRead != null)
                {
                    pr.RG_XC = Convert.ToInt32(xToRead.SelectSingleNode("RG_XC").InnerText);
                    pr.RG_YC = Convert.ToInt32(xToRead.SelectSingleNode("RG_YC").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("OSImageSize");
                if (xToRead != null)
                {
                    pr.OS_ImageSize1 = Convert.ToInt32(xToRead.SelectSingleNode("Size1").InnerText);
                    pr.OS_ImageSize2 = Convert.ToInt32(xToRead.SelectSingleNode("Size2").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("ImageSampler");
                if (xToRead != null)
                {
                    pr.IS_Type = Convert.ToInt32(xToRead.SelectSingleNode("IS_Type").InnerText);
                    pr.IS_FixedSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_FixedSubdivs").InnerText);
                    pr.IS_DMCMaxSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_DMCMaxSubdivs").InnerText);
                    pr.IS_DMCMinSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("IS_DMCMinSubdivs").InnerText);
                    pr.IS_DMCThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_DMCThreshold").InnerText);
                    pr.IS_SDMinRate = Convert.ToInt32(xToRead.SelectSingleNode("IS_SDMinRate").InnerText);
                    pr.IS_SDMaxRate = Convert.ToInt32(xToRead.SelectSingleNode("IS_SDMaxRate").InnerText);
                    pr.IS_SDJitter = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDJitter").InnerText);
                    pr.IS_SDThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_SDThreshold").InnerText);
                    pr.IS_SDEdges = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDEdges").InnerText);
                    pr.IS_SDNormals = Convert.ToBoolean(xToRead.SelectSingleNode("IS_SDNormals").InnerText);
                    pr.IS_SDNormalThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("IS_SDNormalThreshold").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("RayCaster");
                if (xToRead != null)
                {
                    pr.RC_MaxLevels = Convert.ToInt32(xToRead.SelectSingleNode("RC_MaxLevels").InnerText);
                    pr.RC_MinLeafSize = (float)Convert.ToDecimal(xToRead.SelectSingleNode("RC_MinLeafSize").InnerText);
                    pr.RC_FaceLevelCoef = (float)Convert.ToDecimal(xToRead.SelectSingleNode("RC_FaceLevelCoef").InnerText);
                    pr.RC_OptLevel = Convert.ToInt32(xToRead.SelectSingleNode("RC_OptLevel").InnerText);
                }

                xToRead = xRoot.SelectSingleNode("LightType");
                if (xToRead != null)
                {
                    // Takes the first child regardless of its element name.
                    pr.LSType = Convert.ToInt32(xToRead.FirstChild.InnerText);
                }

                xToRead = xRoot.SelectSingleNode("LightSettingsRectangle");
                if (xToRead != null)
                {
                    pr.LSR_Enabled = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Enabled").InnerText);
                    pr.LSR_Invisible = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Invisible").InnerText);
                    pr.LSR_Shadow = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_Shadow").InnerText);
                    pr.LSR_ShadowBias = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_ShadowBias").InnerText);
                    pr.LSR_PhotonSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_PhotonSubdivs").InnerText);
                    pr.LSR_CausticSubdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_CausticSubdivs").InnerText);
                    pr.LSR_CutOffThreshold = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_CutOffThreshold").InnerText);
                    pr.LSR_Intensity = (float)Convert.ToDecimal(xToRead.SelectSingleNode("LSR_Intensity").InnerText);
                    pr.LSR_Subdivs = Convert.ToInt32(xToRead.SelectSingleNode("LSR_Subdivs").InnerText);
                    pr.LSR_NoDecay = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_NoDecay").InnerText);
                    pr.LSR_LightPortal = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_LightPortal").InnerText);
                    pr.LSR_DoubleSided = Convert.ToBoolean(xToRead.SelectSingleNode("LSR_DoubleSided").InnerText);
                }

                // These fixed values, as in LoadSettings, override anything new Preset() set for
                // the LSO group.
                pr.LSO_Enabled = true;
		        pr.LSO_Shadow = true;
		        pr.LSO_ShadowBias = 0.0f;
                pr.LSO_PhotonSubdivs = 0;
                pr.LSO_CausticSubdivs = 0;
                pr.LSO_CutOffThreshold = 0.0f;
                pr.LSO_Intensity = 0.0f;

                pr.LSS_Enabled=true; 
		        pr.LSS_Shadows=true; 
		        pr.LSS_ShadowBias=0.0f; 
		        pr.LSS_PhotonSubdivs=0;
		        pr.LSS_CausticSubdivs=0;
		        pr.LSS_CutOffThreshold=0.0f; 
		        pr.LSS_Units=0;
		        pr.LSS_Intensity=0.0f; 
		        pr.LSS_ShadowRaidus=0.0f;
                pr.LSS_ShadowSubdivs = 0;
                pr.LSS_ConeAngle = 0.0f;
                pr.LSS_PenumbraAngle=0.0f;
                pr.LSS_Decay=0.0f;
                pr.LSS_BarnDoor=true;
                pr.LSS_BarnDoorLeft=0.0f;
                pr.LSS_BarnDoorRight=0.0f;
                pr.LSS_BarnDoorBottom=0.0f;
                pr.LSS_BarnDoorTop=0.0f;

            }
            catch (Exception ex)
            {
                // Also reached when the last-settings file does not exist yet or holds binary data
                // written by SaveLastSettingsBinary.
                pr.CM_BrightMultiplier = -99.0f;
                MessageBox.Show(ex.Message);
            }

            // Returns the parsed Preset, or on failure a partly filled one marked with -99.
            return pr;
        }

        /// <summary>
        /// Lets the user pick a file in the preset folder and deserializes it as a Preset. Unlike
        /// the XML loaders there is no catch: a file that is not BinaryFormatter output, or that
        /// holds another type, throws to the caller. On cancel the fresh Preset is returned.
        /// </summary>
        public static Preset LoadSettingsBinary()
        {
            Preset pr = new Preset();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Open Preset";
            dlg.Filter = "Preset Files (*.preset)|*.preset";
            // GetPresetPath creates the folder if needed, so the dialog always opens in an
            // existing directory.
            dlg.InitialDirectory = GetPresetPath();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Open requires the file to exist, and the using block disposes the
                // stream even when Deserialize throws.
                using (Stream _FileStream =
                new FileStream(dlg.FileName, FileMode.Open))
                {
                    // Each type name the formatter resolves through the binder must be Preset's
                    // full name. If Preset gains a field whose type the formatter looks up by
                    // name, such as a List<T> or another serializable class, files containing it
                    // are refused until the binder admits that type as well.
                    IFormatter _Fm = new BinaryFormatter { Binder = new PresetBinder() };

                    // Field values come from the stream alone, because BinaryFormatter does not
                    // run Preset's constructor when it rebuilds the object.
                    pr = (Preset)_Fm.Deserialize(_FileStream);

                    _FileStream.Close();
                }
            }

            // PresetName is overwritten with the chosen path, replacing any name stored in the
            // file. After a cancel it receives the dialog's unset FileName.
            pr.PresetName = dlg.FileName;

            return pr;
        }

        /// <summary>
        /// Loads the binary last-settings file if it exists and otherwise falls back to
        /// LoadDefaultSettings, so a first run gets defaults instead of an error. An existing file
        /// that holds XML from SaveLastSettings, or anything else that is not a serialized Preset,
        /// throws to the caller.
        /// </summary>
        public static Preset LoadLastSettingsBinary()
        {
            Preset pr = new Preset();

            // Each GetPresetPath call rereads the registry and may create the folder. The three
            // calls here resolve to the same path unless the registry value changes in between.
            if (System.IO.File.Exists(Path.Combine(GetPresetPath(), "VRaySettings.preset")))
            {

                // FileMode.Open throws if the file was removed after the Exists check, and that
                // exception is not caught here.
                using (Stream _FileStream =
                new FileStream(Path.Combine(GetPresetPath(), "VRaySettings.preset"), FileMode.Open))
                {
                    // Uses the same binder as LoadSettingsBinary, so only a Preset root type
                    // binds.
                    IFormatter _Fm = new BinaryFormatter { Binder = new PresetBinder() };

                    pr = (Preset)_Fm.Deserialize(_FileStream);

                    _FileStream.Close();
                }
            }
            else
            {
                // Gives the same result as a cancelled LoadSettingsBinary dialog: a plain new
                // Preset.
                pr = LoadDefaultSettings();
            }

            // Set in both branches, so the returned Preset always names the fixed file, even when
            // it came from defaults.
            pr.PresetName = Path.Combine(GetPresetPath(), "VRaySettings.preset");


            return pr;
        }

        /// <summary>
        /// The defaults are whatever Preset's constructor and field initializers give; this method
        /// adds nothing of its own.
        /// </summary>
        public static Preset LoadDefaultSettings()
        {
            return new Preset();
        }

        /// <summary>
        /// Always returns a new, empty list.
        /// </summary>
        public static List<BBox> GetLightMatrix()
        {
            BBox box = new BBox();
            box.SellerixId = 0;
            box.maxX = 0;
            box.maxY = 0;
            box.maxZ = 0;
            box.minX = 0;
            box.minY = 0;
            box.minZ = 0;
            box.type = 0;
            box.ptLight = 0;

            return new List<BBox>();
        }

        // A preset file holds one Preset and nothing else; any other type in it is refused.
        sealed class PresetBinder : SerializationBinder
        {
            /// <summary>
            /// Compares only the full type name and ignores assemblyName, so a Preset written by
            /// another build of this assembly still binds to the current Preset type. Any other
            /// name throws, which aborts Deserialize and reaches the caller of the binary loader.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Preset).FullName)
                    return typeof(Preset);
                throw new SerializationException("Not a preset: " + typeName);
            }
        }
    }
}
