/*
 * Handles the main window's events. On load it fills the shared Singleton.Instance.Einstellung
 * with process, host and user data, runs the license check (which can end the process), reads
 * configuration, migrates and loads the database settings, builds the UI and may start processing.
 * Navigation bar, toolbar, tray menu and status bar clicks are routed by the clicked item's key
 * string to child forms, to start/stop and service methods, or to public click handlers of an open
 * frmJob or frmLog child. Handlers that change license flags or settings then call Update05_… and
 * Update06_… and broadcast through FensterBenachrichtiger so other registered windows can react.
 */
using SyreMex;
using milelix.AufgabenMananger;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm._04Contact;
using ReportOrganizer.WinFrm.Classes;
using System;
using System.Configuration;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Management;
using System.Diagnostics;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : frm, IBenachrichtigbar
    {
        #region FormEvent
        /// <summary>
        /// The order of steps matters. Einstellung must exist before anything reads it, the license
        /// must pass before any database or UI work, and the connection string must be set before
        /// MigrateDatabase, LoadDbSettings, AufgabenManager and Bll use it.
        /// </summary>
        private void frmMain_Load(object c, EventArgs d)
        {
            Singleton.Instance.Einstellung = new Einstellung();
            // MainForm is stored first because the notifier registration a few lines below reads
            // it back from Einstellung.
            Singleton.Instance.Einstellung.MainForm = this;
            Singleton.Instance.Einstellung.ApplicationProductName = Application.ProductName;
            Singleton.Instance.Einstellung.ApplicationProductVersion = Application.ProductVersion;
            Singleton.Instance.Einstellung.ApplicationCompanyName = Application.CompanyName;

            Singleton.Instance.Einstellung.Hostname = Dns.GetHostName();
            Singleton.Instance.Einstellung.BenutzerName = WindowsIdentity.GetCurrent().Name;
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so Bit becomes 64 or 32.
            // The registry check further down uses it to choose which Jet key to read.
            Singleton.Instance.Einstellung.Bit = IntPtr.Size == 8 ? 64 : 32;

            // Every later Benachrichtigen call in this file goes through this notifier, and the
            // main form is registered with it here.
            Singleton.Instance.FensterBenachrichtiger = new Benachrichtiger();
            Singleton.Instance.FensterBenachrichtiger.Anmelden(Singleton.Instance.Einstellung.MainForm);

            //Lizenznummer und Lizenzschluessel verarbeiten

            Singleton.Instance.SroLicenseManager = new SyreMex.Core.SyreMexManagerPublic<SyreMex.MyLicense.EasyReportLicense>(
                "YOUR_PRODUCT_ID",
                "YOUR_PRODUCT_SECRET_KEY",
                "YOUR_LICENSE_PARAMETER");
            // CheckLicenseStatus fills LicenseStatus, and the three checks that follow read it.
            Singleton.Instance.SroLicenseManager.CheckLicenseStatus();

            // The message appears when the check failed, and also when it passed but still left an
            // error text. A passing status that carries a warning therefore still reaches the
            // user.
            if (!Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll || !String.IsNullOrWhiteSpace(Singleton.Instance.SroLicenseManager.LicenseStatus.ErrorMessage))
                frmMessageBox.ShowDialog(Singleton.Instance.SroLicenseManager.LicenseStatus.ErrorMessage, frmMessageBox.eTyps.Info);

            // After the activation dialog closes, PassAll is read again. If it is still false, the
            // process ends with exit code 0 before any database or UI setup.
            if (!Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
                new frmLicenseActivation().ShowDialog();

            if (!Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
                Environment.Exit(0);

            string checkUserOnStartup = ConfigurationManager.AppSettings["CheckUserOnStartup"];
            // A missing key or "true" in any letter case turns the check on. For example, "TRUE"
            // lowercases to "true" and gives true, while "1" or "false" gives false.
            Singleton.Instance.Einstellung.CheckUserOnStartup = (checkUserOnStartup == null || checkUserOnStartup.ToLower() == "true") ? true : false;
            // The username check runs only when the setting is on and the WMI state is exactly
            // "Running". If CheckSro32StartupUsername returns false the process exits; for any
            // other state the check is skipped.
            if (Singleton.Instance.Einstellung.CheckUserOnStartup)
                if (WmiService.GetPelbeBexState() == "Running")
                    if (!WmiService.CheckSro32StartupUsername())
                        Environment.Exit(0);


            Singleton.Instance.Einstellung.ConnectionString = milelix.ConnectionStringService.ConnectionStringService.GetConnectionString();
            // AppSettings returns null for a missing UrlEntryPoint key, so this value can be null.
            Singleton.Instance.Einstellung.ConnectionStringWindowsService = ConfigurationManager.AppSettings["UrlEntryPoint"];

            // The database is brought to the latest schema before its settings are read and before
            // anything below opens it.
            MigrateDatabase();
            LoadDbSettings();



            // GetProcessesByName includes the current process, so a count above one means another
            // process with that name is running. Only a message is shown, and startup continues.
            if (Process.GetProcessesByName("ReportOrganizer.WinFrm").Length > 1)
                frmMessageBox.ShowDialog("Die Applikation wird bereits ausgeführt.");




            // The Jet 4.0 engine path is read from the registry view that matches the process
            // bitness: the plain key for 32-bit and the WOW6432Node key for 64-bit. If the value
            // is missing or differs from the expected path, a message shows the value found. Any
            // exception during the lookup is swallowed so startup goes on.
            try
            {
                // Ursache des Fehlers:
                // ADO .net kann keinen Provider vom Type 64bit für 32 bit Applikationen laden.
                // und umgekehrt.

                if (Singleton.Instance.Einstellung.Bit == 32)
                {

                    var data = milelix.RegistryService.RegistryService.GetValue2(@"SOFTWARE\Microsoft\Jet\4.0\Engines\Jet 4.0", "Path");
                    if (data == null || data != @"C:\Windows\System32\msjet40.dll")
                        frmMessageBox.ShowDialog("Ursache des Fehlers: Ado.net kann keinen Provider vom Typ 64 Bit für 32 Bit Applikationen laden.", data);
                }
                else
                {
                    var data = milelix.RegistryService.RegistryService.GetValue2(@"SOFTWARE\WOW6432Node\Microsoft\Jet\4.0\Engines\Jet 4.0", "Path");
                    if (data == null || data != @"C:\Windows\System32\msjet40.dll")
                        frmMessageBox.ShowDialog("Ursache des Fehlers: Ado.net kann keinen Provider vom Typ 64 Bit für 32 Bit Applikationen laden.", data);
                }
            }
            catch (Exception)
            {
            }



            // These UI setup calls run only after the database settings have been loaded above.
            InitComponentEasyReport();
            InitComponentInfragistics();
            ApplyViewSettings();
            ApplyTraySettings();


            // The task manager gets the same connection string that the migration and settings
            // load used.
            AufgabenManager = new AufgabenManager(Singleton.Instance.Einstellung.ConnectionString);


            // The toolbar state and the permission-dependent UI are refreshed before the first
            // child form opens.
            UpdateToolbarState();
            Update05_AnwendungsberechtigungenSingletonLicense();
            Update06_TimerberechtigungenSingletonLicense();


            // frmJob is opened as the initial child. The job toolbar commands in
            // UltraToolbarsManager_ToolClick look for this form and do nothing if it is not open.
            this.CreateAndActivateForm(typeof(frmJob));

            // The Bll instance is disposed as soon as the single setting has been read.
            using (Bll bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                Setting setting = bll.GetSetting();

                // Processing starts automatically only when bStartOnStartup is set and
                // bSro32StartOnStartup is not. If both are set, nothing is started here.
                if (setting.bStartOnStartup && !setting.bSro32StartOnStartup)
                {
                    StartProcessing();
                }
            }



            // The license status timer starts only when EnableFeature02 is set, and it is called
            // with null and 0.
            if (Singleton.Instance.SroLicenseManager.License.EnableFeature02)
            {
                StartTimerLDSonlineLicenseStatus(null, 0);
            }

            if (Singleton.Instance.SroLicenseManager.License.EnableFeature10)
            {
            }

        }

        /// <summary>
        /// The null check covers Resize firing before frmMain_Load has created Einstellung. Tray
        /// behaviour applies only when MinimizeToTray is set.
        /// </summary>
        private void frmMain_Resize(object c, EventArgs d)
        {
            if (Singleton.Instance.Einstellung != null)
                if (Singleton.Instance.Einstellung.MinimizeToTray)
                {
                    // Minimizing shows the tray icon and hides the window so it leaves the
                    // taskbar. Returning to Normal or Maximized removes the icon again.
                    if (WindowState == FormWindowState.Minimized)
                    {
                        notifyIcon1.Visible = true;
                        Hide();
                    }
                    else if (WindowState == FormWindowState.Normal ||
                        WindowState == FormWindowState.Maximized)
                    {
                        notifyIcon1.Visible = false;
                    }
                }
        }

        /// <summary>
        /// Keys are compared case-sensitively, so "contact" must stay lowercase. Keys that match no
        /// case are ignored.
        /// </summary>
        private void navBar_bar1_ItemClicked(object c, ItemEventArgs d)
        {
            string key = d.Item.Key;

            {
                // Each form case goes through CreateAndActivateForm with the child form's type.
                switch (key)
                {
                    case "Jobs":
                        this.CreateAndActivateForm(typeof(frmJob));
                        break;
                    case "Connections":
                        this.CreateAndActivateForm(typeof(frmConnection));
                        break;
                    case "Log":
                        this.CreateAndActivateForm(typeof(frmLog));
                        break;
                    case "contact":
                        this.CreateAndActivateForm(typeof(ReportOrganizer.WinFrm._04Contact.frmContact));
                        break;
                    case "AdminDynamicText":
                        this.CreateAndActivateForm(typeof(frmAdminDynamicText));
                        break;
                    case "AdminTimeline":
                        this.CreateAndActivateForm(typeof(frmAdminTimeline));
                        break;
                    case "AdminWindowsService":
                        this.CreateAndActivateForm(typeof(frmAdminWindowsService));
                        break;
                    case "AdminReportOrganizerTimerService":
                        this.CreateAndActivateForm(typeof(frmAdminTimer));
                        break;
                    case "AdminAufgabenManager":
                        this.CreateAndActivateForm(typeof(frmAdminAufgabenManager));
                        break;

                    // DbPfad.exe is resolved under Bin next to the executing assembly, not the
                    // working directory. It is started without waiting, and Process.Start throws
                    // if the file is missing.
                    case "tool1":
                        string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        string filePath = Path.Combine(startupPath, @"Bin\DbPfad.exe");
                        Process DbPfad = new Process();
                        DbPfad.StartInfo.FileName = filePath;
                        DbPfad.Start();
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Each time the menu opens, Style\Default.xml is reloaded from the current working
        /// directory, and any failure is ignored. StyleMenu_Opening uses the application base
        /// directory instead, and the two can differ.
        /// </summary>
        private void MyMenu_Opening(object c, EventArgs d)
        {
            try
            {
                milelix.StyleService.StyleService.StyleLaden(Directory.GetCurrentDirectory() + "\\Style\\Default.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dispatches toolbar and ribbon commands by tool key. Several keys share one action.
        /// </summary>
        private void UltraToolbarsManager_ToolClick(object c, ToolClickEventArgs d)
        {
            string key = d.Tool.Key;

            switch (key)
            {
                case "Close":
                    Close();
                    break;
                // The login and logout menu entries run the same start and stop paths as the Start
                // and Stop tools.
                case "menu_2_2_Login":
                case "Start":
                    StartProcessing();
                    break;
                case "menu_2_3_Logout":
                case "Stop":
                    StopProcessing();
                    break;
                case "PreviousView":
                    PreviousView();
                    break;
                case "NextView":
                    NextView();
                    break;
                case "FirstView":
                    FirstView();
                    break;
                case "LastView":
                    LastView();
                    break;
                case "FreeVersion":
                    frmFreeVersion frmFreeVersion = new frmFreeVersion();
                    frmFreeVersion.ShowDialog();
                    break;

                // View, tray and permission updates run only when the dialog returns OK. The
                // dialog is disposed either way, and NeueBerechtigungen is broadcast even after
                // Cancel.
                case "Settings":

                    frmSettings frmSettings = new frmSettings();
                    frmSettings.Bearbeiten();
                    if (frmSettings.ShowDialog() == DialogResult.OK)
                    {
                        ApplyViewSettings();
                        ApplyTraySettings();
                        Update05_AnwendungsberechtigungenSingletonLicense();
                        Update06_TimerberechtigungenSingletonLicense();
                    }
                    frmSettings.Dispose();

                    Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueBerechtigungen);
                    break;
                case "Info":
                    frmInfo frmInfo = new frmInfo();
                    frmInfo.ShowDialog();
                    break;
                // The job commands act only on an existing frmJob child found through GetMdiChild.
                // They call its public click handlers with null sender and arguments, so those
                // handlers must not rely on either.
                case "AddJob":
                    Form frmJobAdd = GetMdiChild(typeof(frmJob), false);
                    if (frmJobAdd != null) ((frmJob)frmJobAdd).ultraButtonAdd_Click(null, null);
                    break;
                case "ModifyJob":
                    Form frmJobModify = GetMdiChild(typeof(frmJob), false);
                    if (frmJobModify != null) ((frmJob)frmJobModify).ultraButtonModify_Click(null, null);
                    break;
                case "CopyJob":
                    Form frmJobCopy = GetMdiChild(typeof(frmJob), false);
                    if (frmJobCopy != null) ((frmJob)frmJobCopy).ultraButtonCopy_Click(null, null);
                    break;
                case "DeleteJob":
                    Form frmJobDelete = GetMdiChild(typeof(frmJob), false);
                    if (frmJobDelete != null) ((frmJob)frmJobDelete).ultraButtonDelete_Click(null, null);
                    break;
                case "ExportXml":
                    Form frmJobExportXml = GetMdiChild(typeof(frmJob), false);
                    if (frmJobExportXml != null) ((frmJob)frmJobExportXml).ultraButtonExport_Click(null, null);
                    break;
                case "ViewJob":
                    Form frmJobView = GetMdiChild(typeof(frmJob), false);
                    if (frmJobView != null) ((frmJob)frmJobView).ultraButtonView_Click(null, null);
                    break;
                // Only the in-memory flag EnableFeature10 is cleared and the local UI refreshed.
                // No broadcast is sent, so other windows are not notified.
                case "LicenseStopFree":
                    Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;

                    Update05_AnwendungsberechtigungenSingletonLicense();
                    Update06_TimerberechtigungenSingletonLicense();
                    break;
                case "toolbar_ribbon_tool_1":
                case "LogDeleteAll":
                    // On confirmation, all log rows are deleted through ReportOrganizerManager,
                    // which is opened with the connection string and License.Password. NeueDaten
                    // is then broadcast so open lists can reload.
                    if (frmMessageBox.ShowDialog("Wollen Sie alle Logzeilen löschen ?", frmMessageBox.eTyps.Frage) == DialogResult.OK)
                    {
                        using (ReportOrganizerManager bll = new ReportOrganizerManager(
                            Singleton.Instance.Einstellung.ConnectionString,
                            Singleton.Instance.SroLicenseManager.License.Password))
                        {
                            bll.LogDeleteAll();
                        }
                        Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueDaten);
                    }
                    break;
                case "AdminDynamicText":
                    frmDynamicText frmDynamicText = new frmDynamicText();
                    frmDynamicText.Show();
                    break;

                case "ExportXmlJobs":
                    Form frmJobExportXmls = GetMdiChild(typeof(frmJob), false);
                    if (frmJobExportXmls != null) ((frmJob)frmJobExportXmls).ultraButtonExportExcel_Click(null, null);
                    break;


                // Exporting logs needs an open frmLog child; without one the command does nothing.
                case "toolbar_ribbon_tool_2":
                case "ExportXmlLogs":
                    Form frmJobExportXmlLogs = GetMdiChild(typeof(frmLog), false);
                    if (frmJobExportXmlLogs != null) ((frmLog)frmJobExportXmlLogs).ultraButtonExportExcel_Click(null, null);
                    break;


                case "actAnwendungsberechtigung":
                    // Despite its name, frm04Contact holds the license activation dialog.
                    // NeueBerechtigungen is broadcast after it closes, whatever the result.
                    frmLicenseActivation frm04Contact = new frmLicenseActivation();
                    frm04Contact.ShowDialog();
                    Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueBerechtigungen);
                    break;

                case "AdminReportSamples":
                    frmReportSamples frmReportSamples = new frmReportSamples();
                    frmReportSamples.ShowDialog();
                    break;

                case "cmdSro32Start":
                    StartService();
                    break;
                case "cmdSro32Stop":
                    StopService();
                    break;
                case "cmdSro32Restart":
                    // Restart and check reuse their click handlers with null arguments.
                    RestartService_Click(null, null);
                    break;
                case "cmdSro32Check":
                    CheckService_Click(null, null);
                    break;

                // Unmatched keys only write "default" to the console.
                default:
                    Console.WriteLine("default");
                    break;
            }
        }
        #endregion

        #region utraStatusBar1
        /// <summary>
        /// The Action1 panel times one NeueData broadcast using DateTime.Now, forces a garbage
        /// collection, and shows the elapsed parts. For example, 1.25 s is shown as "Min 0 Sek 1
        /// Sek 250".
        /// </summary>
        private void ultraStatusBar1_PanelClick(object c, PanelEventArgs d)
        {
            if (d.Panel.Key == "Action1")
            {
                DateTime t1 = DateTime.Now;
                Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueDaten);
                DateTime t2 = DateTime.Now;

                TimeSpan elapsedTime = t2 - t1;

                GC.Collect();

                NachrichtAnzeigen("Min " + elapsedTime.Minutes.ToString() + " Sek " + elapsedTime.Seconds.ToString() + " Sek " + elapsedTime.Milliseconds.ToString());
            }
        }
        #endregion

        #region TabbedMDIManager

        /// <summary>
        /// Moving or selecting an MDI tab refreshes the toolbar, because the enabled tools depend
        /// on the active child.
        /// </summary>
        private void TabbedMDIManager_TabGroupMoved(object c, MdiTabEventArgs d)
        {
            UpdateToolbarState();
        }
        private void TabbedMDIManager_BeforeTabSelected(object c, MdiTabEventArgs d)
        {
            UpdateToolbarState();
        }
        #endregion

        #region onTaskbarButton_NotifyIcon
        /// <summary>
        /// Clicking the tray icon toggles the window. Showing it also maximizes and repaints it.
        /// </summary>
        private void onTaskbarButton_NotifyIcon_MouseClick(object c, MouseEventArgs d)
        {
            if (!Visible)
            {
                Show();
                this.WindowState = FormWindowState.Maximized;
                this.Refresh();

            }
            else
                this.Hide();
        }
        #endregion

        #region ultraTrackBar1
        /// <summary>
        /// The track bar sets the license feature flags cumulatively. At 0 all are off, values 1 to
        /// 4 turn on features 01 up to that number, and 5 also turns on 10. For example, 3 turns on
        /// 01, 02 and 03 and turns off 04 and 10. A value outside 0 to 5, or one that is not a
        /// boxed int, leaves the flags as they were.
        /// </summary>
        private void ultraTrackBar1_ValueChanged(object c, EventArgs d)
        {
            if ((this.ultraTrackBar1.Value as int?) == 0)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;
            }

            if (this.ultraTrackBar1.Value as int? == 1)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;
            }

            if (this.ultraTrackBar1.Value as int? == 2)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;
            }

            if (this.ultraTrackBar1.Value as int? == 3)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = false;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;
            }

            if (this.ultraTrackBar1.Value as int? == 4)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = false;
            }


            if (this.ultraTrackBar1.Value as int? == 5)
            {
                Singleton.Instance.SroLicenseManager.License.EnableFeature01 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature02 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature03 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature04 = true;
                Singleton.Instance.SroLicenseManager.License.EnableFeature10 = true;
            }

            // After every change, even one that left the flags unchanged, the permission-dependent
            // UI is refreshed and PanelTest is made visible.
            Update05_AnwendungsberechtigungenSingletonLicense();
            Update06_TimerberechtigungenSingletonLicense();

            ultraStatusBar1.Panels["PanelTest"].Visible = true;
        }
        #endregion

        /// <summary>
        /// Rebuilds the style entries each time the context menu opens. Items are collected first
        /// so the Items collection is not changed while it is enumerated.
        /// </summary>
        private void StyleMenu_Opening(object c, CancelEventArgs d)
        {
            List<ToolStripMenuItem> menuItemsToRemove = new List<ToolStripMenuItem>();
            foreach (var item in contextMenuStrip1.Items)
            {
                // Only items whose exact type is ToolStripMenuItem are removal candidates;
                // subclasses are skipped.
                if (item.GetType() == typeof(ToolStripMenuItem))
                {
                    menuItemsToRemove.Add((ToolStripMenuItem)item);
                }
            }
            foreach (var menuItem in menuItemsToRemove)
            {
                // ToolStripItem.ToString returns the item text. Entries added below carry full
                // paths containing "Style", so the previous list is removed each time, along with
                // any other menu item whose text contains "Style".
                if (menuItem.ToString().Contains("Style"))
                {
                    contextMenuStrip1.Items.Remove(menuItem);
                }
            }

            // One entry is added per *.xml file in the Style folder under the application base
            // directory, with the full path as its text. Directory.GetFiles throws if the folder
            // does not exist.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Style", "*.xml"))
            {
                ToolStripItem customMenuItem = contextMenuStrip1.Items.Add(file.ToString());
                customMenuItem.Click += this.StyleLaden_mnu_Click;
            }

        }
        private void StyleLaden_mnu_Click(object c, EventArgs d)
        {
            // The sender's ToString is the item text, so the full file path added in
            // StyleMenu_Opening is passed to StyleLaden.
            milelix.StyleService.StyleService.StyleLaden(c.ToString());
        }
        private void StyleLadenExpress_mnu_Click(object c, EventArgs d)
        {
            // Resets the application styling instead of loading a file.
            StyleManager.Reset();
        }

        /// <summary>
        /// Toggles visibility in the same way as the tray icon click, but without the extra
        /// Refresh.
        /// </summary>
        private void label1_Click(object c, EventArgs d)
        {
            if (!Visible)
            {
                Show();
                this.WindowState = FormWindowState.Maximized;
            }
            else
                this.Hide();
        }

        /// <summary>
        /// The tray menu items reuse the same start, stop and close paths as the toolbar commands.
        /// </summary>
        private void tray_menu_Start_Click(Object c, EventArgs d)
        {
            StartProcessing();
        }
        private void tray_menu_Stop_Click(Object c, EventArgs d)
        {
            StopProcessing();
        }
        private void tray_menu_Beenden_Click(Object c, EventArgs d)
        {
            Close();
        }
    }
}
