using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : frm, IBenachrichtigbar
    {
        #region Namen der anderen Teile
        // frmMain.Updates/.Events/.Timers/.ServiceStatus/.bildschirm name the controls and methods of frmMain.cs and the designer
        // under other names; these join them.
        private void UpdateToolbarState() => AktualisierenRibbonLautAktivemTab();
        private void QueueHunter() => UltraLabelpendingJobs_ActiveJobQueue();
        private void Update00_Jobs() => UltraLabelpendingJobs_ActiveJobQueue();
        private void StartProcessing() => ToolbarsManagerUlm09SchedulingWindows();
        private void StopProcessing() => ToolbarsManagerUlm09SchedulingAus();
        private DateTime? GetPausiertBis() => _runningJobSearch_getter();
        private void SetPausiertBis(DateTime? value) => _runningJobSearch_setter(value);
        private void rbBch_LadungssicherungStatusFuerViewKomplett_(string szText, int iThreadSleep) => UpdateServiceStatus(szText, iThreadSleep);
        private void StartTimerLDSonlineLicenseStatus(string szText, int iThreadSleep) => UpdateServiceStatus(szText, iThreadSleep);
        #endregion

        /// <summary>
        /// The status bar panels that the timers, the job and log windows and the service status
        /// write to; the counters start at 0.
        /// </summary>
        private static UltraStatusPanel[] StatusPanels(params string[] szKeys)
        {
            return szKeys.Select(k => new UltraStatusPanel() { Key = k, Text = "0" }).ToArray();
        }

        /// <summary>
        /// Tray icon and its text: the window's.
        /// </summary>
        private void InitComponentEasyReport()
        {
            notifyIcon1.Icon = this.Icon;
            notifyIcon1.Text = this.Text;
        }

        /// <summary>
        /// The queue grid gets the program's grid defaults once its columns are bound.
        /// </summary>
        private void InitComponentInfragistics()
        {
            milelix.StyleService.StyleService.GridStandards(ultraGrid1);
        }

        /// <summary>
        /// Open windows reload their grid layouts (Einstellung.IsLoadJobLayout/IsLoadLogLayout).
        /// </summary>
        private void ApplyViewSettings()
        {
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeuesLayoutXml);
        }

        /// <summary>
        /// The tray icon shows only while the window is minimized into the tray.
        /// </summary>
        private void ApplyTraySettings()
        {
            notifyIcon1.Visible = Singleton.Instance.Einstellung.MinimizeToTray && !Visible;
        }

        #region Menüs laut Lizenz
        private RibbonGroup RibbonGruppe(string szKey) => ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups[szKey];

        /// <summary>
        /// Feature01: job list, scheduling and the connections.
        /// </summary>
        private void hhmmUserAccessFeatures(bool enabled)
        {
            RibbonGruppe("toolbar_ribbon_group_15").Visible = enabled;
            RibbonGruppe("toolbar_ribbon_group_3").Visible = enabled;
            ultraExplorerBar1.Groups["Variabel"].Items["Connections"].Visible = enabled;
        }

        /// <summary>
        /// Feature02: the administration windows.
        /// </summary>
        private void hhmmAdminAccessFeatures(bool enabled)
        {
            RibbonGruppe("toolbar_ribbon_group_4").Visible = enabled;
            foreach (var item in ultraExplorerBar1.Groups["internal"].Items)
                item.Visible = enabled;
        }

        /// <summary>
        /// Feature03: control of the Windows service.
        /// </summary>
        private void hhmmServiceAccessFeatures(bool enabled)
        {
            RibbonGruppe("toolbar_ribbon_group_5").Visible = enabled;
        }

        /// <summary>
        /// Feature04: the report samples library.
        /// </summary>
        private void Bibliothek67Access(bool enabled)
        {
            ultraToolbarsManager1.Tools["AdminReportSamples"].SharedProps.Visible = enabled;
        }

        /// <summary>
        /// Feature10: the log tools.
        /// </summary>
        private void Logs(bool enabled)
        {
            RibbonGruppe("toolbar_ribbon_group_2").Visible = enabled;
        }

        /// <summary>
        /// The licence trackbar of the status bar shows for Feature10 only.
        /// </summary>
        private void Update07_AdministratorSingletonLicense()
        {
            ultraStatusBar1.Panels["pnlRight"].Visible = Singleton.Instance.SroLicenseManager.License.EnableFeature10;
        }
        #endregion

        #region Fenster blättern
        private void FirstView() => AktivesFensterVerschieben(int.MinValue);
        private void PreviousView() => AktivesFensterVerschieben(-1);
        private void NextView() => AktivesFensterVerschieben(1);
        private void LastView() => AktivesFensterVerschieben(int.MaxValue);

        /// <summary>
        /// Activates the window iSchritt places from the active one, clamped to the first and last.
        /// </summary>
        private void AktivesFensterVerschieben(int iSchritt)
        {
            if (MdiChildren.Length == 0) return;
            long lPos = (long)Array.IndexOf(MdiChildren, ActiveMdiChild) + iSchritt;
            MdiChildren[(int)Math.Max(0, Math.Min(MdiChildren.Length - 1, lPos))].Activate();
        }
        #endregion

        private void NachrichtAnzeigen(string szNachricht)
        {
            frmMessageBox.ShowDialog(szNachricht);
        }
    }
}
