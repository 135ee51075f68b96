/*
 * Main sets the text-rendering default before any window exists, then hands control to the shared
 * MyApplication. Its Run calls OnCreateMainForm to take Form1 as the main form, and the program
 * ends when Form1 closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace WindowsApplication1.My
{
	internal class MyApplication : WindowsFormsApplicationBase
	{
		[STAThread]
		[DebuggerHidden]
		internal static void Main(string[] Args)
		{
			Application.SetCompatibleTextRenderingDefault(false);
			MyProject.Application.Run(Args);
		}

		[DebuggerStepThrough]
		public MyApplication()
			: base(AuthenticationMode.Windows)
		{
			this.IsSingleInstance = false;
			this.EnableVisualStyles = true;
			this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
		}

		[DebuggerStepThrough]
		protected override void OnCreateMainForm()
		{
			this.MainForm = MyProject.Forms.Form1;
		}
	}
}
