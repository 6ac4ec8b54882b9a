/*
 * Lets the main form check, restart, start and stop an external service through PelbeBex, and
 * keeps the toolbar buttons, the status-bar picture panel and the shared ServiceSchedulingActive
 * setting in step with the result. UpdateServiceStatus shows a text at once, calls
 * StartmWorkThreadDoWorkAsync, then waits and queries the status on a thread-pool task, sending
 * every UI change back through Invoke. The fields _statusBlinkt and _imgStatus link that update to
 * AnimateStatusPicture: the update clears the flag and sets the final image, and the animation
 * loop shows that image when it stops.
 */
using System;
using ReportOrganizer.Model;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm.Classes;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using System.Threading;
using System.Net.Http;
using ReportOrganizer.WinFrm.Properties;
using ReportOrganizer.Model.JsonModels;
using Newtonsoft.Json;

using CrystalDecisions.CrystalReports.Engine;

namespace ReportOrganizer.WinFrm
{ 
    public partial class frmMain : frm, IBenachrichtigbar
    {

        private async void CheckService_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the query is pending, so repeated clicks cannot
            // start overlapping queries.
            ultraToolbarsManager1.Tools["cmdSro32Check"].SharedProps.Enabled = false;

            Sro32StatusModel sro32CheckModel = await PelbeBex.GetStatus();

            // A null status shows no dialog, but the button is still enabled again.
            if (sro32CheckModel != null)
                frmMessageBox.ShowDialog(sro32CheckModel.TaskManagerStatus, "Service Status");

            ultraToolbarsManager1.Tools["cmdSro32Check"].SharedProps.Enabled = true;
        }

        private async void RestartService_Click(object sender, EventArgs e)
        {
            ultraToolbarsManager1.Tools["cmdSro32Restart"].SharedProps.Enabled = false;
            await PelbeBex.Restart();
            ultraToolbarsManager1.Tools["cmdSro32Restart"].SharedProps.Enabled = true;
            // The 500 ms delay is passed to UpdateServiceStatus, which waits that long before it
            // asks the service for its new state.
            UpdateServiceStatus("Service restartet...", 500);
        }


        #region status bar

        private async void UpdateServiceStatus(string szText, int iThreadSleep)
        {

            // This runs on a thread-pool task, so its Thread.Sleep and the status query do not
            // block the UI thread.
            async Task StartUpdateStatusBarImageAsync()
            {
                Sro32StatusModel sro32StatusModel = null;
                var myPanel = ultraStatusBar1.Panels["panelPicture"];

                Thread.Sleep(iThreadSleep);
                sro32StatusModel = await PelbeBex.GetStatus();


                // There are three outcomes: "running" gives green with Start disabled; any other
                // non-null value gives yellow with Stop disabled; a null model gives red with all
                // four buttons disabled.
                MethodInvoker mi = () =>
                {
                    // Clearing _statusBlinkt ends the loop in AnimateStatusPicture. That loop then
                    // applies _imgStatus, so the colour set below is the one left showing.
                    _statusBlinkt = false;
                    if (sro32StatusModel != null)
                    {
                        if (sro32StatusModel.TimerDeliveryEnabled == "running")
                        {
                            this.ultraToolbarsManager1.Tools["cmdSro32Start"].SharedProps.Enabled = false;
                            this.ultraToolbarsManager1.Tools["cmdSro32Stop"].SharedProps.Enabled = true;
                            this.ultraToolbarsManager1.Tools["cmdSro32Restart"].SharedProps.Enabled = true;
                            this.ultraToolbarsManager1.Tools["cmdSro32Check"].SharedProps.Enabled = true;

                            this._imgStatus = Resources.Punkt_Gruen;
                            myPanel.Text = $"Service enabled";

                            // we need this property to know if we are allowed to send emails
                            Singleton.Instance.Einstellung.ServiceSchedulingActive = true;
                        }
                        else
                        {
                            this.ultraToolbarsManager1.Tools["cmdSro32Start"].SharedProps.Enabled = true;
                            this.ultraToolbarsManager1.Tools["cmdSro32Stop"].SharedProps.Enabled = false;
                            this.ultraToolbarsManager1.Tools["cmdSro32Restart"].SharedProps.Enabled = true;
                            this.ultraToolbarsManager1.Tools["cmdSro32Check"].SharedProps.Enabled = true;

                            this._imgStatus = Resources.Punkt_Gelb;
                            myPanel.Text = $"Service disabled";

                            // we need this property to know if we are allowed to send emails
                            Singleton.Instance.Einstellung.ServiceSchedulingActive = false;
                        }
                    }
                    else
                    {
                        this._imgStatus = Resources.Punkt_Rot;
                        myPanel.Text = $"Service unknown";
                        this.ultraToolbarsManager1.Tools["cmdSro32Start"].SharedProps.Enabled = false;
                        this.ultraToolbarsManager1.Tools["cmdSro32Stop"].SharedProps.Enabled = false;
                        this.ultraToolbarsManager1.Tools["cmdSro32Restart"].SharedProps.Enabled = false;
                        this.ultraToolbarsManager1.Tools["cmdSro32Check"].SharedProps.Enabled = false;

                        // we need this property to know if we are allowed to send emails
                        Singleton.Instance.Einstellung.ServiceSchedulingActive = false;
                    }

                };
                // Exceptions from Invoke are discarded, for example when the form is already
                // closed, so the background task never throws into the UI.
                try
                {
                    this.Invoke(mi);
                }
                catch
                {
                }
            }

            var myStatusPanel = ultraStatusBar1.Panels["panelPicture"];
            // A null text leaves the panel's current text in place until the status result
            // replaces it.
            if (szText != null)
                myStatusPanel.Text = szText;

            StartmWorkThreadDoWorkAsync();

            // The async lambda makes StartNew return a Task<Task>, and awaiting it only waits for
            // the inner task to start, so this method returns while the status update is still
            // running.
            await Task.Factory.StartNew(() => StartUpdateStatusBarImageAsync());
        }




        private async void StartService()
        {
            // Service scheduling cannot start while Winform scheduling is active; the user is told
            // and nothing is sent to the service.
            if (Singleton.Instance.Einstellung.WinformSchedulingActive)
            {
                frmMessageBox.ShowDialog("Winform Scheduling is dedicated and cannot be set to Startup-Service.");
                return;
            }

            string EmptyResult = await PelbeBex.Start();
            // Only the exact reply "all ok" counts as success. Any other reply leaves the buttons
            // and the setting unchanged.
            if (EmptyResult == "all ok")
            {
                EmptyResult = null;

                // The setting is set straight away, before UpdateServiceStatus reads the status
                // and may set it again.
                Singleton.Instance.Einstellung.ServiceSchedulingActive = true;

                this.ultraToolbarsManager1.Tools["cmdSro32Start"].SharedProps.Enabled = false;
                this.ultraToolbarsManager1.Tools["cmdSro32Stop"].SharedProps.Enabled = true;
                UpdateServiceStatus("Service started...", 500);
            }
        }

        private async void StopService()
        {
            string result = await PelbeBex.Stop();
            // This mirrors StartService: only "all ok" clears the setting, swaps the Start and
            // Stop buttons and starts a status refresh.
            if (result == "all ok")
            {
                result = null;

                Singleton.Instance.Einstellung.ServiceSchedulingActive = false;

                this.ultraToolbarsManager1.Tools["cmdSro32Stop"].SharedProps.Enabled = false;
                this.ultraToolbarsManager1.Tools["cmdSro32Start"].SharedProps.Enabled = true;
                UpdateServiceStatus("Service stopped...", 500);
            }
        }

        /// <summary>
        /// Every image change goes through Invoke, which lets this method and its Thread.Sleep
        /// calls run off the UI thread.
        /// </summary>
        private void AnimateStatusPicture()
        {
            int iSleep = 150;
            var myPanel = ultraStatusBar1.Panels["panelPicture"];

            // The loop alternates grey and yellow every 150 ms, so one blink cycle takes about 300
            // ms. It runs until _statusBlinkt is cleared.
            while (_statusBlinkt)
            {
                Thread.Sleep(iSleep);
                try
                {
                    // A failed Invoke is ignored, so the loop keeps running until the flag is
                    // cleared.
                    this.Invoke((MethodInvoker)(() => myPanel.Appearance.Image = Resources.Punkt_Grau));
                }
                catch
                {
                }

                Thread.Sleep(iSleep);
                try
                {
                    this.Invoke((MethodInvoker)(() => myPanel.Appearance.Image = Resources.Punkt_Gelb));
                }
                catch
                {
                }
            }

            // A null _imgStatus leaves the last blink image showing.
            if (_imgStatus != null)
            {
                try
                {
                    // The lambda reads _imgStatus when it runs on the UI thread, so the image
                    // shown is the value at that moment.
                    this.Invoke((MethodInvoker)(() => myPanel.Appearance.Image = _imgStatus));
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
