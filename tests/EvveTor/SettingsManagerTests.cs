/*
 * Exercises SettingsManager's preset storage end to end: binary and XML presets through file
 * dialogs, the last-used settings file in the preset folder, the defaults, and the registry values
 * for the folder and the Standart flag. The Answer helper drives the modal dialogs from a timer
 * while the call under test waits on them, and Filled, AssertAllValues and AssertSampleValues
 * build and compare presets field by field through reflection. Each instance works in a fresh temp
 * folder; Dispose restores the working directory and registry values and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using EvveTor;
using Microsoft.Win32;
using Xunit;

namespace Tests.EvveTor
{
	// Each test points PresetPath (Mono's registry, HKCU Software\Quabenix\Vray) at its own folder
	// and puts the user's PresetPath and Standart values back afterwards.
	public class SettingsManagerTests : IDisposable
	{
		const string KeyName = "Software\\Quabenix\\Vray\\";
		/// <summary>
		/// Field initialisers run before the constructor body, so the user's values are read before
		/// PresetPath is overwritten; a missing value reads as null, and restoring null deletes it
		/// again.
		/// </summary>
		readonly object oldPath = Reg("PresetPath"), oldStandart = Reg("Standart");
		readonly string oldDir = Environment.CurrentDirectory;
		/// <summary>
		/// The "N" Guid format, 32 hex digits, gives every test instance its own folder.
		/// </summary>
		readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "evvetor-" + Guid.NewGuid().ToString("N"))).FullName;

		public SettingsManagerTests() { Reg("PresetPath", dir); }

		public void Dispose()
		{
			Environment.CurrentDirectory = oldDir;
			Reg("PresetPath", oldPath);
			Reg("Standart", oldStandart);
			// Mono's Directory.Delete can't remove the program's default folders "c:\Sellerix" and "c:\Sellerix\Preset".
			System.Diagnostics.Process.Start("rm", "-rf " + dir).WaitForExit();
		}

		static object Reg(string name)
		{
			// CreateSubKey opens the key or creates it, so reading on an account without it
			// returns null instead of failing.
			using (var k = Registry.CurrentUser.CreateSubKey(KeyName)) return k.GetValue(name);
		}

		static void Reg(string name, object value)
		{
			// A null value deletes the name, and deleting an already absent name does not throw.
			using (var k = Registry.CurrentUser.CreateSubKey(KeyName))
				if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
		}

		/// <summary>
		/// CallerFilePath supplies this source file's compile-time path; from tests/EvveTor two
		/// ".." steps reach the root, then examples/EvveTor/sample.preset.
		/// </summary>
		static string Sample([CallerFilePath] string here = "") =>
			Path.Combine(Path.GetDirectoryName(here), "..", "..", "examples", "EvveTor", "sample.preset");

		// Runs act while answering its windows as a user would: a file dialog gets the path typed in and
		// Save/Open pressed (or Cancel for a null path), a message box gets OK. Returns the message boxes seen.
		static int Answer(string path, Action act)
		{
			int messages = 0;
			// Mono's file dialog starts on the desktop folder, which a fresh account may lack.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			// A Windows Forms timer ticks through the message loop the modal dialog runs, so the
			// handler gets control while act is still waiting on the dialog.
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				// Copied to a list because clicking closes forms and would change OpenForms during
				// the loop.
				foreach (var f in Application.OpenForms.Cast<Form>().ToList())
				{
					var buttons = f.Controls.OfType<Button>().ToList();
					// Dialogs are told apart by type name; the click closes the message box, so
					// each box is counted once.
					if (f.GetType().Name == "MessageBoxForm") { messages++; buttons.First().PerformClick(); }
					else if (f.GetType().Name == "DialogForm")
					{
						// The editable combo is the file name box, and the path typed there is
						// what Save or Open uses.
						if (path != null) f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
						buttons.First(b => path == null ? b.Text == "Cancel" : b.Text == "Save" || b.Text == "Open").PerformClick();
					}
				}
			};
			timer.Start();
			// Disposing in finally stops the answering even when act throws.
			try { act(); } finally { timer.Dispose(); }
			return messages;
		}

		// A preset with every field moved off its default.
		static Preset Filled()
		{
			var p = new Preset();
			int i = 0;
			foreach (var f in typeof(Preset).GetFields())
			{
				i++;
				// i counts every field, so each value comes from the field's position: a third
				// field of type int gets 103, a fifth of type float 5.25; bools flip and fields of
				// other types keep their value.
				if (f.FieldType == typeof(int)) f.SetValue(p, 100 + i);
				else if (f.FieldType == typeof(float)) f.SetValue(p, i + 0.25f);
				else if (f.FieldType == typeof(bool)) f.SetValue(p, !(bool)f.GetValue(p));
			}
			return p;
		}

		static void AssertAllValues(Preset expected, Preset actual)
		{
			// PresetName is skipped because loading sets it to the file path; the field name
			// labels any failure.
			foreach (var f in typeof(Preset).GetFields().Where(f => f.Name != "PresetName"))
				Assert.True(Equals(f.GetValue(expected), f.GetValue(actual)), f.Name);
		}

		/// <summary>
		/// The name SettingsManager gives the last-settings file inside the preset folder.
		/// </summary>
		string LastFile => Path.Combine(dir, "VRaySettings.preset");

		[Fact]
		public void SaveSettingsWritesTheTextToTheChosenFile()
		{
			string file = Path.Combine(dir, "mine.preset");
			Answer(file, () => SettingsManager.SaveSettings("<VRaySettings />"));
			Assert.Equal("<VRaySettings />", File.ReadAllText(file));
		}

		[Fact]
		public void BinaryPresetSavedAndLoadedThroughTheDialogsKeepsEveryValue()
		{
			string file = Path.Combine(dir, "studio.preset");
			Preset saved = Filled();
			Answer(file, () => SettingsManager.SaveSettingsBinary(saved));
			Preset loaded = null;
			Answer(file, () => loaded = SettingsManager.LoadSettingsBinary());
			AssertAllValues(saved, loaded);
			// The loaded preset is named after the path typed into the dialog.
			Assert.Equal(file, loaded.PresetName);
		}

		[Fact]
		public void BinaryPresetOfAnotherTypeIsRefused()
		{
			string file = Path.Combine(dir, "other.preset");
			using (var stream = File.Create(file)) new BinaryFormatter().Serialize(stream, new Version(1, 2));
			// The assertion runs inside act so the open dialog is answered while
			// LoadSettingsBinary reads a file holding a Version rather than a Preset.
			Answer(file, () => Assert.Throws<SerializationException>(() => SettingsManager.LoadSettingsBinary()));
		}

		[Fact]
		public void CancelledDialogsWriteNothingAndLoadTheDefaults()
		{
			Answer(null, () => SettingsManager.SaveSettingsBinary(Filled()));
			Preset loaded = null;
			Answer(null, () => loaded = SettingsManager.LoadSettingsBinary());
			// Cancel on save leaves the folder empty, and cancel on load gives a fresh Preset with
			// an empty name.
			Assert.Empty(Directory.GetFiles(dir));
			AssertAllValues(new Preset(), loaded);
			Assert.Equal("", loaded.PresetName);
		}

		[Fact]
		public void LastBinarySettingsRoundTripInThePresetFolder()
		{
			Preset saved = Filled();
			SettingsManager.SaveLastSettingsBinary(saved);
			Preset loaded = SettingsManager.LoadLastSettingsBinary();
			Assert.True(File.Exists(LastFile));
			AssertAllValues(saved, loaded);
			Assert.Equal(LastFile, loaded.PresetName);
		}

		[Fact]
		public void WithoutLastSettingsTheDialogDefaultsAreLoaded()
		{
			// The fresh folder holds no last-settings file, so the dialog defaults come back,
			// still named after LastFile.
			Preset p = SettingsManager.LoadLastSettingsBinary();
			AssertAllValues(SettingsManager.LoadDefaultSettings(), p);
			Assert.Equal(new object[] { 640, 480, 6, 3, 3, 2, true, false, 2.2f },
				new object[] { p.OS_ImageSize1, p.OS_ImageSize2, p.CM_Type, p.IM_CurrentPreset, p.IM_LookupMode, p.IS_Type, p.GS_Lighting_Lights, p.GI_ReflectCaustics, p.CM_Gama });
			Assert.Equal(LastFile, p.PresetName);
		}

		static void AssertSampleValues(Preset p)
		{
			// These are the values written in the sample file.
			Assert.Equal(new object[] { 10, 20, 30, 120, 3f, true, 7, 0.003f, 1.8f, 2, false, 1, 2, 30, -3, 1 },
				new object[] { p.ES_BGColorR, p.ES_BGColorG, p.ES_BGColorB, p.ES_GIColorB, p.ES_GITexMultiplier, p.GS_Lighting_ShowGIOnly,
					p.GS_Materials_MaxDepthValue, p.GS_RayTracing_SecondaryRayBias, p.CM_Gama, p.CM_Type, p.GI_On, p.GI_PrimaryEngine,
					p.IM_InterpolationMode, p.IM_InterpSamples, p.IM_MinRate, p.IM_RandomizeSamples });
			Assert.Equal(new object[] { 800, 32, 800, 600, true, 0.02f, 60, 1.5f, 1, true, 30f, 8, true, 0f },
				new object[] { p.LC_SubDivs, p.RG_XC, p.OS_ImageSize1, p.OS_ImageSize2, p.IS_SDJitter, p.IS_DMCThreshold, p.RC_MaxLevels,
					p.RC_FaceLevelCoef, p.LSType, p.LSR_Invisible, p.LSR_Intensity, p.LSR_Subdivs, p.LSS_BarnDoor, p.LSS_Intensity });
			// Each element lands in the field of its own name.
			Assert.Equal((false, true), (p.GS_Materials_FilterMaps, p.GS_Materials_FilterMapsForGUI));
			// The sample gives 1 here, where the dialog defaults give 3.
			Assert.Equal(1, p.IM_LookupMode);
		}

		[Fact]
		public void LoadSettingsReadsTheXmlPresetChosenInTheDialog()
		{
			string file = Path.Combine(dir, "old.preset");
			File.Copy(Sample(), file);
			Preset p = null;
			// Zero message boxes means the XML was read without complaint.
			Assert.Equal(0, Answer(file, () => p = SettingsManager.LoadSettings()));
			AssertSampleValues(p);
			Assert.Equal(file, p.PresetName);
		}

		[Fact]
		public void LastSettingsSavedAsTextAreReadBackAsXml()
		{
			SettingsManager.SaveLastSettings(File.ReadAllText(Sample()));
			// SaveLastSettings writes the text to LastFile unchanged.
			Assert.Equal(File.ReadAllText(Sample()), File.ReadAllText(LastFile));
			Preset p = null;
			Assert.Equal(0, Answer(null, () => p = SettingsManager.LoadLastSettings()));
			AssertSampleValues(p);
		}

		[Fact]
		public void XmlWithoutASectionKeepsItsDefaults()
		{
			string xml = File.ReadAllText(Sample());
			// from is the opening tag's index and to the index just past the closing tag, so
			// Remove drops the whole section with its tags: an opening at 100 and a closing ending
			// at 300 removes 200 characters.
			int from = xml.IndexOf("<ColorMapping>"), to = xml.IndexOf("</ColorMapping>") + "</ColorMapping>".Length;
			SettingsManager.SaveLastSettings(xml.Remove(from, to - from));
			Preset p = null;
			Assert.Equal(0, Answer(null, () => p = SettingsManager.LoadLastSettings()));
			// The colour mapping fields keep 2.2, 0.8 and 6, while OS_ImageSize1 still reads 800
			// from the sample's other section.
			Assert.Equal(new object[] { 2.2f, 0.8f, 6, 800 }, new object[] { p.CM_Gama, p.CM_BrightMultiplier, p.CM_Type, p.OS_ImageSize1 });
		}

		[Fact]
		public void XmlWithoutAnElementShowsTheMessageAndLeavesAPartlyFilledPreset()
		{
			SettingsManager.SaveLastSettings(File.ReadAllText(Sample()).Replace("<GI_On>False</GI_On>", ""));
			Preset p = null;
			// One message box is answered; gamma 1.8 and contrast 1.3 come from the sample, while
			// GI_On and OS_ImageSize1 do not carry the sample's values.
			Assert.Equal(1, Answer(null, () => p = SettingsManager.LoadLastSettings()));
			Assert.Equal(new object[] { 1.8f, 1.3f, true, 0, 640, -99f },
				new object[] { p.CM_Gama, p.GI_Contrast, p.GI_On, p.GI_PrimaryEngine, p.OS_ImageSize1, p.CM_BrightMultiplier });
		}

		[Fact]
		public void PresetFolderComesFromTheRegistryWithTheProgramsDefault()
		{
			// On Mono the default "C:\..." path is a relative name, so with the working directory
			// in the test folder the default folders are made there and deleted with it.
			Environment.CurrentDirectory = dir;
			string mine = Path.Combine(dir, "any", "folder");
			Reg("PresetPath", mine);
			SettingsManager.SavePresetPath();
			Assert.Equal(mine, SettingsManager.GetPresetPath());
			Assert.True(Directory.Exists(mine));

			Reg("PresetPath", null);
			SettingsManager.SavePresetPath();
			// With the value deleted, SavePresetPath writes the program's default folder back to
			// the registry.
			Assert.Equal(@"C:\Sellerix\Preset", Reg("PresetPath"));
		}

		[Fact]
		public void IsStandartOnlyWhenTheRegistrySaysOne()
		{
			Reg("Standart", null);
			// An absent value counts as false, and "1" as true.
			Assert.False(SettingsManager.IsStandart());
			Reg("Standart", "1");
			Assert.True(SettingsManager.IsStandart());
		}

		[Fact]
		public void LicenceCheckNeverPassesHere()
		{
			// LicenceMe is expected to throw in this environment.
			Assert.ThrowsAny<Exception>(() => FenvilinLicenser.LicenceMe("1ABC"));
		}
	}
}
