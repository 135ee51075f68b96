/*
 * Holds the program's one MyApplication and one MyForms, made when the class is first used. Each
 * form property returns its cached form and makes a new one when none exists or the old one was
 * disposed, so Form1 and Form3 each act as a default instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1.My
{
	[StandardModule]
	internal sealed class MyProject
	{
		private static readonly MyApplication m_AppObjectProvider = new MyApplication();
		private static readonly MyForms m_MyFormsObjectProvider = new MyForms();

		internal static MyApplication Application
		{
			[DebuggerHidden]
			get
			{
				return m_AppObjectProvider;
			}
		}

		internal static MyForms Forms
		{
			[DebuggerHidden]
			get
			{
				return m_MyFormsObjectProvider;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class MyForms
		{
			public Form1 m_Form1;
			public Form3 m_Form3;

			public Form1 Form1
			{
				[DebuggerHidden]
				get
				{
					// Storing the result back makes later reads return this same form until it is
					// disposed.
					m_Form1 = CreateInstance(m_Form1);
					return m_Form1;
				}
			}

			public Form3 Form3
			{
				[DebuggerHidden]
				get
				{
					m_Form3 = CreateInstance(m_Form3);
					return m_Form3;
				}
			}

			[DebuggerHidden]
			private static T CreateInstance<T>(T instance) where T : Form, new()
			{
				// A closed default form is disposed; the next use makes a new one, as VB's My.Forms does.
				if (instance == null || instance.IsDisposed)
				{
					return new T();
				}
				return instance;
			}
		}
	}
}
