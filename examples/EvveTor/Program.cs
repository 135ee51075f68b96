using System;
using System.IO;
using EvveTor;

// Uses the settings library as the renderer plug-in does: reads an XML preset kept as the last
// settings, then saves changed settings as the binary last settings and reads them back.
// Argument 1 (optional): the preset folder, written to HKCU Software\Quabenix\Vray PresetPath as a user would set it.
// Argument 2 (optional): the XML preset to read (default: sample.preset beside this program).
static class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 0)
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Quabenix\\Vray\\"))
                key.SetValue("PresetPath", args[0]);
        string xml = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.preset");

        SettingsManager.SaveLastSettings(File.ReadAllText(xml));
        Preset pr = SettingsManager.LoadLastSettings();
        Console.WriteLine("XML preset " + xml + " read from " + pr.PresetName);
        Show(pr);

        pr.OS_ImageSize1 = 1024;
        pr.OS_ImageSize2 = 768;
        pr.CM_Gama = 2.4f;
        SettingsManager.SaveLastSettingsBinary(pr);
        Preset back = SettingsManager.LoadLastSettingsBinary();
        Console.WriteLine("Binary last settings written and read back from " + back.PresetName);
        Show(back);
    }

    static void Show(Preset p)
    {
        Console.WriteLine("  image size " + p.OS_ImageSize1 + " x " + p.OS_ImageSize2 + ", background " + p.ES_BGColorR + "," + p.ES_BGColorG + "," + p.ES_BGColorB
            + ", gamma " + p.CM_Gama + ", GI " + (p.GI_On ? "on" : "off") + ", irradiance subdivs " + p.IM_SubDivs + ", light cache subdivs " + p.LC_SubDivs);
    }
}
