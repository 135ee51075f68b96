// Stand-in for the C++/CLI runtime's start-up support that a mixed native/managed module carries
// (module load errors, unload registration, progress states); used by the renderer plug-in
// (ValriNor Module1).
using System;
using System.Runtime.InteropServices;

namespace d
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct LanguageSupport
	{
	}

	public struct Progress
	{
		public enum State
		{
			NotStarted
		}
	}

	public class ThisModule
	{
	}

	public class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	public class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public readonly Exception NestedException;

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
	}

	/// <summary>Runs the registered handlers when the app domain unloads or the process ends.</summary>
	public class ModuleUninitializer
	{
		public static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		public void AddHandler(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}
	}
}
