/*
 * Drives the application's forms and menu items as a user would and checks what appears on screen.
 * Modal dialogs and the message loop block the calling thread, so each test first queues its
 * response with a UI timer and then makes the blocking call; the timer fires inside that loop.
 * AnswerFileDialog finds the open file dialog, then fills in a path and presses Open, or presses
 * Cancel. Each test closes the forms it opened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using WindowsApplication1.My;
using Xunit;

namespace Tests.WindowsApplication1
{
	public class PictureManagerTests
	{
		// Runs the action on the UI thread once the program's message loop is running.
		static void WhenIdle(Action action)
		{
			var timer = new Timer { Interval = 200 };
			// The timer is stopped before the action runs, so it cannot tick again while the
			// action opens a modal dialog.
			timer.Tick += (s, e) => { timer.Stop(); action(); };
			timer.Start();
		}

		static Form OpenDialog() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().FullName.Contains("DialogForm"));

		// Answers the open-file dialog as a user would: types a name and presses Open, or presses Cancel.
		static void AnswerFileDialog(string path)
		{
			// Mono's file dialog starts on the desktop folder, which a fresh account may lack.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			WhenIdle(() =>
			{
				var dialog = OpenDialog();
				// If the dialog is not open yet, another attempt is queued 200 ms later.
				if (dialog == null) { AnswerFileDialog(path); return; }
				var controls = dialog.Controls.Cast<Control>().ToList();
				// The editable drop-down is taken to be the file name field.
				if (path != null) controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				// "&" is stripped because button captions may carry mnemonic markers such as
				// "&Open".
				controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (path != null ? "Open" : "Cancel")).PerformClick();
			});
		}

		[Fact]
		public void StartOpensMainWindowAndExitClosesTheApplication()
		{
			string title = null;
			WhenIdle(() =>
			{
				title = Application.OpenForms.Cast<Form>().Single(f => f.Visible).Text;
				MyProject.Forms.Form1.Button3.PerformClick();
			});
			// Main runs the message loop until the application exits, and the queued action fires
			// inside it.
			MyApplication.Main(new string[0]);
			Assert.Equal("Resim Yöneticisi", title);
			Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
		}

		[Fact]
		public void FileOpenerShowsTheMainWindow()
		{
			var form = MyProject.Forms.Form1;
			form.FileOpenerToolStripMenuItem.PerformClick();
			Assert.True(form.Visible);
			form.Close();
		}

		[Fact]
		public void PictureViewerShowsThePickedPicture()
		{
			string file = Path.Combine(Path.GetTempPath(), "picture-viewer-test.png");
			// The odd 7×5 size lets the test tell that the loaded image really is this file.
			using (var bitmap = new Bitmap(7, 5)) bitmap.Save(file);
			// The answer is queued before the click, because the click does not return until the
			// dialog closes.
			AnswerFileDialog(file);
			MyProject.Forms.Form1.PictureViewerToolStripMenuItem.PerformClick();
			var viewer = MyProject.Forms.Form3;
			Assert.Equal(new Size(7, 5), viewer.PictureBox1.Image.Size);
			viewer.Close();
			MyProject.Forms.Form1.Close();
		}

		[Fact]
		public void CancellingThePickLeavesTheViewerEmpty()
		{
			AnswerFileDialog(null);
			MyProject.Forms.Form1.PictureViewerToolStripMenuItem.PerformClick();
			var viewer = MyProject.Forms.Form3;
			Assert.True(viewer.Visible);
			Assert.Null(viewer.PictureBox1.Image);
			viewer.Close();
			MyProject.Forms.Form1.Close();
		}
	}
}
