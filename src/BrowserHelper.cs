using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public static class BrowserHelper
    {
        /// <summary>
        /// Blocks every request that one of the filters matches with a 403 response.
        /// </summary>
        public static void InitFilterUrl(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string[] filters, CoreWebView2WebResourceContext context)
        {
            foreach (var filter in filters) browser.CoreWebView2.AddWebResourceRequestedFilter(filter, context);
            browser.CoreWebView2.WebResourceRequested += (s, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Forbidden", "");
        }
    }
}
