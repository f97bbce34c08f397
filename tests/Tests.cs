/*
 * Checks the download handler wrapper, the JavaScript binding helper and the Cef start-up helper
 * against the CefSharp stubs; BaseHandler records each callback it is handed, so Seen shows which
 * calls were passed on and in what order.
 */
using System.Collections.Generic;
using Braletor.Goujianwu.UI.WebBrowser;
using CefSharp;
using CefSharp.Wpf;
using GoujianwuCefSharp.Shared;
using Xunit;

public class Tests
{
	class BaseHandler : IDownloadHandler, IDownloadItemCallback
	{
		public List<object> Seen { get; } = new();

		public void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback) => Seen.Add(callback);

		public void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback) => Seen.Add(callback);
	}

	[Fact]
	public void DownloadHandlerContinuesDownloadsAndHandsOnTheRest()
	{
		var baseHandler = new BaseHandler();
		var handler = new DownloadHandler(baseHandler);
		var callback = new BeforeDownloadCallback();
		handler.OnBeforeDownload(null, new DownloadItem(), callback);
		// A usable callback should be continued with an empty path and the dialog shown, then
		// disposed.
		Assert.Equal(("", true, true), (callback.DownloadPath, callback.ShowDialog, callback.IsDisposed));

		var disposed = new BeforeDownloadCallback();
		disposed.Dispose();
		handler.OnBeforeDownload(null, null, null);
		handler.OnBeforeDownload(null, null, disposed);
		handler.OnDownloadUpdated(null, null, baseHandler);
		// Only the null and already disposed callbacks and the update call should reach the inner
		// handler.
		Assert.Equal(new object[] { null, disposed, baseHandler }, baseHandler.Seen);

		// With no inner handler these calls must not throw.
		new DownloadHandler(null).OnBeforeDownload(null, null, null);
		new DownloadHandler(null).OnDownloadUpdated(null, null, null);
	}

	[Fact]
	public void RegisterAsyncJavaScriptObjectBindsUnderItsName()
	{
		var browser = new ChromiumWebBrowser();
		browser.RegisterAsyncJavaScriptObject("app", new object(), new CompatibleJavaScriptBindingOptions());
		// Camel-case names should be on; a null browser must not throw.
		Assert.True(browser.JavascriptObjects["app"].CamelCaseJavascriptNames);

		((ChromiumWebBrowser)null).RegisterAsyncJavaScriptObject("app", new object(), new CompatibleJavaScriptBindingOptions());
	}

	[Fact]
	public void InitializeHandsOnTheDependencyCheck()
	{
		var settings = new CompatibleCefSettings { BrowserSubprocessPath = "missing", CachePath = "cache", Locale = "en-US" };
		// A missing subprocess path fails the check; skipping it should store all three values.
		Assert.False(CefExtensions.Initialize(settings, true, null));
		Assert.True(CefExtensions.Initialize(settings, false, null));
		Assert.Equal(("missing", "cache", "en-US"), (Cef.Settings.BrowserSubprocessPath, Cef.Settings.CachePath, Cef.Settings.Locale));
	}
}
