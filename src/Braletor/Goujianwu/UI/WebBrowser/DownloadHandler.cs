/*
 * Wraps another CefSharp download handler. Each live download request is answered here with the
 * save dialog shown. A null or already disposed callback, and every progress update, goes to the
 * wrapped handler instead, if there is one.
 */
using CefSharp;

namespace Braletor.Goujianwu.UI.WebBrowser
{
	public class DownloadHandler : IDownloadHandler
	{
		public DownloadHandler(IDownloadHandler baseDownloadHandler)
		{
			BaseDownloadHandler = baseDownloadHandler;
		}
		
		private IDownloadHandler BaseDownloadHandler { get; }

		public void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
		{
			if (callback == null)
			{
				BaseDownloadHandler?.OnBeforeDownload(browser, downloadItem, null);

				return;
			}

			if (callback.IsDisposed)
			{
				BaseDownloadHandler?.OnBeforeDownload(browser, downloadItem, callback);

				return;
			}

			// The callback is disposed once it has been used, so it cannot be answered twice.
			using (callback)
			{
				// An empty path with showDialog true lets the user pick where the file is saved.
				callback.Continue(string.Empty, true);
			}
		}

		public void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
		{
			BaseDownloadHandler?.OnDownloadUpdated(browser, downloadItem, callback);
		}
	}
}
