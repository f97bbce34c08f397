/*
 * Starts CEF from a reduced settings object by copying only three values into a fresh CefSettings.
 */
using CefSharp;

namespace GoujianwuCefSharp.Shared
{
	public static class CefExtensions
	{
		public static bool Initialize(CompatibleCefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
		{
			// A null settings argument leaves all three values null.
			var cefSetting = new CefSettings
			{
				BrowserSubprocessPath = settings?.BrowserSubprocessPath,
				CachePath = settings?.CachePath,
				Locale = settings?.Locale
			};

			return Cef.Initialize(cefSetting, performDependencyCheck, browserProcessHandler);
		}
	}
}
