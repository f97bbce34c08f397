/*
 * Script that starts Cef without the dependency check, binds an object named app to a new browser
 * and gives a download callback to a handler with no inner handler, printing each outcome.
 */
#:project ../src/GoujianwuCefSharp
#:project ../src/Braletor
using Braletor.Goujianwu.UI.WebBrowser;
using CefSharp;
using CefSharp.Wpf;
using GoujianwuCefSharp.Shared;

Console.WriteLine($"Started: {CefExtensions.Initialize(new CompatibleCefSettings(), false, null)}");
var browser = new ChromiumWebBrowser();
browser.RegisterAsyncJavaScriptObject("app", new(), new CompatibleJavaScriptBindingOptions());
Console.WriteLine($"Bound: {browser.JavascriptObjects.Count}");
var callback = new BeforeDownloadCallback();
new DownloadHandler(null).OnBeforeDownload(null, new(), callback);
Console.WriteLine($"Continued: {callback.IsDisposed}");
