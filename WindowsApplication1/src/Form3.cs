/*
 * Shows a picture the user picks. The constructor hooks Form3_Load before InitializeComponent
 * builds the form, which holds one PictureBox that fills it and zooms its image. When the form
 * first loads, it opens the file dialog and loads the chosen file into that box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	/// <summary>The picture viewer: the user picks an image file and sees it.</summary>
	[DesignerGenerated]
	public class Form3 : Form
	{
		private IContainer components;
		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;
		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;

		[DebuggerNonUserCode]
		public Form3()
		{
			this.Load += new EventHandler(Form3_Load);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Only components added to the container are disposed here, and the finally block
				// still runs base.Dispose if that throws.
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.PictureBox1 = new PictureBox();
			this.OpenFileDialog1 = new OpenFileDialog();
			((ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			this.PictureBox1.Dock = DockStyle.Fill;
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			this.OpenFileDialog1.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
			this.OpenFileDialog1.Title = "Picture Viewer";
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(400, 300);
			this.Controls.Add(this.PictureBox1);
			this.Name = "Form3";
			this.Text = "Picture Viewer";
			((ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual PictureBox PictureBox1
		{
			[DebuggerNonUserCode]
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_PictureBox1 = value;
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

		/// <summary>
		/// Runs on Load, before the form is shown, and on Cancel the box stays empty.
		/// Image.FromFile keeps the file open while the image is in use.
		/// </summary>
		private void Form3_Load(object sender, EventArgs e)
		{
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				PictureBox1.Image = Image.FromFile(OpenFileDialog1.FileName);
			}
		}
	}
}
