/*
 * Calls Module1's exported entry points directly, passing a world built from unmanaged lmiobjtyp
 * records. The confirmation box and the frmSettings dialog are answered by the steps given to
 * Export. File descriptor 1 is redirected through libc, so whatever is printed during the export
 * can be read back from a file. The constructor and Dispose save and restore PresetPath and remove
 * lights.xml around each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using ValriNor;
using Xunit;

namespace Tests.ValriNorModule1
{
	/// <summary>
	/// The plug-in module as the host calls it. Dialogs are answered from a timer, as a user would:
	/// each step handles the next form that opens. Preset folder and current folder (where the
	/// frame buffer writes vfb.ppm) are fresh per test.
	/// </summary>
	public unsafe class Module1ExportTests : IDisposable
	{
		private const string VrayKey = "Software\\Quabenix\\Vray\\";
		private readonly string dir = Path.Combine(Path.GetTempPath(), "m1-" + Guid.NewGuid().ToString("N"));
		private readonly string cwd = Environment.CurrentDirectory;
		private readonly object presetPath;
		/// <summary>
		/// lights.xml beside the program is deleted before and after each test so that stored
		/// lights from another run are not picked up.
		/// </summary>
		private static readonly string LightsXml = Application.StartupPath + "\\lights.xml";

		public Module1ExportTests()
		{
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory = dir;
			File.Delete(LightsXml);
			using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(VrayKey))
			{
				// The old value is kept, possibly null, so Dispose can either restore it or remove
				// the value.
				presetPath = rk.GetValue("PresetPath");
				rk.SetValue("PresetPath", dir);
			}
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = cwd;
			File.Delete(LightsXml);
			using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(VrayKey))
			{
				if (presetPath == null) rk.DeleteValue("PresetPath", false); else rk.SetValue("PresetPath", presetPath);
			}
		}

		/// <summary>
		/// Raw libc calls move file descriptor 1 itself, so output written by unmanaged code is
		/// captured as well as Console output.
		/// </summary>
		[DllImport("libc")] private static extern int dup(int fd);
		[DllImport("libc")] private static extern int dup2(int fd, int fd2);
		[DllImport("libc")] private static extern int open(string path, int flags, int mode);
		[DllImport("libc")] private static extern int close(int fd);

		private static lmiobjtyp* Obj(string name, int isLight)
		{
			// Zeroing the record first leaves the unused name bytes at zero, so a name shorter
			// than the buffer ends in a zero byte. Each char is narrowed to one byte.
			lmiobjtyp* o = (lmiobjtyp*)Marshal.AllocHGlobal(sizeof(lmiobjtyp));
			*o = default;
			for (int i = 0; i < name.Length; i++) o->Name[i] = (sbyte)name[i];
			o->IsLight = isLight;
			return o;
		}

		/// <summary>Exports a world of one room and three objects (two lights); returns what the renderer printed.</summary>
		private string Export(params Func<Form, bool>[] steps)
		{
			world_struct world = new world_struct { RoomCount = 1, ObjectCount = 3 };
			// The pointer arrays live in this stack frame, so they stay valid only until Export
			// returns, which is after the synchronous export call.
			lmiobjtyp** rooms = stackalloc lmiobjtyp*[] { Obj("Hall", 0) };
			lmiobjtyp** objects = stackalloc lmiobjtyp*[] { Obj("Desk", 0), Obj("Lamp A", 1), Obj("Lamp B", 1) };
			int step = 0, unexpected = 0;
			Timer timer = new Timer { Interval = 100 };
			// Each tick offers every visible form to the current step, and a step that returns
			// false leaves the form for a later tick. Once all steps are used, any further form is
			// counted as unexpected and closed, which fails the test instead of leaving it
			// hanging.
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
				{
					if (step < steps.Length && steps[step](f)) step++;
					else if (step == steps.Length) { unexpected++; f.Close(); }
				}
			};
			string log = Path.Combine(dir, "stdout.txt");
			// Descriptor 1 is duplicated first so it can be restored; the log file is put on
			// descriptor 1 before the timer starts.
			int saved = dup(1), fd = open(log, 0x241, 420);
			dup2(fd, 1);
			timer.Start();
			try
			{
				// The export returns 1 whether the user declined, cancelled or rendered.
				Assert.Equal(1, Module1.ExportShowVRayWindow(&world, rooms, objects, null));
			}
			finally
			{
				timer.Dispose();
				dup2(saved, 1);
				close(fd);
			}
			Assert.Equal(steps.Length, step);
			Assert.Equal(0, unexpected);
			return File.ReadAllText(log);
		}

		private static Func<Form, bool> Answer(string button) => f =>
		{
			// If no button has that text, the step returns false and waits for a later form.
			Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == button);
			b?.PerformClick();
			return b != null;
		};

		private static Func<Form, bool> Settings(Action<frmSettings, Func<string, Control>> act) => f =>
		{
			if (!(f is frmSettings s)) return false;
			// Controls are found by name at any depth, and Single requires exactly one match.
			act(s, name => f.Controls.Find(name, true).Single());
			return true;
		};

		private static void Click(Func<string, Control> find, string name) => ((Button)find(name)).PerformClick();

		private static void SetOutput(Func<string, Control> find, int width, int height, System.Drawing.Color color)
		{
			((SpinEdit)find("spnOsImageSize1")).Value = width;
			((SpinEdit)find("spnOsImageSize2")).Value = height;
			((ColorEdit)find("clrESBackColor")).Color = color;
		}

		[Fact]
		public void HostQueriesAnswer()
		{
			Assert.Equal(1, Module1.ExportHatVRay());
			Assert.Equal(1, Module1.DebugVRaySizes(null, null, null, null));
			Assert.Equal(0, Module1.lmHatVRay());
			// ut is static, so it is put back to 0 for the tests that follow; lmHatVRay reports 0
			// or 1 to match it.
			Module1.ut = 1;
			Assert.Equal(1, Module1.lmHatVRay());
			Module1.ut = 0;
		}

		[Fact]
		public void NoRendersNothing()
		{
			Assert.Equal("", Export(Answer("No")));
			Assert.False(File.Exists(Path.Combine(dir, "vfb.ppm")));
		}

		[Fact]
		public void YesOpensDialogWithOneLightPerHostLightAndCancelRendersNothing()
		{
			int lights = 0;
			string printed = Export(Answer("Yes"), Settings((s, find) => { lights = s.get().Lights.Count; Click(find, "btnCancel"); }));
			Assert.Equal(2, lights);
			Assert.Equal("", printed);
			Assert.False(File.Exists(Path.Combine(dir, "vfb.ppm")));
		}

		[Fact]
		public void RenderWritesImageOfChosenSizeAndColourAndReportsEveryObject()
		{
			string printed = Export(Answer("Yes"), Settings((s, find) => { SetOutput(find, 40, 30, System.Drawing.Color.FromArgb(10, 200, 30)); Click(find, "btnRender"); }));
			byte[] ppm = File.ReadAllBytes(Path.Combine(dir, "vfb.ppm"));
			// A binary PPM header: magic P6, width 40, height 30, channel maximum 255.
			string header = "P6\n40 30\n255\n";
			Assert.Equal(header, System.Text.Encoding.ASCII.GetString(ppm, 0, header.Length));
			// Exactly three bytes per pixel follow the header, 40 * 30 * 3 = 3600, and the last
			// pixel carries the chosen background.
			Assert.Equal(header.Length + 40 * 30 * 3, ppm.Length);
			Assert.Equal(new byte[] { 10, 200, 30 }, ppm.Skip(ppm.Length - 3));
			// The room is printed before the objects, each as Name(kind), with both lights as
			// LightRectangle.
			Assert.Contains("Hall(Node) Desk(Node) Lamp A(LightRectangle) Lamp B(LightRectangle)", printed);
		}

		[Fact]
		public void SecondExportOpensWithSettingsOfFirst()
		{
			// Both exports run with PresetPath at dir, where the first export leaves the settings
			// the second one opens with.
			Export(Answer("Yes"), Settings((s, find) => { SetOutput(find, 64, 48, System.Drawing.Color.Navy); Click(find, "btnRender"); }));
			var seen = (0m, 0m, 0);
			Export(Answer("Yes"), Settings((s, find) =>
			{
				seen = (((SpinEdit)find("spnOsImageSize1")).Value, ((SpinEdit)find("spnOsImageSize2")).Value, ((ColorEdit)find("clrESBackColor")).Color.ToArgb());
				Click(find, "btnCancel");
			}));
			Assert.Equal((64m, 48m, System.Drawing.Color.Navy.ToArgb()), seen);
		}
	}
}
