using Newtonsoft.Json;

namespace Obsalin
{
    public static class WebMsg
    {
        /// <summary>
        /// Posts the message to the page as JSON.
        /// </summary>
        public static void Send(Microsoft.Web.WebView2.WinForms.WebView2 browser, object message)
        {
            browser.CoreWebView2.PostWebMessageAsJson(JsonConvert.SerializeObject(message));
        }
    }
}
