using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    /// <summary>
    /// Base of the tool forms: the page in Browser, and the calls that run scripts in it and wait on it.
    /// </summary>
    public class FrmWithCallBack : Form
    {
        protected Microsoft.Web.WebView2.WinForms.WebView2 Browser;

        /// <summary>
        /// Runs script as the body of an async function in the page, awaits it and returns its value
        /// as text; "" when it returns nothing.
        /// </summary>
        public async Task<string> RunScriptAsync(string script)
        {
            var json = await Browser.CoreWebView2.CallDevToolsProtocolMethodAsync("Runtime.evaluate", JsonConvert.SerializeObject(new
            {
                expression = "(async () => {\n" + script + "\n})()",
                awaitPromise = true,
                returnByValue = true
            }));
            return JObject.Parse(json)["result"]?["value"]?.ToString() ?? "";
        }

        /// <summary>
        /// Runs script when given, then waits until the page posts a WaitLoad message whose Param is
        /// one of the markers.
        /// </summary>
        public async Task WaitPageLoad(List<string> markers, string script = null)
        {
            var loaded = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2WebMessageReceivedEventArgs> received = (s, e) =>
            {
                var msg = JObject.Parse(e.WebMessageAsJson);
                if ((string)msg["Action"] == "WaitLoad" && markers.Contains((string)msg["Param"])) loaded.TrySetResult(true);
            };
            Browser.CoreWebView2.WebMessageReceived += received;
            if (script != null) await RunScriptAsync(script);
            await loaded.Task;
            Browser.CoreWebView2.WebMessageReceived -= received;
        }

        /// <summary>
        /// Where the code hides its own strings: the id's digits stand for the string, undecoded.
        /// </summary>
        protected string W(int id) => id.ToString();
    }
}
