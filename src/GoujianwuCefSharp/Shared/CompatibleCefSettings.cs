/*
 * Holds the three CEF startup values that CefExtensions.Initialize copies over.
 */
namespace GoujianwuCefSharp.Shared
{
	public class CompatibleCefSettings
	{
		public string BrowserSubprocessPath { get; set; }
		
		public string CachePath { get; set; }
		
		public string Locale { get; set; }
	}
}
