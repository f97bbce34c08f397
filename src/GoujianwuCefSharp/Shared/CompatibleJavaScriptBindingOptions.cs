/*
 * JavaScript binding flags. Both default to true unless set otherwise.
 */
namespace GoujianwuCefSharp.Shared
{
	public class CompatibleJavaScriptBindingOptions
	{
		public bool CamelCaseJavascriptNames { get; set; } = true;
		
		public bool LegacyJavascriptBindingEnabled { get; set; } = true;
	}
}
