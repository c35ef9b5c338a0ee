// Stands in for MvvmCross 4's trace (namespace MvvmCross.Platform.Platform): a working replacement; the setup
// registers the app's IMvxTrace, and MvxTrace writes through it.
using System;

namespace MvvmCross.Platform.Platform
{
	public enum MvxTraceLevel { Diagnostic, Warning, Error }

	public interface IMvxTrace
	{
		void Trace(MvxTraceLevel level, string tag, Func<string> message);
		void Trace(MvxTraceLevel level, string tag, string message);
		void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
	}

	public static class MvxTrace
	{
		public static void Trace(MvxTraceLevel level, string message, params object[] args)
		{
			if (Mvx.TryResolve<IMvxTrace>(out var trace)) trace.Trace(level, "mvx", message, args);
		}

		public static void Trace(string message, params object[] args) => Trace(MvxTraceLevel.Diagnostic, message, args);
		public static void Warning(string message, params object[] args) => Trace(MvxTraceLevel.Warning, message, args);
		public static void Error(string message, params object[] args) => Trace(MvxTraceLevel.Error, message, args);
	}
}
