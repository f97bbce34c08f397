/*
 * Registers an async JavaScript-bound object on a WPF browser. Only the camel-case naming flag is
 * taken from the options.
 */
using CefSharp;
using CefSharp.Wpf;

namespace GoujianwuCefSharp.Shared
{
	public static class ChromiumWebBrowserExtensions
	{
		public static void RegisterAsyncJavaScriptObject(this ChromiumWebBrowser chromiumWebBrowser, string name, object objectToBind, CompatibleJavaScriptBindingOptions options)
		{
			var setting = BindingOptions.DefaultBinder;
			// The options argument must not be null. A null browser, by contrast, makes the call
			// do nothing.
			setting.CamelCaseJavascriptNames = options.CamelCaseJavascriptNames;

			chromiumWebBrowser?.RegisterAsyncJsObject(name, objectToBind, setting);
		}
	}
}
