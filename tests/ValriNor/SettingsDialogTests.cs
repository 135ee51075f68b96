/*
 * Exercises frmSettings through its own controls. Show runs the dialog modally while a one-shot
 * timer performs the user's part, Render adds a click on btnRender, and C finds a control by name
 * at any depth. Values snapshots every editor outside the light page, ChangeAll alters each
 * enabled one, and Differences compares two snapshots, so render, save, load and reopen can be
 * checked to carry every value. Other tests compare RenderSettings fields with same-named Preset
 * fields by reflection, and check quality levels, size buttons, dependent switches, per-light
 * editing and light-cache limits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTor;
using Microsoft.Win32;
using ValriNor;
using Xunit;

namespace Tests.ValriNor
{
	// Opens frmSettings the way the export does (new, set a RenderSettings with CountOfLights,
	// ShowDialog, get) and drives it from a timer as a user would. Each test points PresetPath at its
	// own folder and removes lights.xml (beside the program) afterwards.
	public class SettingsDialogTests : IDisposable
	{
		const string KeyName = "Software\\Quabenix\\Vray\\";
		readonly object oldPath;
		/// <summary>
		/// The folder is created when the field is initialised, so it exists before the constructor
		/// stores it as PresetPath.
		/// </summary>
		readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "valrinor-" + Guid.NewGuid().ToString("N"))).FullName;
		static readonly string LightsXml = Application.StartupPath + "\\lights.xml";
		/// <summary>
		/// This is the last-settings preset, which the Cancel test requires not to be written.
		/// </summary>
		string LastSettings => Path.Combine(dir, "VRaySettings.preset");

		public SettingsDialogTests()
		{
			using (var k = Registry.CurrentUser.CreateSubKey(KeyName)) { oldPath = k.GetValue("PresetPath"); k.SetValue("PresetPath", dir); }
			File.Delete(LightsXml);
		}

		public void Dispose()
		{
			using (var k = Registry.CurrentUser.CreateSubKey(KeyName))
				if (oldPath == null) k.DeleteValue("PresetPath", false); else k.SetValue("PresetPath", oldPath);
			File.Delete(LightsXml);
			Directory.Delete(dir, true);
		}

		// Shows the dialog; once it is up, user acts on it and must close it with one of its buttons.
		static RenderSettings Show(int lights, Action<frmSettings> user, out DialogResult result)
		{
			var form = new frmSettings();
			form.set(new RenderSettings { CountOfLights = lights });
			Exception error = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// The timer is stopped first so the user action runs only once, even if it takes
				// longer than a tick or pumps messages itself.
				timer.Stop();
				// An exception here is thrown inside the dialog's message loop. It is kept and the
				// form is closed, so ShowDialog returns and the error is rethrown to the test with
				// the original as inner exception.
				try { user(form); } catch (Exception ex) { error = ex; form.Close(); }
			};
			timer.Start();
			result = form.ShowDialog();
			timer.Dispose();
			if (error != null) throw new Exception("in the dialog", error);
			// get is called after the dialog has closed, so it returns what the dialog held when
			// it closed.
			return form.get();
		}

		static RenderSettings Render(int lights, Action<frmSettings> user = null)
		{
			// The user's action runs first, then Render is clicked, and the dialog result must be
			// OK.
			var rs = Show(lights, f => { user?.Invoke(f); Click(f, "btnRender"); }, out DialogResult r);
			Assert.Equal(DialogResult.OK, r);
			return rs;
		}

		/// <summary>
		/// Find also searches nested controls; Single fails if the name is missing or appears
		/// twice.
		/// </summary>
		static T C<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
		static void Click(Form f, string name) => C<Button>(f, name).PerformClick();

		// Answers the next file dialog as a user would: types the path and presses Save or Open.
		static void AnswerFileDialog(string path)
		{
			// Mono's file dialog starts on the desktop folder, which a fresh account may lack.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			// This must be armed before the click that opens the file dialog, because that click
			// blocks in the modal dialog until this timer answers it.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
				if (dialog == null) return;
				// Disposing the timer on the first sighting gives exactly one answer per call.
				timer.Dispose();
				// The editable combo box takes the path. & is stripped from the button texts
				// because it marks a mnemonic.
				dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
			};
			timer.Start();
		}

		// The value each editor shows, by control name (the light editors excepted).
		static Dictionary<string, object> Values(Form f)
		{
			// Editors inside this container belong to the light page and are left out.
			var light = C<Control>(f, "navBarGroupControlContainer9");
			// Each editor maps to its value: a decimal for SpinEdit, a bool for CheckEdit, the
			// index for ComboBoxEdit and the ARGB int for ColorEdit. ToDictionary throws if two
			// editors share a name.
			return All(f).Where(c => !light.Contains(c)).ToDictionary(c => c.Name, c =>
				c is SpinEdit s ? s.Value : c is CheckEdit k ? k.Checked : c is ComboBoxEdit b ? b.SelectedIndex : c is ColorEdit e ? (object)e.Color.ToArgb() : null);
		}

		/// <summary>
		/// Walks the tree depth-first, each control before its children, keeping only the four
		/// editor types; other containers are walked but not returned.
		/// </summary>
		static IEnumerable<Control> All(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)))
				.Where(c => c is SpinEdit || c is CheckEdit || c is ComboBoxEdit || c is ColorEdit);

		[Fact]
		public void FirstRunOpensWithPresetDefaultsAndOneDefaultLightPerSceneLight()
		{
			var rs = Render(2);
			var preset = new Preset();
			// Pairs each public RenderSettings field with the Preset field of the same name,
			// skipping unmatched fields and RG_XC, RG_YC and LightDirection. Each mismatch is
			// listed as name=value not default, so one failed assert shows all of them.
			var differ = typeof(RenderSettings).GetFields().Select(f => (f, p: typeof(Preset).GetField(f.Name)))
				.Where(x => x.p != null && !new[] { "RG_XC", "RG_YC", "LightDirection" }.Contains(x.f.Name) && !Equals(x.p.GetValue(preset), x.f.GetValue(rs)))
				.Select(x => x.f.Name + "=" + x.f.GetValue(rs) + " not " + x.p.GetValue(preset));
			Assert.Equal("", string.Join(", ", differ));
			Assert.Equal(2, rs.Lights.Count);
			// Each of the two lights gets the same default values.
			Assert.All(rs.Lights, l => Assert.True(l.Enabled && l.Shadow && l.type == 2 && l.Direction == 1 && l.Intensity == 5 && l.USize == 300));
		}

		// What a user would change on every page but the lights, where the editor is open to him: the
		// next item of each list, each box toggled, each number one up, each colour picked anew.
		static void ChangeAll(Form f)
		{
			int i = 0;
			// Combo boxes go first, since false sorts before true. A list choice can fill or lock
			// other editors, as QualityLevels shows, so later editors are checked for Enabled in
			// their new state. The list is copied before any change.
			foreach (var c in Values(f).Keys.Select(n => C<Control>(f, n)).OrderBy(c => !(c is ComboBoxEdit)).ToList())
			{
				if (!c.Enabled || c.Name == "chkGSMatFilterMapsForGI") continue; // locked, or hidden from the user
				i++;
				// The index wraps: with three items, index 2 becomes 0.
				if (c is ComboBoxEdit b) { var box = b.Controls.OfType<ComboBox>().Single(); box.SelectedIndex = (box.SelectedIndex + 1) % box.Items.Count; }
				else if (c is CheckEdit k) k.Checked = !k.Checked;
				else if (c is SpinEdit n) n.Value += 1;
				else ((ColorEdit)c).Color = Color.FromArgb(i, 2 * i, 3 * i);
			}
		}

		[Fact]
		public void RenderCopiesEveryControlSavesLastSettingsAndLightsAndReopensWithThem()
		{
			Dictionary<string, object> shown = null, reopened = null;
			var rs = Render(1, f => { ChangeAll(f); shown = Values(f); });
			Assert.True(rs.DoRender);
			var last = SettingsManager.LoadLastSettingsBinary();
			var differ = typeof(RenderSettings).GetFields().Select(f => (f, p: typeof(Preset).GetField(f.Name)))
				.Where(x => x.p != null && !new[] { "RG_XC", "RG_YC", "LightDirection" }.Contains(x.f.Name) && !Equals(x.p.GetValue(last), x.f.GetValue(rs)))
				.Select(x => x.f.Name + "=" + x.f.GetValue(rs) + " not " + x.p.GetValue(last));
			Assert.Equal("", string.Join(", ", differ));
			// The output width must follow the first image-size spinner.
			Assert.Equal(rs.OutputWidth, rs.OS_ImageSize1);
			Assert.True(File.Exists(LightsXml));
			Show(1, f => { reopened = Values(f); Click(f, "btnCancel"); }, out _);
			Assert.Equal("", Differences(shown, reopened, "chkIMShowSamples"));
		}

		/// <summary>
		/// Lists each key whose values differ as key=second not first, ignoring the keys in except.
		/// </summary>
		static string Differences(Dictionary<string, object> a, Dictionary<string, object> b, params string[] except) =>
			string.Join(", ", a.Keys.Where(k => !except.Contains(k) && !Equals(a[k], b[k])).Select(k => k + "=" + b[k] + " not " + a[k]));

		[Fact]
		public void CancelClosesAndWritesNothing()
		{
			var rs = Show(1, f => { ChangeAll(f); Click(f, "btnCancel"); }, out DialogResult r);
			Assert.Equal(DialogResult.Cancel, r);
			Assert.False(rs.DoRender);
			// Cancel must write neither the last-settings preset nor lights.xml.
			Assert.False(File.Exists(LastSettings));
			Assert.False(File.Exists(LightsXml));
		}

		[Fact]
		public void SavedPresetLoadsBackIntoEveryControl()
		{
			string file = Path.Combine(dir, "mine.preset");
			Dictionary<string, object> saved = null, loaded = null;
			string shownName = null;
			// The file dialog is armed before simpleButton3 is clicked; the dialog is then
			// cancelled, and the preset file must exist afterwards.
			Show(0, f => { ChangeAll(f); saved = Values(f); AnswerFileDialog(file); Click(f, "simpleButton3"); Click(f, "btnCancel"); }, out _);
			Assert.True(File.Exists(file));
			Show(0, f =>
			{
				AnswerFileDialog(file);
				// The button inside the loadPreset ButtonEdit loads the file, and afterwards that
				// editor's text must show the path.
				C<ButtonEdit>(f, "loadPreset").Controls.OfType<Button>().Single().PerformClick();
				loaded = Values(f);
				shownName = C<ButtonEdit>(f, "loadPreset").Text;
				Click(f, "btnCancel");
			}, out _);
			Assert.Equal(file, shownName);
			Assert.Equal("", Differences(saved, loaded, "chkIMShowSamples"));
		}

		[Fact]
		public void QualityLevelsFillAndLockTheIrradianceSpinners()
		{
			string[] names = { "spIMMinRate", "spIMMaxRate", "spIMColorThresh", "spIMNormalThresh", "spIMDistanceThresh", "spIMInterpFrames" };
			decimal[] veryHigh = null, custom = null;
			bool lockedAtVeryHigh = false, openAtCustom = false;
			Show(0, f =>
			{
				var level = C<ComboBoxEdit>(f, "cboCurrentPreset");
				// Index 5 fills the six spinners with fixed values and disables them; index 0 then
				// keeps those values and enables them again.
				level.SelectedIndex = 5;
				veryHigh = names.Select(n => C<SpinEdit>(f, n).Value).ToArray();
				lockedAtVeryHigh = names.All(n => !C<SpinEdit>(f, n).Enabled);
				level.SelectedIndex = 0;
				custom = names.Select(n => C<SpinEdit>(f, n).Value).ToArray();
				openAtCustom = names.All(n => C<SpinEdit>(f, n).Enabled);
				Click(f, "btnCancel");
			}, out _);
			Assert.Equal(new[] { -3m, 1m, 0.2m, 0.1m, 0.3m, 2m }, veryHigh);
			Assert.True(lockedAtVeryHigh);
			Assert.Equal(veryHigh, custom);
			Assert.True(openAtCustom);
		}

		[Fact]
		public void SizeButtonsSetTheOutputSize()
		{
			var sizes = new List<string>();
			var rs = Render(0, f =>
			{
				// Each button sets both spinners, and the last click, 1024 by 768, is what Render
				// copies into the output size.
				foreach (var b in new[] { "simpleButton1", "simpleButton2", "simpleButton4", "simpleButton5" })
				{
					Click(f, b);
					sizes.Add(C<SpinEdit>(f, "spnOsImageSize1").Value + "x" + C<SpinEdit>(f, "spnOsImageSize2").Value);
				}
			});
			Assert.Equal(new[] { "320x240", "640x480", "800x600", "1024x768" }, sizes);
			Assert.Equal((1024, 768), (rs.OutputWidth, rs.OutputHeight));
		}

		[Fact]
		public void SwitchesEnableTheirDependants()
		{
			var seen = new List<bool>();
			Show(0, f =>
			{
				var reflect = C<CheckEdit>(f, "chkGSMatReflectRefract");
				var filter = C<CheckEdit>(f, "chkGSMatFilterMaps");
				// Unchecking reflect/refract disables both max-depth editors, while the
				// filter-maps box toggles only the GI filter box.
				reflect.Checked = false;
				seen.Add(C<CheckEdit>(f, "chkGSMatMaxDepth").Enabled || C<SpinEdit>(f, "spGSMatMaxDepth").Enabled);
				reflect.Checked = true;
				seen.Add(C<CheckEdit>(f, "chkGSMatMaxDepth").Enabled && C<SpinEdit>(f, "spGSMatMaxDepth").Enabled);
				filter.Checked = false;
				seen.Add(C<CheckEdit>(f, "chkGSMatFilterMapsForGI").Enabled);
				filter.Checked = true;
				seen.Add(C<CheckEdit>(f, "chkGSMatFilterMapsForGI").Enabled);
				Click(f, "btnCancel");
			}, out _);
			Assert.Equal(new[] { false, true, false, true }, seen);
		}

		[Fact]
		public void EditingTheChosenLightWritesIntoItAndChoosingAnotherShowsItsValues()
		{
			var directions = new List<int>();
			var types = new List<int>();
			decimal firstIntensity = 0;
			bool groupLockedBeforeChoice = false;
			var rs = Render(2, f =>
			{
				// This is read before any light is chosen, so it shows that the light group starts
				// disabled.
				groupLockedBeforeChoice = !C<Control>(f, "groupControl17").Enabled;
				var lights = C<ComboBoxEdit>(f, "cboLightList");
				lights.SelectedIndex = 1;
				C<CheckEdit>(f, "chkLIGHTShadows").Checked = false;
				C<CheckEdit>(f, "chkLIGHTNoDecay").Checked = true;
				C<SpinEdit>(f, "spnLIGHTIntensity").Value = 7.5m;
				C<SpinEdit>(f, "spnLIGHTVSize").Value = 120;
				// The radio buttons map to Direction 2, 3, 4, 5, 6, 1 in this order, and get shows
				// each edit at once, before the dialog closes.
				foreach (var o in new[] { "optLIGHTUp", "optLIGHTLeft", "optLIGHTRight", "optLIGHTFront", "optLIGHTBack", "optLIGHTDown" })
				{
					C<RadioButton>(f, o).Checked = true;
					directions.Add(f.get().Lights[1].Direction);
				}
				C<RadioButton>(f, "optOmni").Checked = true;
				types.Add(f.get().Lights[1].type);
				C<RadioButton>(f, "opRect").Checked = true;
				types.Add(f.get().Lights[1].type);
				// The final Up and Omni choice leaves light 1 with Direction 2 and type 0.
				C<RadioButton>(f, "optLIGHTUp").Checked = true;
				C<RadioButton>(f, "optOmni").Checked = true;
				// Choosing light 0 shows its untouched intensity, 5.
				lights.SelectedIndex = 0;
				firstIntensity = C<SpinEdit>(f, "spnLIGHTIntensity").Value;
			});
			Assert.True(groupLockedBeforeChoice);
			Assert.Equal(new[] { 2, 3, 4, 5, 6, 1 }, directions);
			Assert.Equal(new[] { 0, 2 }, types);
			var l = rs.Lights[1];
			Assert.Equal((false, true, 7.5f, 120f, 2, 0), (l.Shadow, l.NoDecay, l.Intensity, l.VSize, l.Direction, l.type));
			Assert.Equal((true, 5f, 1, 2), (rs.Lights[0].Shadow, rs.Lights[0].Intensity, rs.Lights[0].Direction, rs.Lights[0].type));
			Assert.Equal(5m, firstIntensity);
		}

		[Fact]
		public void LightsXmlIsTakenOnlyWhenItsCountMatchesTheScene()
		{
			// The first render stores intensity 9 for the second of two lights in lights.xml.
			Render(2, f => { C<ComboBoxEdit>(f, "cboLightList").SelectedIndex = 1; C<SpinEdit>(f, "spnLIGHTIntensity").Value = 9; });
			Assert.Equal(9f, Render(2).Lights[1].Intensity);
			// Three scene lights do not match the two stored, so every light falls back to
			// intensity 5.
			Assert.All(Render(3).Lights, l => Assert.Equal(5f, l.Intensity));
		}

		[Fact]
		public void RenderTakesLightCacheValuesWithinTheSpinnersLimits()
		{
			// 40000 is taken whole into LC_SubDivs.
			Assert.Equal(40000, Render(0, f => C<SpinEdit>(f, "spLCSubDivs").Value = 40000).LC_SubDivs);
			// The arrows take the filter size up by one and back down to its default below one.
			Assert.Equal(0.06f, Render(0, f =>
			{
				// The arrows are pressed on the NumericUpDown inside the SpinEdit.
				var box = C<SpinEdit>(f, "spLCFilterSize").Controls.OfType<NumericUpDown>().Single();
				box.UpButton();
				box.DownButton();
			}).LC_FilterSize);
		}
	}
}
