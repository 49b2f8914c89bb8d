/*
 * Runs a scraping session for this form. StartProcess connects to a SignalR hub, sends a message
 * to the browser, logs a licence hit, locks the controls, then gets the list elements, logs their
 * count and starts scrolling and paging. StopProcess undoes the lock, stops both save timers,
 * stamps Session.LastUpdate and saves the session. ContinueProcess resumes straight into
 * GetDetail. The methods share the Session flags IsProcessing and IsStopScroll, both timers and
 * Hub.
 */
using AngleSharp.Html.Parser;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmUsedcarsMotopfoheBg : FrmWithCallBack
    {
        #region Events

        /// <summary>
        /// Acts only when Session.LastProcess equals the SERT result. It leaves IsStopScroll true,
        /// so scrolling stays off, and it leaves BtnAddList and BtnRefreshList as they are, unlike
        /// ToggleFormControls.
        /// </summary>
        private void ContinueProcess()
        {
            // Hidden whether or not the check below passes.
            BtnContinue.Visible = false;

            if (Session.LastProcess == Module1.SERT("ﴉﴫﴺﴊﴫﴺﴯﴧﴢ", 79756622))
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;

                Progres.Visible = true;
                BtnExportToExcel.Visible = false;

                Session.IsProcessing = true;
                Session.IsStopScroll = true;

                BtnProses.Text = CT.Current.Stop;
                BtnProses.Enabled = true;

                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }
        private void HideWaiting()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }
        private void InitFilterUrls()
        {
            // A null or empty setting leaves the browser's URL filter untouched.
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // StringSplitOptions.None keeps empty entries, so two adjacent separators pass an
                // empty filter on.
                string[] filters = Session.Cfg.FilterUrls.Split(W(-1305145091 ^ -1494890800), StringSplitOptions.None);
                Browser.InitFilterUrl(filters, CoreWebView2WebResourceContext.All);
            }
        }
        /// <summary>
        /// Any exception in the chain is caught here, so none leaves this async void method. If the
        /// hub cannot be reached, nothing else runs.
        /// </summary>
        private async void StartProcess()
        {
            BtnProses.Enabled = false;

            try
            {
                if (await InitSignalR())
                {
                    WebMsg.Send(Browser, new { Type = W(-1280260930 ^ -1483201742), Action = W(1384215877 ^ 333752533) });

                    new Common().LogHitLisence(Session.Cfg.FeatureId);

                    ToggleFormControls();

                    // Runs GetList, then DoParse with isDetail false, which only logs the count,
                    // then Scrape.
                    await Scrape(await DoParse(await ScrapingExtern(), false));
                }
            }
            catch (Exception ex)
            {
                await ShowErrorAsync(ex.Message);
            }
            finally
            {
                // Does the same work as HideWaiting and turns off the waiting indicator that
                // InitSignalR turned on. It runs on success, on failure and when the hub
                // connection fails.
                TimerWaiting.Stop();
                Waiting.Visible = false;
                BtnProses.Enabled = true;
            }
        }
        /// <summary>
        /// Reverses ToggleFormControls.
        /// </summary>
        private void StopProcess()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = CT.Current.Start;
            BtnProses.Enabled = true;

            Progres.Visible = false;
            // Shown only when at least one row was collected.
            BtnExportToExcel.Visible = (Result.Datas.Count > 0);

            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // Stamped before SaveSession, so the saved session carries this stop time.
            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }
        private void IncrementProgress()
        {
            Progres.Value = Progres.Value + 1;
        }
        #endregion

        /// <summary>
        /// Replaced by a new connection on every call to InitSignalR.
        /// </summary>
        HubConnection Hub;

        /// <summary>
        /// Connects to the hub at Session.Cfg.HubUrl while Waiting shows; false, with the reason
        /// logged, when that fails.
        /// </summary>
        private async Task<bool> InitSignalR()
        {
            Waiting.Visible = true;
            TimerWaiting.Start();
            try
            {
                Hub = new HubConnectionBuilder().WithUrl(Session.Cfg.HubUrl).Build();
                await Hub.StartAsync();
                return true;
            }
            catch (Exception ex)
            {
                AddLog("InitSignalR: " + ex.Message, "Error");
                return false;
            }
        }

        private void ToggleFormControls()
        {
            Category.Enabled = false;
            LimitResults.Enabled = false;
            SaveToList.Enabled = false;
            BtnAddList.Enabled = false;
            BtnRefreshList.Enabled = false;
            BtnOtherOptions.Enabled = false;
            BtnActions.Enabled = false;

            Progres.Visible = true;
            BtnExportToExcel.Visible = false;

            Session.IsProcessing = true;
            // False here lets scrolling run. ContinueProcess sets it true instead.
            Session.IsStopScroll = false;

            BtnProses.Text = CT.Current.Stop;

            timerSaveSetting.Enabled = true;
            timerSaveToDb.Enabled = true;
        }

        private Task<List<WebView2.DevTools.Dom.HtmlElement>> ScrapingExtern()
        {
            return GetList();
        }

        private Task<List<WebView2.DevTools.Dom.HtmlElement>> DoParse(List<WebView2.DevTools.Dom.HtmlElement> items, bool isDetail)
        {
            AddLog((isDetail ? "Detail" : "List") + ": " + items.Count + " items");
            // Returns the same list unchanged.
            return Task.FromResult(items);
        }

        private Task Scrape(List<WebView2.DevTools.Dom.HtmlElement> items)
        {
            // The returned task is already complete, so awaiting Scrape does not wait for the
            // paging to finish.
            ScrollAndNextPage();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Logs the message as an error and shows it in a window that does not block.
        /// </summary>
        private Task ShowErrorAsync(string message)
        {
            AddLog(message, "Error");
            // Titled with this form's own Text. Show with this as owner returns at once.
            var box = new Form { Text = Text, Size = new Size(420, 160) };
            box.Controls.Add(new UILabel { Text = message, Dock = DockStyle.Fill });
            box.Show(this);
            return Task.CompletedTask;
        }
    }
}
