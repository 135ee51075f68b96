/*
 * A Windows Forms main window with an Exit button and a menu of Menu > File Opener and Menu >
 * Picture > Picture Viewer. Controls are created in InitializeComponent and stored through
 * properties; for the Exit button and two menu items, the property setter moves the Click handler
 * from the old control to the new one. Each constructed form is also recorded in a shared static
 * list of weak references. Picture Viewer shows Form3 through the project's default form
 * instances, and Exit ends the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using WindowsApplication1.My;

namespace WindowsApplication1
{
	[DesignerGenerated]
	public class Form1 : Form
	{
		private IContainer components;
		[AccessedThroughProperty("ofdg")]
		private OpenFileDialog _ofdg;
		[AccessedThroughProperty("Button3")]
		private Button _Button3;
		[AccessedThroughProperty("MenuStrip1")]
		private MenuStrip _MenuStrip1;
		[AccessedThroughProperty("MenuToolStripMenuItem")]
		private ToolStripMenuItem _MenuToolStripMenuItem;
		[AccessedThroughProperty("FileOpenerToolStripMenuItem")]
		private ToolStripMenuItem _FileOpenerToolStripMenuItem;
		[AccessedThroughProperty("PictureToolStripMenuItem")]
		private ToolStripMenuItem _PictureToolStripMenuItem;
		[AccessedThroughProperty("PictureViewerToolStripMenuItem")]
		private ToolStripMenuItem _PictureViewerToolStripMenuItem;
		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;
		/// <summary>
		/// Shared by every Form1 instance; weak references let a closed form be garbage-collected
		/// even though it is still listed.
		/// </summary>
		private static List<WeakReference> instances = new List<WeakReference>();
		[DebuggerNonUserCode]
		public Form1()
		{
			this.Load += new EventHandler(Form1_Load);
			// The list is static, so adds from more than one thread are serialized on the list
			// itself; registration happens before InitializeComponent, so the form is listed even
			// if initialization throws.
			lock (instances)
			{
				instances.Add(new WeakReference(this));
			}
			// Assigning controls through the properties here is what hooks up the Click handlers.
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Child components are released only on an explicit Dispose; base.Dispose sits in
				// finally so it still runs if that throws.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Layout is suspended while the controls and menu tree are configured and resumed at the
		/// end, so layout runs once instead of after each change.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.ofdg = new OpenFileDialog();
			this.Button3 = new Button();
			this.MenuStrip1 = new MenuStrip();
			this.MenuToolStripMenuItem = new ToolStripMenuItem();
			this.FileOpenerToolStripMenuItem = new ToolStripMenuItem();
			this.PictureToolStripMenuItem = new ToolStripMenuItem();
			this.PictureViewerToolStripMenuItem = new ToolStripMenuItem();
			this.OpenFileDialog1 = new OpenFileDialog();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.ofdg.FileName = "ofdg";
			this.Button3.Location = new Point(39, 85);
			this.Button3.Name = "Button3";
			this.Button3.Size = new Size(67, 33);
			this.Button3.TabIndex = 2;
			this.Button3.Text = "Exit";
			this.Button3.UseVisualStyleBackColor = true;
			this.MenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.MenuToolStripMenuItem
			});
			this.MenuStrip1.Location = new Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new Size(188, 24);
			this.MenuStrip1.TabIndex = 5;
			this.MenuStrip1.Text = "MenuStrip1";
			this.MenuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.FileOpenerToolStripMenuItem,
				this.PictureToolStripMenuItem
			});
			this.MenuToolStripMenuItem.Name = "MenuToolStripMenuItem";
			this.MenuToolStripMenuItem.Size = new Size(45, 20);
			this.MenuToolStripMenuItem.Text = "Menu";
			this.FileOpenerToolStripMenuItem.Name = "FileOpenerToolStripMenuItem";
			this.FileOpenerToolStripMenuItem.Size = new Size(152, 22);
			this.FileOpenerToolStripMenuItem.Text = "File Opener";
			this.PictureToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.PictureViewerToolStripMenuItem
			});
			this.PictureToolStripMenuItem.Name = "PictureToolStripMenuItem";
			this.PictureToolStripMenuItem.Size = new Size(152, 22);
			this.PictureToolStripMenuItem.Text = "Picture";
			this.PictureViewerToolStripMenuItem.Name = "PictureViewerToolStripMenuItem";
			this.PictureViewerToolStripMenuItem.Size = new Size(153, 22);
			this.PictureViewerToolStripMenuItem.Text = "Picture Viewer";
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.GradientActiveCaption;
			this.ClientSize = new Size(188, 132);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.MenuStrip1);
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "Form1";
			this.Text = "Resim Yöneticisi";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual OpenFileDialog ofdg
		{
			[DebuggerNonUserCode]
			get
			{
				return _ofdg;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_ofdg = value;
			}
		}

		internal virtual Button Button3
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				// Unhooking from the old button before storing the new one keeps a replaced button
				// from still firing, and keeps the handler from being attached twice.
				EventHandler handler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}

		internal virtual MenuStrip MenuStrip1
		{
			[DebuggerNonUserCode]
			get
			{
				return _MenuStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_MenuStrip1 = value;
			}
		}

		internal virtual ToolStripMenuItem MenuToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return _MenuToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_MenuToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem FileOpenerToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return _FileOpenerToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				// Same handler-swap pattern as Button3, for the File Opener item.
				EventHandler handler = FileOpenerToolStripMenuItem_Click;
				if (_FileOpenerToolStripMenuItem != null)
				{
					_FileOpenerToolStripMenuItem.Click -= handler;
				}
				_FileOpenerToolStripMenuItem = value;
				if (_FileOpenerToolStripMenuItem != null)
				{
					_FileOpenerToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual ToolStripMenuItem PictureToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return _PictureToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_PictureToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem PictureViewerToolStripMenuItem
		{
			[DebuggerNonUserCode]
			get
			{
				return _PictureViewerToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				// Same handler-swap pattern, for the Picture Viewer item.
				EventHandler handler = PictureViewerToolStripMenuItem_Click;
				if (_PictureViewerToolStripMenuItem != null)
				{
					_PictureViewerToolStripMenuItem.Click -= handler;
				}
				_PictureViewerToolStripMenuItem = value;
				if (_PictureViewerToolStripMenuItem != null)
				{
					_PictureViewerToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual OpenFileDialog OpenFileDialog1
		{
			[DebuggerNonUserCode]
			get
			{
				return _OpenFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OpenFileDialog1 = value;
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Limits the dialog to one existing .exe file; the Filter's text before the bar is the
			// label and the text after it is the pattern.
			ofdg.CheckFileExists = true;
			ofdg.CheckPathExists = true;
			ofdg.FileName = " ";
			ofdg.Filter = "Applications(*.exe) | *.exe";
			ofdg.Multiselect = false;
			ofdg.Title = "Get App ";
			if (ofdg.ShowDialog() == DialogResult.OK)
			{
			}
			// Runs whatever the dialog returned, so the next opening does not start with a
			// previously chosen path.
			ofdg.FileName = "";
		}

		private void Button2_Click(object sender, EventArgs e)
		{
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// Closes all forms and stops the message loop, not just this window.
			Application.Exit();
		}

		private void FileOpenerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Show();
		}

		private void PictureSaverToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void PictureViewerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Form3's default instance is created on first access, so repeated clicks reuse the
			// same form.
			MyProject.Forms.Form3.Show();
		}

		private void Label1_Click(object sender, EventArgs e)
		{
		}
	}
}
