// Stand-in for the WebView2 browser control (a renderer, not rebuilt here). It answers as an empty
// page does: a script returns nothing, no page message arrives, no request is made. What the code
// sends it stays readable, and only a test's own call makes the page answer or post a message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2();
            return Task.CompletedTask;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2
    {
        public List<string> Scripts = new List<string>();
        public List<string> Messages = new List<string>();
        public List<string> Filters = new List<string>();
        public Dictionary<string, object> HostObjects = new Dictionary<string, object>();
        public string Source;
        /// <summary>
        /// Set by a test only: the page's answer to an evaluated expression. Null answers nothing.
        /// </summary>
        public Func<string, object> Answer;
        public CoreWebView2Environment Environment = new CoreWebView2Environment();

        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public async Task<string> CallDevToolsProtocolMethodAsync(string methodName, string parametersAsJson)
        {
            await Task.Yield();
            var expression = (string)JObject.Parse(parametersAsJson)["expression"];
            Scripts.Add(expression);
            return JsonConvert.SerializeObject(new { result = new { value = Answer?.Invoke(expression) } });
        }

        public void PostWebMessageAsJson(string webMessageAsJson) => Messages.Add(webMessageAsJson);
        public void AddHostObjectToScript(string name, object rawObject) => HostObjects[name] = rawObject;
        public void Navigate(string uri) => Source = uri;
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext) => Filters.Add(uri);

        /// <summary>
        /// Called by a test only: the page posts a message.
        /// </summary>
        public void PostFromPage(string webMessageAsJson) =>
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs { WebMessageAsJson = webMessageAsJson });

        /// <summary>
        /// Called by a test only: the page requests uri. A request that a filter matches (* is a
        /// wildcard) is handed to WebResourceRequested, and the response set there is returned.
        /// </summary>
        public CoreWebView2WebResourceResponse Request(string uri)
        {
            if (!Filters.Exists(f => Regex.IsMatch(uri, "^" + Regex.Escape(f).Replace("\\*", ".*") + "$"))) return null;
            var args = new CoreWebView2WebResourceRequestedEventArgs();
            WebResourceRequested?.Invoke(this, args);
            return args.Response;
        }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers) =>
            new CoreWebView2WebResourceResponse { StatusCode = statusCode, ReasonPhrase = reasonPhrase };
    }

    public class CoreWebView2WebResourceResponse
    {
        public int StatusCode;
        public string ReasonPhrase;
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        public string WebMessageAsJson { get; set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }
}

namespace WebView2.DevTools.Dom
{
    public class HtmlElement { }
}
