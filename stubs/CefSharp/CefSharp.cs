// Stand-in for CefSharp, which no registry here serves: only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace CefSharp
{
	public interface IBrowser { }
	public interface IBrowserProcessHandler { }
	public interface IDownloadItemCallback { }
	public class DownloadItem { }

	public interface IBeforeDownloadCallback : IDisposable
	{
		bool IsDisposed { get; }
		void Continue(string downloadPath, bool showDialog);
	}

	public class BeforeDownloadCallback : IBeforeDownloadCallback
	{
		public string DownloadPath { get; private set; }
		public bool ShowDialog { get; private set; }
		public bool IsDisposed { get; private set; }

		/// <summary>
		/// Only records its arguments here; CefSharp starts the download.
		/// </summary>
		public void Continue(string downloadPath, bool showDialog)
		{
			DownloadPath = downloadPath;
			ShowDialog = showDialog;
		}

		public void Dispose() => IsDisposed = true;
	}

	public interface IDownloadHandler
	{
		void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
		void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback);
	}

	public class CefSettings
	{
		public string BrowserSubprocessPath { get; set; }
		public string CachePath { get; set; }
		public string Locale { get; set; }
	}

	public static class Cef
	{
		public static CefSettings Settings { get; private set; }

		public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
		{
			// A failed check returns false here; CefSharp throws.
			if (performDependencyCheck && !File.Exists(settings.BrowserSubprocessPath))
				return false;
			Settings = settings;
			return true;
		}
	}

	public class BindingOptions
	{
		public bool CamelCaseJavascriptNames { get; set; }
		public static BindingOptions DefaultBinder => new BindingOptions();
	}
}

namespace CefSharp.Wpf
{
	public class ChromiumWebBrowser
	{
		public Dictionary<string, BindingOptions> JavascriptObjects { get; } = new();

		/// <summary>
		/// The object is ignored here; CefSharp binds it.
		/// </summary>
		public void RegisterAsyncJsObject(string name, object objectToBind, BindingOptions options) => JavascriptObjects[name] = options;
	}
}
