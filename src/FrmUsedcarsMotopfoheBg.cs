/*
 * A Windows Forms tool that drives a WebView2 page to collect used-motorbike listings into a
 * result table, with logs, translation and saved state. The constructor restores the session and
 * any saved rows from two JSON files, and SaveSession writes them back. On load the form is
 * exposed to page scripts as XNBWIN before the first navigation. ScrollAndNextPage and GetDetail
 * each loop while Session.IsProcessing is true, running scripts in the page through RunScriptAsync
 * and waiting through WaitPageLoad. Every row GetDetail collects goes to Result as JSON text.
 */
using AngleSharp;
using Microsoft.Web.WebView2.Core;
using Obsalin.SpiderExtension;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Obsalin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    // untuk bisa di akses dari EvaluateScriptAsync("XNBWIN.xxx") dari javascript
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class FrmUsedcarsMotopfoheBg : FrmWithCallBack
    {
        /// <summary>
        /// Set from the form's Name; it tags log entries and names both saved files.
        /// </summary>
        public string ToolName;
        /// <summary>
        /// Saved state; its IsProcessing flag keeps both scraping loops running and picks what the
        /// main button does.
        /// </summary>
        public AppSession Session;
        AxLog Log;
        /// <summary>
        /// Row store; it is filled from the rows file at startup and by GetDetail, and it is
        /// written back by SaveSession(true).
        /// </summary>
        AxScrape Result;

        public FrmUsedcarsMotopfoheBg() {
            InitializeComponent();
            ToolName = Name;

            // The saved session and the rows saved with it, when there are any.
            Session = File.Exists(SessionFile) ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile)) : new AppSession();
            // Each element of the saved JSON array goes back into Result as its own JSON text, in
            // file order.
            if (File.Exists(RowsFile)) foreach (var row in JArray.Parse(File.ReadAllText(RowsFile))) Result.AddData(row.ToString());
            // Continue is offered only when the restored session records a last process.
            BtnContinue.Visible = !string.IsNullOrEmpty(Session.LastProcess);

            // Adds the form to App.TranslateForms, then applies the current texts at once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// Both paths depend on ToolName, so the constructor assigns it before reading them; a form
        /// named Frm uses Frm.json and Frm.rows.json in App.Folder.
        /// </summary>
        string SessionFile => Path.Combine(App.Folder, ToolName + ".json");
        string RowsFile => Path.Combine(App.Folder, ToolName + ".rows.json");

        /// <summary>
        /// Writes the session, and with withResult the rows of Result too.
        /// </summary>
        public void SaveSession(bool withResult) {
            // Creates the folder first so the writes below have a directory to land in; it does
            // nothing if the folder already exists.
            Directory.CreateDirectory(App.Folder);
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session));
            // Without withResult the rows file is left as it was, so it can be older than the
            // session file.
            if (withResult) File.WriteAllText(RowsFile, JsonConvert.SerializeObject(Result.Datas));
        }

        private async void FrmUsedcarsMotopfoheBg_Load(object sender, EventArgs e) {
            // CoreWebView2 must be ready before a host object can be added or a page opened.
            await Browser.EnsureCoreWebView2Async();
            // Gives page scripts this form under the name XNBWIN; WebView2 host objects must be
            // COM-visible, hence the attributes on the class.
            Browser.CoreWebView2.AddHostObjectToScript("XNBWIN", this);
            // Runs before the first navigation.
            InitFilterUrls();
            Browser.CoreWebView2.Navigate("https://www.qwerty.it");
        }

        private void BtnProses_Click(object sender, EventArgs e) {
            // The one button stops a running process or starts a new one, chosen by
            // Session.IsProcessing.
            if (Session.IsProcessing) StopProcess(); else StartProcess();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e) {
            // The settings dialog gets this same Session object and is disposed when it closes.
            using (var frm = new FrmUsedcarsMotopfoheBgSetting(Session)) frm.ShowDialog(this);
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e) {
            // Exports only when the user confirms a file name with OK.
            using (var dlg = new SaveFileDialog { Filter = "Excel|*.xlsx" })
                if (dlg.ShowDialog(this) == DialogResult.OK) Result.ExportToExcel(dlg.FileName);
        }
        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true) {
            // Does nothing while Log is null.
            if(Log != null) Log.AddData(ToolName, Message, Category, AddToDebug);
        }

        public void TranslateForm() {
            var x = CT.Current;
            LblCategory.Text = x.Category;
            LblLimitResults.Text = x.LimitResults;
            LblData.Text = x.Data;
            LblSaveToList.Text = x.SaveToList;
            LblOptions.Text = x.Options;
            IsDebug.Text = x.IsDebug;
            IsLoadImages.Text = x.IsLoadImages;
            BtnProses.Text = x.Start;
            BtnContinue.Text = x.Continue;
            BtnExportToExcel.Text = x.ExportToExcel;
            BtnOtherOptions.Text = x.OtherOptions;
            BtnActions.Text = x.Actions;
            MnClearCache.Text = x.ClearCache;
            MnTest.Text = x.Test;
            TabProcess.Text = x.Process;
            TabResult.Text = x.Results;
            TabLogs.Text = x.Logs;

            // Log and Result may still be null here, so they are translated only when present.
            Log?.Translate();
            Result?.Translate();
        }

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components;

        private TabPage TabProcess;
        private TabPage TabResult;
        private TabPage TabLogs;
        private UIButton BtnProses;
        private UICheckBox IsLoadImages;
        private UIButton BtnExportToExcel;
        private UILabel LblOptions;
        private UILabel LblLimitResults;
        private UITextBox LimitResults;
        private UILabel LblData;
        private UICheckBox IsDebug;
        private UIButton BtnActions;
        private UIButton BtnOtherOptions;
        private UIComboBox Category;
        private UILabel LblCategory;
        private UIButton BtnContinue;
        private UILabel LblSaveToList;
        private UIComboTreeView SaveToList;
        private ToolStripMenuItem MnClearCache;
        private ToolStripMenuItem MnTest;

        /// <summary>
        /// Every five seconds it reads the page address and stops once the run ends or the
        /// lowercased address no longer contains pfohe_italy. The script takes the last pagination
        /// link; when the stored Hash is empty or ends in 1, 1.html becomes 2.html, so list-1.html
        /// turns into list-2.html.
        /// </summary>
        public async void ScrollAndNextPage() {
            // next appears twice, so the first and fourth steps pass the same word.
            var arrPage = new string[] { "next", "muka", "belakang", "next" };
            int step = 0;
            while (Session.IsProcessing) {

                await Task.Delay(5000);
                var url = await RunScriptAsync("return BG.location.href;");
                if (!url.ToLower().Contains("pfohe_italy")) break;

                var Href = await RunScriptAsync(@"
                    var HrefLast = BG.jQuery('ul.uk-pagination li:last a:first').attr('href');
                    var Hash = BG.ScrapeExtension.dGet('Hash');
                    if(Hash.endsWith('1') || Hash == '') HrefLast = HrefLast.replace('1.html', '2.html');
                    return HrefLast;
                ");

                // A link containing "Mop" switches to the four fixed steps and then ends the whole
                // loop. step is never reset, so these steps run at most once per call.
                if (Href.Contains("Mop")) {
                    while (step < 4) {
                        // Calls BG.Obsalin.Koleksi through a javascript: address with the word for
                        // this step, then pauses five seconds.
                        await RunScriptAsync($"BG.location.href = 'javascript:void(BG.Obsalin.Koleksi(\"{arrPage[step]}\"));'");
                        await Task.Delay(5000);
                        await WaitPageLoad(new List<string>() { "ctl00_ContentPlaceHolderEvent_lb_userHandleLink" });
                        step++;
                        // step has already been incremented, so the logs read 1 to 4.
                        AddLog($"Scrape Next Page Item {step}. Next");
                    }
                    break;
                }
                else {
                    // The inner script sets window.ActionPerformLastMS on its first run and
                    // returns Masih Jalan without a request. On later runs it aborts the
                    // controller once more than 5000 ms have passed since that time. It then sends
                    // a GET to the current address, with its query removed and u and ttc added,
                    // and resolves with the response URL. The text returned here is not used.
                    await RunScriptAsync(@"
                        var URLnya = await XNB.Send('RunScriptAsync', { 
                            Script: `
                                const abortController = new AbortController();
                                const signal = abortController.signal;
                                if (window.ActionPerformLastMS) 
                                    if (new Date().getTime() - window.ActionPerformLastMS.getTime() > 5000) 
                                        abortController.abort()
                                    else;
                                else {
                                    window.ActionPerformLastMS = new Date();
                                    return 'Masih Jalan';
                                }

                                var URLnya = BG.location.href;
                                if (URLnya.indexOf('?') != -1) URLnya = URLnya.split('?')[0];
                                var UrlData = new URL(URLnya + '?u=' + XNB.Uniqid + '&ttc', location.origin);
                                const timeoutId = setTimeout(() => fetch('', { signal }), 5000);
                                window.ActionPerform = 'Obsalin.Tools.Usedcars.MotopfoheBg.Firefox / 1.0.1';

                                return new Promise(resolve => {
                                    const req = new XMLHttpRequest();
                                    req.onreadystatechange = ({target}) => {
                                        if (target.readyState == 4) {
                                            return resolve(req.responseURL);
                                        }
                                    }

                                    var method = 'GET';
                                    req.open(method, UrlData, true);
                                    req.send();
                                });
                            `
                        })
                        return URLnya;
                    ");

                    // Waits on the motopfoheBg_menu key before the next pass.
                    await WaitPageLoad(new List<string>() { "motopfoheBg_menu" });
                }
            }
        }

        /// <summary>
        /// The page fetches a listing with a random number appended, so each request address
        /// differs. It keeps the text between the first .php?id= and the next &amp;, so
        /// x.php?id=42&amp;a=1 gives 42.
        /// </summary>
        public async Task<List<WebView2.DevTools.Dom.HtmlElement>> GetList() {
            var id = await RunScriptAsync(@"
                return (await BG.XHR.get(`https://www.qwerty.it/verticale-ajax/motori.php?id=pfohe_italy&area=moto&${Math.random()}`)).split('.php?id=')[1].split('&')[0];
            ");

            // The page gives the id found in the list's link, or nothing when there is none.
            if (!string.IsNullOrEmpty(id)) {
                // The second argument makes the page forward its Log::Finish event as a WaitLoad
                // message, which the wait is keyed on.
                await WaitPageLoad(
                    new List<string>() { "Log::Finish" },
                    "document.addEventListener('Log::Finish', () => XNB.SendScript('WaitLoad', { Param: 'Log::Finish' }));"
                );
            }

            // A new empty list is returned whether or not the wait ran.
            return new List<WebView2.DevTools.Dom.HtmlElement>();
        }

        public async void GetDetail() {
            // belakang.html
            if (!(await RunScriptAsync("return BG.location.href;")).ToLower().Contains("pfohe_italy")) return;
            // Marks the session with a last process; once saved, the next start shows Continue.
            Session.LastProcess = Module1.SERT("ﴉﴫﴺﴊﴫﴺﴯﴧﴢ", 79756622);

            // Runs until the run stops, or up to the pass that finds BG.CR empty.
            bool more = true;
            while (more && Session.IsProcessing) {
                // more is read before the shift, so the pass that finds BG.CR empty still runs
                // once. With two items, passes one and two shift them, and pass three gets the
                // result of Pindah and ends the loop. Only the exact text True counts as more.
                more = await RunScriptAsync("return BG.CR.length > 0;") == "True";
                // When BG.CR is empty, a finish entry is logged and the result of
                // BG.Obsalin.Pindah() is returned instead of a row.
                var item = await RunScriptAsync(@"
                    if (BG.CR.length) return BG.CR.shift(); else {
                        BG.addLog('Csv Scrape', 'Selesai', '');
                        return BG.Obsalin.Pindah();
                    }
                ");

                // A NOAKTIF item only reactivates through BG.AktifKan and adds no row; any other
                // item, including what Pindah returns, adds a row.
                if (item == "NOAKTIF") await RunScriptAsync("BG.AktifKan();");
                else {
                    // The row comes from the page, not from item. The title is split on spaces
                    // into brand, model, varian and model_year, so Honda CB 500 2019 fills all
                    // four, and a missing fourth word gives -1. prezzo keeps only digits, so 4.500
                    // gives 4500, and an empty price gives 0.
                    Result.AddData(await RunScriptAsync(@"
                        return await XNB.Send('RunScriptAsync', {
                            Script: `
                                var D = new CsvRow();
                                D.date_post = XNB.SendScript('GetInnerText', { Selector: '*[href*=""mailto""]:last' }) || ${ctl00_ContentPlaceHolderEvent_date_post};
                                D.date_post_logic = BG.DateConvert.Datepost(D.date_post);
                                D.title = XNB.SendScript('GetInnerText', { Selector: '*[href*=""tipoeprezzoHref""]:last' }) || ${ctl00_ContentPlaceHolderEvent_title};
                                var arrTitle = D.title.split(' ');
                                D.brand = arrTitle[0];
                                D.model = arrTitle[1];
                                D.varian = arrTitle[2];
                                D.model_year = arrTitle[3] || -1;
                                D.prezzo = (XNB.SendScript('GetInnerText', { Selector: 'b:contains(""Prezzo:"") + a' }) || '0').replace(/\D/g, '');
                                D.prezzo_logic = Number(D.prezzo) || 0;
                                D.desc = XNB.SendScript('GetInnerText', { Selector: 'meta[name=""Description""]' });
                                D.optional = D.desc.replace(D.title, '').trim();
                                D.contents = XNB.SendScript('GetInnerText', { Selector: 'meta[property=""og:url""]' });
                                var URLnya = new URL('https://www.qwerty.it');
                                URLnya.searchParams.set('u', XNB.Uniqid);
                                URLnya.searchParams.set('ttc', '');
                                D.images = URLnya.toString();
                                D.alamat = 'ITALIA';

                                return JSON.stringify(D);
                            `
                        })
                    "));
                    // Advances progress once per added row.
                    IncrementProgress();

                    // Paces row reads one second apart; NOAKTIF passes skip this pause.
                    await Task.Delay(1000);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and when one exists, then
        /// hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
