using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using MiniExcelLibs;
using Newtonsoft.Json;
using Obsalin.SpiderExtension;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// Drives the tool as the program joins it. Needs an X display, and the hub stand-in on the
    /// default HubUrl for the Start tests.
    /// </summary>
    public class ToolTests : IDisposable
    {
        const string Href = "return BG.location.href;";
        /// <summary>
        /// An address on the site's path. GetDetail and ScrollAndNextPage go on only from such an
        /// address.
        /// </summary>
        const string Belakang = "https://www.qwerty.it/pfohe_italy/belakang.html";
        const string Honda = "{\"title\":\"Honda CBR 600 2008\",\"brand\":\"Honda\",\"model\":\"CBR\",\"varian\":\"600\",\"model_year\":\"2008\",\"prezzo\":\"4500\",\"prezzo_logic\":4500}";
        /// <summary>
        /// It has no model or varian, so it checks that missing keys stay missing in the grid and
        /// the export.
        /// </summary>
        const string Yamaha = "{\"title\":\"Yamaha\",\"brand\":\"Yamaha\",\"model_year\":-1,\"prezzo\":\"\",\"prezzo_logic\":0}";
        /// <summary>
        /// GetDetail leaves LastProcess at this value, and Continue resumes the detail stage only
        /// when the saved session holds it.
        /// </summary>
        static readonly string DetailStage = Module1.SERT("ﴉﴫﴺﴊﴫﴺﴯﴧﴢ", 79756622);

        public ToolTests()
        {
            // App.Folder is static, so each test gets its own folder for the session file and
            // debug.log. The same sharing is why tests don't run in parallel.
            App.Folder = Path.Combine(Path.GetTempPath(), "obsalin-tests-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Closes the test's windows, so that no timer of theirs writes into the next test's folder.
        /// </summary>
        public void Dispose()
        {
            // Copy first, because disposing a form removes it from OpenForms while the list is
            // being walked.
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
        }

        /// <summary>
        /// Reads instance fields, public or not. A misspelled name throws a NullReferenceException,
        /// since GetField then returns null.
        /// </summary>
        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        static Control C(object o, string name) => Get<Control>(o, name);

        static void Click(object o, string name) => Get<Button>(o, name).PerformClick();

        static CoreWebView2 Page(Form form) => Get<Microsoft.Web.WebView2.WinForms.WebView2>(form, "Browser").CoreWebView2;

        /// <summary>
        /// As the assertions read it, index 1 is the form's name, 2 the level and 3 the message.
        /// </summary>
        static string[] LastLog(FrmUsedcarsMotopfoheBg form) =>
            Get<AxLog>(form, "Log").Grid.Rows.Cast<DataGridViewRow>().Last().Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();

        /// <summary>
        /// Pumps the window's messages until done holds, each turn running step first.
        /// </summary>
        static void Until(Func<bool> done, int seconds = 30, Action step = null)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                // The step runs before the check, so a marker posted here can satisfy done in the
                // same turn. done is always checked at least once before the timeout assertion.
                step?.Invoke();
                if (done()) return;
                Assert.True(DateTime.Now < end, "timed out");
                // Queued invokes, timer ticks and await continuations run only while messages are
                // pumped. A bare Sleep would stall the form.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            // This is capped by the default 30-second limit of Until, so milliseconds must stay
            // below 30000.
            Until(() => DateTime.Now > end);
        }

        static FrmUsedcarsMotopfoheBg Open(Func<string, object> page = null)
        {
            // Awaited calls in the form resume on this thread, where the DoEvents in Until runs
            // them. Without this they could resume off the UI thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new FrmUsedcarsMotopfoheBg();
            form.Show();
            // Maps the text of each script the form runs to the result it gets back, where null
            // means no result.
            Page(form).Answer = page;
            return form;
        }

        static FrmUsedcarsMotopfoheBg Reopen(string lastProcess, Func<string, object> page = null)
        {
            var first = Open();
            first.Session.LastProcess = lastProcess;
            // The second form reads this saved session when it opens. The first stays open until
            // Dispose.
            first.SaveSession(false);
            return Open(page);
        }

        /// <summary>
        /// Posts a WaitLoad message as if it came from the page, which releases a wait on that
        /// marker.
        /// </summary>
        static void PostMarker(Form form, string marker) =>
            Page(form).PostFromPage(JsonConvert.SerializeObject(new { Action = "WaitLoad", Param = marker }));

        [Fact]
        public void StartOpensTheWindowWithTheTextsOfCTAndTheSite()
        {
            var form = Open();
            var x = CT.Current;
            var texts = new Dictionary<string, string>
            {
                ["LblCategory"] = x.Category, ["LblLimitResults"] = x.LimitResults, ["LblData"] = x.Data,
                ["LblSaveToList"] = x.SaveToList, ["LblOptions"] = x.Options, ["IsDebug"] = x.IsDebug,
                ["IsLoadImages"] = x.IsLoadImages, ["BtnProses"] = x.Start, ["BtnContinue"] = x.Continue,
                ["BtnExportToExcel"] = x.ExportToExcel, ["BtnOtherOptions"] = x.OtherOptions, ["BtnActions"] = x.Actions,
                ["TabProcess"] = x.Process, ["TabResult"] = x.Results, ["TabLogs"] = x.Logs,
            };
            foreach (var t in texts) Assert.Equal(t.Value, C(form, t.Key).Text);
            Assert.Equal(x.ClearCache, Get<ToolStripMenuItem>(form, "MnClearCache").Text);
            Assert.False(C(form, "BtnContinue").Visible);
            Assert.Same(form, Page(form).HostObjects["XNBWIN"]);
            Assert.Equal("https://www.qwerty.it", Page(form).Source);
        }

        [Fact]
        public void OtherOptionsOpensTheDialogOnTheSession()
        {
            var form = Open();
            FrmUsedcarsMotopfoheBgSetting dialog = null;
            string[] shown = null;
            // The dialog opens modally, so this is queued before the click. It runs inside the
            // dialog's own message loop, reads the fields and closes the dialog, and only then
            // does Click return.
            form.BeginInvoke((Action)(() =>
            {
                dialog = Application.OpenForms.OfType<FrmUsedcarsMotopfoheBgSetting>().Last();
                shown = new[] { "IntervalListMin", "IntervalListMax", "FilterUrls", "PhoneFormat" }.Select(n => C(dialog, n).Text).ToArray();
                dialog.Close();
            }));
            Click(form, "BtnOtherOptions");
            Assert.Equal(new[] { "1", "5", "2096101548", "359761223" }, shown);
            // The dialog edits the form's own session, not a copy.
            Assert.Same(form.Session, Get<AppSession>(dialog, "Session"));
        }

        static FrmUsedcarsMotopfoheBgSetting Options(AppSession session)
        {
            var dialog = new FrmUsedcarsMotopfoheBgSetting(session);
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void OptionsShowTheSavedPasswordDecrypted()
        {
            var session = new AppSession();
            // The default key container and OAEP padding (the true argument) must match the
            // dialog's decryption, or the field would not show the plain text.
            var csp = new System.Security.Cryptography.CspParameters { Flags = System.Security.Cryptography.CspProviderFlags.UseDefaultKeyContainer };
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(csp))
                session.Cfg.Password = Convert.ToBase64String(rsa.Encrypt(System.Text.Encoding.UTF8.GetBytes("s3cret"), true));
            Assert.Equal("s3cret", C(Options(session), "Password").Text);
        }

        [Fact]
        public void ResetDefaultBringsTheDefaultsBack()
        {
            var dialog = Options(new AppSession());
            C(dialog, "IntervalDetailMax").Text = "9";
            C(dialog, "FilterUrls").Text = "*ads*";
            C(dialog, "FilterPhoneInitial").Text = "77";
            Click(dialog, "BtnReset");
            Assert.Equal(new[] { "5", "2096101548", "222261109" }, new[] { "IntervalDetailMax", "FilterUrls", "FilterPhoneInitial" }.Select(n => C(dialog, n).Text));
        }

        [Fact]
        public void PhoneFormatAndInitialsUpdateThePreview()
        {
            var session = new AppSession();
            var dialog = Options(session);
            C(dialog, "PhoneFormat").Text = "բ+39 녬";
            C(dialog, "FilterPhoneInitial").Text = "33\uE80634";
            Assert.Equal("+39 33챮챮禝禑+39 34챮챮ꎜꎒ" + CT.Current.PhoneInitial, C(dialog, "FilterPhoneInitialInfo").Text);
            // The typed text is stored as is, and only the preview is formatted.
            Assert.Equal("33\uE80634", session.Cfg.FilterPhoneInitial);

            // A format without both bounds gives no prefix.
            C(dialog, "PhoneFormat").Text = "+39";
            C(dialog, "FilterPhoneInitial").Text = "33";
            Assert.Equal("33챮챮ꎜꎒ" + CT.Current.PhoneInitial, C(dialog, "FilterPhoneInitialInfo").Text);
        }

        [Fact]
        public void SaveOnlyWithPhoneChangesTheSettings()
        {
            var session = new AppSession();
            var dialog = Options(session);
            Get<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
            // The checkbox writes to the session at once, without a save step.
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }

        [Fact]
        public void StartConnectsToTheHubAndRunsTheListStage()
        {
            var form = Open();
            Click(form, "BtnProses");
            // Click returns while the connection is still being made.
            Assert.True(C(form, "Waiting").Visible);
            Until(() => C(form, "BtnProses").Enabled);
            Assert.Equal(CT.Current.Stop, C(form, "BtnProses").Text);
            Assert.False(C(form, "Waiting").Visible);
            Assert.Equal(new[] { "{\"Type\":\"338225036\",\"Action\":\"1097194896\"}" }, Page(form).Messages);
            Assert.Contains("LogHitLisence " + form.Session.Cfg.FeatureId, File.ReadAllText(Path.Combine(App.Folder, "debug.log")));
            foreach (var name in new[] { "Category", "LimitResults", "SaveToList", "BtnAddList", "BtnRefreshList", "BtnOtherOptions", "BtnActions" })
                Assert.False(C(form, name).Enabled, name);
            Assert.True(C(form, "Progres").Visible);
            Assert.False(C(form, "BtnExportToExcel").Visible);
            Assert.True(Get<System.Windows.Forms.Timer>(form, "timerSaveSetting").Enabled && Get<System.Windows.Forms.Timer>(form, "timerSaveToDb").Enabled);
            Assert.True(form.Session.IsProcessing);
            Assert.Equal("List: 0 items", LastLog(form)[3]);
        }

        [Fact]
        public void StartShowsAndLogsAnErrorOfAStage()
        {
            // The list script throws, and the error must reach both the log and an owned message
            // window.
            var form = Open(s => s.Contains("verticale-ajax") ? throw new InvalidOperationException("no list") : (object)null);
            Click(form, "BtnProses");
            Until(() => C(form, "BtnProses").Enabled && form.OwnedForms.Length == 1);
            Assert.Equal(new[] { "Error", "no list" }, LastLog(form).Skip(2));
            Assert.Equal("no list", form.OwnedForms[0].Controls[0].Text);
        }

        [Fact]
        public void StartWithoutAHubStartsNothing()
        {
            var form = Open();
            // Nothing answers on the discard port, so the connection fails before any stage
            // starts.
            form.Session.Cfg.HubUrl = "http://127.0.0.1:9/hub";
            Click(form, "BtnProses");
            Until(() => C(form, "BtnProses").Enabled);
            Assert.Empty(Page(form).Messages);
            Assert.Equal(CT.Current.Start, C(form, "BtnProses").Text);
            Assert.False(form.Session.IsProcessing);
            Assert.Equal("Error", LastLog(form)[2]);
            Assert.StartsWith("InitSignalR: ", LastLog(form)[3]);
        }

        [Fact]
        public void ContinueResumesTheDetailStageOfTheSavedSession()
        {
            var form = Reopen(DetailStage, s => s.Contains(Href) ? Belakang : null);
            Assert.True(C(form, "BtnContinue").Visible);
            Click(form, "BtnContinue");
            Assert.False(C(form, "BtnContinue").Visible);
            Assert.Equal(CT.Current.Stop, C(form, "BtnProses").Text);
            Assert.True(form.Session.IsProcessing);
            Until(() => Page(form).Scripts.Any(s => s.Contains("BG.CR.length")));

            // Any other last process only hides the button.
            var other = Reopen("List");
            Click(other, "BtnContinue");
            Assert.False(C(other, "BtnContinue").Visible);
            Assert.Equal(CT.Current.Start, C(other, "BtnProses").Text);
            // Gives any work that was started time to send a script before checking that none did.
            Pump(200);
            Assert.Empty(Page(other).Scripts);
        }

        [Fact]
        public void StopBringsTheControlsBackAndSavesTheStopTime()
        {
            // Every pass sees a queued entry and gets a row, so the stage runs until Stop.
            var form = Reopen(DetailStage, s => s.Contains(Href) ? Belakang : s.Contains("BG.CR.length > 0") ? true : s.Contains("CsvRow") ? Honda : (object)null);
            Click(form, "BtnContinue");
            Until(() => Get<AxScrape>(form, "Result").Datas.Count > 1);
            // One second of slack, so a stop time on the same clock tick still counts as later.
            var before = DateTime.Now.AddSeconds(-1);
            Click(form, "BtnProses");
            // The first wait lets the stage notice the stop. The second proves no further script
            // is sent.
            Pump(1500);
            var scripts = Page(form).Scripts.Count;
            Pump(2500);
            Assert.Equal(scripts, Page(form).Scripts.Count);
            Assert.Equal(CT.Current.Start, C(form, "BtnProses").Text);
            foreach (var name in new[] { "Category", "LimitResults", "SaveToList", "BtnAddList", "BtnRefreshList", "BtnOtherOptions", "BtnActions", "BtnExportToExcel" })
                Assert.True(C(form, name).Enabled && C(form, name).Visible, name);
            Assert.False(C(form, "Progres").Visible);
            Assert.False(Get<System.Windows.Forms.Timer>(form, "timerSaveSetting").Enabled || Get<System.Windows.Forms.Timer>(form, "timerSaveToDb").Enabled);
            var saved = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(Path.Combine(App.Folder, "FrmUsedcarsMotopfoheBg.json")));
            Assert.True(saved.LastUpdate > before);
        }

        /// <summary>
        /// Calls the protected OnTick to fire Tick at once, without enabling the timer or waiting
        /// for its interval.
        /// </summary>
        static void Tick(Form form, string timer) =>
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<System.Windows.Forms.Timer>(form, timer), new object[] { EventArgs.Empty });

        [Fact]
        public void SaveTimersWriteWhatTheNextStartReads()
        {
            var form = Open();
            Get<AxScrape>(form, "Result").AddData(Honda);
            form.Session.LastProcess = DetailStage;
            Tick(form, "timerSaveToDb");
            var next = Open();
            Assert.Equal("Honda CBR 600 2008", Get<AxScrape>(next, "Result").Datas.Single()["title"]);
            // Continue shows because the saved LastProcess is the detail stage.
            Assert.True(C(next, "BtnContinue").Visible);

            // timerSaveSetting writes the session alone.
            Get<AxScrape>(next, "Result").AddData(Yamaha);
            next.Session.Cfg.FilterUrls = "*ads*";
            Tick(next, "timerSaveSetting");
            var third = Open();
            // Yamaha is missing because timerSaveSetting does not write rows.
            Assert.Single(Get<AxScrape>(third, "Result").Datas);
            Assert.Equal("*ads*", third.Session.Cfg.FilterUrls);
        }

        [Fact]
        public void GetDetailHandsEachRowToResult()
        {
            var cr = new Queue<string>(new[] { "u1", "NOAKTIF", "u2" });
            var rows = new Queue<string>(new[] { Honda, Yamaha });
            var form = Open(s => s.Contains(Href) ? Belakang
                : s.Contains("BG.CR.length > 0") ? cr.Count > 0
                : s.Contains("BG.CR.shift") ? (cr.Count > 0 ? cr.Dequeue() : null)
                : s.Contains("CsvRow") ? (rows.Count > 0 ? rows.Dequeue() : null) : (object)null);
            form.Session.IsProcessing = true;
            form.GetDetail();
            var result = Get<AxScrape>(form, "Result");

            // The pass that finds the queue empty moves on (Pindah) and is the last.
            Until(() => Get<ProgressBar>(form, "Progres").Value == 3);
            // Leaves time for any further pass to show up before counting.
            Pump(1500);
            // Three queued entries give three shift passes, plus the pass that finds the queue
            // empty, so four in all.
            Assert.Equal(4, Page(form).Scripts.Count(s => s.Contains("BG.CR.shift")));
            Assert.Equal(2, result.Datas.Count);
            Assert.Equal(DetailStage, form.Session.LastProcess);
            // Json.NET reads a JSON integer as Int64, so the value is compared as a long.
            Assert.Equal(4500L, result.Datas[0]["prezzo_logic"]);
            // Keys missing from a row are not filled in.
            Assert.False(result.Datas[1].ContainsKey("model"));
            Assert.Equal("Yamaha", result.Grid.Rows[1].Cells["title"].Value);
            Assert.Single(Page(form).Scripts, s => s.Contains("BG.AktifKan();"));

            // Off the site's path it returns at once.
            var off = Open(s => s.Contains(Href) ? "https://www.qwerty.it/" : null);
            off.GetDetail();
            Pump(300);
            // Only the address script runs, and LastProcess is left untouched.
            Assert.Single(Page(off).Scripts);
            Assert.Null(off.Session.LastProcess);
        }

        [Fact]
        public void ScrollAndNextPageRunsTheFourStepsOnAMopLink()
        {
            var form = Open(s => s.Contains(Href) ? Belakang : s.Contains("uk-pagination") ? "/Mop/2.html" : null);
            form.Session.IsProcessing = true;
            form.ScrollAndNextPage();
            var steps = new List<string>();
            // The marker is posted every turn, so each wait in the four steps is released as soon
            // as it starts.
            Until(() => Get<AxLog>(form, "Log").Grid.Rows.Count == 4, 60, () => PostMarker(form, "ctl00_ContentPlaceHolderEvent_lb_userHandleLink"));
            Assert.Equal("Scrape Next Page Item 4. Next", LastLog(form)[3]);
            foreach (var s in Page(form).Scripts.Where(s => s.Contains("Koleksi(")))
                steps.Add(StringHelper.GetBetween(s, "Koleksi(\"", "\")"));
            Assert.Equal(new[] { "next", "muka", "belakang", "next" }, steps);
            Assert.Single(Page(form).Scripts, s => s.Contains(Href));
        }

        [Fact]
        public void ScrollAndNextPageEndsOffThePathOrOnStop()
        {
            var hrefs = new Queue<string>(new[] { Belakang, "https://www.qwerty.it/" });
            var form = Open(s => s.Contains(Href) ? hrefs.Dequeue() : s.Contains("uk-pagination") ? "/list/2.html" : null);
            form.Session.IsProcessing = true;
            form.ScrollAndNextPage();
            Until(() => hrefs.Count == 0, 30, () => PostMarker(form, "motopfoheBg_menu"));
            // Long enough for a further step to show up if the loop had not ended.
            Pump(6000);
            Assert.Equal(4, Page(form).Scripts.Count);
            Assert.Contains("XNB.Send('RunScriptAsync'", Page(form).Scripts[2]);

            // Stop ends it on the site's path too.
            var stopped = Open(s => s.Contains(Href) ? Belakang : s.Contains("uk-pagination") ? "/list/2.html" : null);
            stopped.Session.IsProcessing = true;
            stopped.ScrollAndNextPage();
            Until(() => Page(stopped).Scripts.Count > 0);
            stopped.Session.IsProcessing = false;
            var end = DateTime.Now.AddSeconds(7);
            // Markers keep any wait released, so only the stop can end the loop here.
            Until(() => DateTime.Now > end, 30, () => PostMarker(stopped, "motopfoheBg_menu"));
            Assert.Equal(3, Page(stopped).Scripts.Count);
        }

        [Fact]
        public void GetListWaitsForTheFinishOnlyWhenThePageGivesAnId()
        {
            var answer = "pfohe_italy";
            var form = Open(s => s.Contains("verticale-ajax") ? answer : null);
            var list = form.GetList();
            // A non-null answer from the list script makes GetList wait for the Log::Finish
            // marker.
            Until(() => Page(form).Scripts.Count == 2);
            Pump(200);
            Assert.False(list.IsCompleted);
            PostMarker(form, "Log::Finish");
            Until(() => list.IsCompleted);
            Assert.Empty(list.Result);
            Assert.Contains("XNB.SendScript('WaitLoad', { Param: 'Log::Finish' })", Page(form).Scripts[1]);

            // With no answer it completes without waiting and runs a single script.
            answer = null;
            var second = form.GetList();
            Until(() => second.IsCompleted);
            Assert.Equal(3, Page(form).Scripts.Count);
        }

        [Fact]
        public void FilterUrlsOfTheSessionBlockMatchingRequests()
        {
            var first = Open();
            // The separator repeated twice leaves an empty filter between the two patterns.
            first.Session.Cfg.FilterUrls = "*ads*349230637349230637*track*";
            first.SaveSession(false);
            var form = Open();
            Assert.Equal(new[] { "*ads*", "", "*track*" }, Page(form).Filters);
            // A matching request is answered with 403. A request that matches no filter is not
            // intercepted and gives null.
            Assert.Equal(403, Page(form).Request("https://cdn.example/ads/1.js").StatusCode);
            Assert.Null(Page(form).Request("https://www.qwerty.it/index.html"));
        }

        [Fact]
        public void AddLogIsDroppedWithoutLogThenTaggedInTheLogsTab()
        {
            var form = Open();
            var field = typeof(FrmUsedcarsMotopfoheBg).GetField("Log", BindingFlags.Instance | BindingFlags.NonPublic);
            var log = (AxLog)field.GetValue(form);
            // With Log unset, AddLog drops the message instead of throwing, so only the second
            // call adds a row.
            field.SetValue(form, null);
            form.AddLog("dropped");
            field.SetValue(form, log);
            form.AddLog("kept", "Warning");
            Assert.Equal(1, log.Grid.Rows.Count);
            Assert.Equal(new[] { "FrmUsedcarsMotopfoheBg", "Warning", "kept" }, LastLog(form).Skip(1));
            Assert.Same(C(form, "TabLogs"), log.Parent);
            Assert.Equal(CT.Current.Message, log.Grid.Columns[3].HeaderText);
        }

        [Fact]
        public void ExportWritesTheRowsOfResult()
        {
            var form = Open();
            var result = Get<AxScrape>(form, "Result");
            result.AddData(Honda);
            result.AddData(Yamaha);
            var path = Path.GetTempFileName() + ".xlsx";
            result.ExportToExcel(path);
            var rows = MiniExcel.Query(path, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(new[] { "title", "brand", "model", "varian", "model_year", "prezzo", "prezzo_logic" }, rows[0].Keys);
            Assert.Equal("Honda CBR 600 2008", rows[0]["title"]);
            // MiniExcel reads numeric cells back as double.
            Assert.Equal(4500d, rows[0]["prezzo_logic"]);
            // The columns come from the first row's keys, so a key missing from a later row reads
            // as null.
            Assert.Null(rows[1]["model"]);
            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void SellerProfileReadsAsItsCommentsSay()
        {
            var user = JsonConvert.DeserializeObject<UsedcarsMotopfoheBgUser>(
                "{\"data\":{\"id\":7,\"has_phone\":true,\"phone\":null,\"images\":[{\"id\":3000000000,\"height\":10,\"width\":20}]," +
                "\"showroom_address\":{\"pincode\":\"00123\",\"addressLine1\":\"Via Roma\",\"latitude\":\"42.69\"}}}");
            Assert.True(user.data.has_phone);
            Assert.Null(user.data.phone);
            // The id is larger than Int32 allows, so the field has to hold a long.
            Assert.Equal(3000000000L, user.data.images[0].id);
            Assert.Equal("00123", user.data.showroom_address.Pincode);
            Assert.Equal("Via Roma", user.data.showroom_address.addressLine1);

            var bare = JsonConvert.DeserializeObject<UsedcarsMotopfoheBgUser>("{\"data\":{\"id\":1,\"HasPhone\":true}}");
            Assert.Null(bare.data.showroom_address);
            Assert.Null(bare.data.images);
            // HasPhone does not map to has_phone, so the value stays false.
            Assert.False(bare.data.has_phone);
        }
    }
}
