/*
 * Runs the main form's periodic work on timer ticks and reports the results in the status bar. The
 * first three handlers share one pattern: stop their own timer, do the work, then restart it. As a
 * result, the next interval counts from the end of a run, so slow runs do not pile up. Each of
 * them also keeps a run counter, the last duration and the maximum duration in named status bar
 * panels. Most work runs only while the license status passes. The fourth handler only resets a
 * database-change indicator and does not restart its timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model;
using ReportOrganizer.WinFrm.Properties;
using Infragistics.Win.UltraWinStatusBar;
using System.Diagnostics;
using ReportOrganizer.Model.Models;
using Microsoft.Win32;
using System.IO;
using TimeLineUserControl;
using MethodObfuscation = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodOptions = System.Runtime.CompilerServices.MethodImplOptions;
using milelix.AufgabenMananger;

namespace ReportOrganizer.WinFrm
{
  public partial class frmMain : frm, IBenachrichtigbar
  {
    #region Anwendungstimer

    [MethodObfuscation(MethodOptions.NoInlining)]
    private void timer1Regelmäßig_Tick(object c, EventArgs d)
    {
      // Stopped until the end of the method so the interval restarts only after this run's
      // database queries finish.
      this.timer1Regelmäßig.Enabled = false;
      // Taken before the license check and used only for the timeline entry, while the panel
      // durations below are measured from the later start.
      DateTime _tiefStart = DateTime.Now;
      if (Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
      {

      DateTime _start = DateTime.Now;
      // WorkingSet64 is in bytes; for example 157286400 bytes / 1024 / 1024 shows as Mem:150.00MB.
      long _memMB = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
      this.ultraStatusBar1.Panels["SbpMemory"].Text = $@"Mem:{Convert.ToDouble(_memMB) / 1024.0 / 1024.0:N2}MB";
      if (Singleton.Instance.SroLicenseManager.License.EnableExpirateDate && Singleton.Instance.SroLicenseManager.License.ExpirationDate != DateTime.MinValue)
      {
        this.ultraStatusBar1.Panels["SbpExpirationDate"].Visible = true;
        TimeSpan _timeSpan = Singleton.Instance.SroLicenseManager.License.ExpirationDate - DateTime.Now;
        // Only the final year is shown. With 20 days left the bar value is 366 - 20 = 346, and the
        // label reads 20 Tage Test.
        if (_timeSpan.Days >= 0 && _timeSpan.Days <= 366)
        {
          //Ablaufdatum in Statusleiste;
          this.ultraStatusBar1.Panels["SbpExpirationDate"].ProgressBarInfo.Value = 366 - _timeSpan.Days;
          this.ultraStatusBar1.Panels["SbpExpirationDate"].ProgressBarInfo.Label = $@"{_timeSpan.Days} Tage Test";
          this.ultraStatusBar1.Panels["SbpExpirationDate"].ToolTipText = $@"{_timeSpan.Days} Tage, {_timeSpan.Hours} Stunden, {_timeSpan.Minutes} Minuten, {_timeSpan.Seconds} Sekunden Testzeit";
          // Fewer than 30 days left switches the whole status bar to the Red style set; otherwise
          // the default style is restored.
          this.ultraStatusBar1.StyleSetName = _timeSpan.Days >= 30 ? "" : "Red";
        }
        else
          this.ultraStatusBar1.Panels["SbpExpirationDate"].Visible = false;
      }
      else
        this.ultraStatusBar1.Panels["SbpExpirationDate"].Visible = false;
      //Configdatei
      string _sPathConfig1 = Path.Combine(Application.StartupPath, "RONCONSO.EXE.Config");
      // Both config files must exist, because FileInfo.Length throws for a missing file.
      string _sPathConfig2 = Path.Combine(Application.StartupPath, "RONWINFRM.EXE.Config");
      FileInfo _fiFileInfo1 = new FileInfo(_sPathConfig1);
      FileInfo _fiFileInfo2 = new FileInfo(_sPathConfig2);
      // Divides by 1,000,000, not by 1024², so files of 1,234,567 and 765,433 bytes show as
      // Config:2.00MB.
      Decimal _dEntireSize = Math.Round((decimal)(_fiFileInfo1.Length + _fiFileInfo2.Length) / 1000000.0m, 2);
      this.ultraStatusBar1.Panels["SbpRegistry"].Text = $@"Config:{_dEntireSize:f}MB";

      //Alle Jobs
      using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
      {
        // Shows active jobs over all jobs.
        this.ultraStatusBar1.Panels["SbpAllJobs"].Text = $@"Jobs:{bll.GetAllJobQueryable(j => j.Active == true).Count()}/{bll.GetAllJobQueryable().Count()}";
      }

      //SRC-Dateien
      using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
      {
        // Counts groups by SourceFile, so this is the number of distinct source files among active
        // jobs.
        var qFindeSrc = bll.GetAllJobQueryable(j => j.Active == true)
                           .GroupBy(j => new { j.SourceFile })
                           .Select(s => s.FirstOrDefault())
                           .Count();

        // The same distinct count, but over all jobs, shown as the denominator.
        var qFindeDst = bll.GetAllJobQueryable()
                           .GroupBy(j => new { j.SourceFile })
                           .Select(s => s.FirstOrDefault())
                           .Count();
        this.ultraStatusBar1.Panels["SbpSrcFiles"].Text = $@"Src:{qFindeSrc}/{qFindeDst}";
      }

      if (Singleton.Instance.SroLicenseManager.License.EnableFeature10)
      {
        // The panel text must already hold an integer, or Convert.ToInt32 throws.
        this.ultraStatusBar1.Panels["SbpRegular"].Text = (Convert.ToInt32(this.ultraStatusBar1.Panels["SbpRegular"].Text) + 1).ToString();
        DateTime _tiefEnde = DateTime.Now;
        TimeSpan _tiefDiff = _tiefEnde - _start;
        this.ultraStatusBar1.Panels["SbpRegularTime"].Text = _tiefDiff.ToString(@"d\.hh\:mm\:ss");
        // The Tag holds the longest TimeSpan so far and is null before the first run.
        if (this.ultraStatusBar1.Panels["SbpRegularMax"].Tag == null || (TimeSpan)this.ultraStatusBar1.Panels["SbpRegularMax"].Tag < _tiefDiff)
        {
          this.ultraStatusBar1.Panels["SbpRegularMax"].Tag = _tiefDiff;
          this.ultraStatusBar1.Panels["SbpRegularMax"].Text = _tiefDiff.ToString(@"d\.hh\:mm\:ss");
        }

        // Timeline data is recorded only while the admin timeline window is open.
        frmAdminTimeline _frm = (frmAdminTimeline)Singleton.Instance.Einstellung.MainForm.GetMdiChild(typeof(frmAdminTimeline), false);
        if (_frm != null)
        {
          DateTime _tiefEndeTimeline = DateTime.Now;
          int _durationMillisec = Convert.ToInt32((_tiefEndeTimeline - _tiefStart).TotalMilliseconds);
          var _timeline = _frm.ucTimeline1.Timelines.Where(t => t.Name == "Regular").FirstOrDefault();
          // The Regular timeline is created on first use and then reused, so each tick appends one
          // point.
          if (_timeline == null)
          {
            _timeline = new Timeline() { Name = "Regular", Details = new List<TimelineTime>() };
            _frm.ucTimeline1.Timelines.Add(_timeline);
          }
          // Its duration spans from before the license check to now, which includes the status bar
          // work above.
          _timeline.Details.Add(new TimelineTime() { Color = Color.Black, Millisekunden = _durationMillisec, Zeitpunkt = _tiefEndeTimeline });
        }
      }
      }

      //Regular wieder starten
      this.timer1Regelmäßig.Enabled = true;
    }

    [MethodObfuscation(MethodOptions.NoInlining)]
    private void timer2Queue_Tick(object c, EventArgs d)
    {
      this.timer2Queue.Enabled = false;
      if (Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
      {

      DateTime _start = DateTime.Now;

      // The queue work happens here, and the timing below measures only this call.
      QueueHunter();

      // The counter is parsed from the panel text and needs an integer there.
      this.ultraStatusBar1.Panels["SbpQRuns"].Text = (Convert.ToInt32(this.ultraStatusBar1.Panels["SbpQRuns"].Text) + 1).ToString();
      DateTime _end = DateTime.Now;
      TimeSpan _diff = _end - _start;
      this.ultraStatusBar1.Panels["SbpQTime"].Text = _diff.ToString(@"d\.hh\:mm\:ss");
      // The maximum duration is stored as a TimeSpan in the panel Tag.
      if (this.ultraStatusBar1.Panels["SbpQMax"].Tag == null || (TimeSpan)this.ultraStatusBar1.Panels["SbpQMax"].Tag < _diff)
      {
        this.ultraStatusBar1.Panels["SbpQMax"].Tag = _diff;
        this.ultraStatusBar1.Panels["SbpQMax"].Text = _diff.ToString(@"d\.hh\:mm\:ss");
      }

      }

      this.timer2Queue.Enabled = true;
    }

    [MethodObfuscation(MethodOptions.NoInlining)]
    private void timer3Delivery_Tick(object c, EventArgs d)
    {
      // Every early return below re-enables the timer, so those checks are retried on the next
      // tick.
      timer3Delivery.Enabled = false;
      DateTime _start = DateTime.Now;

      if (!Singleton.Instance.Einstellung.WinformSchedulingActive)
      {
        timer3Delivery.Enabled = true;
        return;
      }

      if (!Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
      {
        timer3Delivery.Enabled = true;
        return;
      }
      // Once the license is expired, the window notifier is told about new permissions instead of
      // running deliveries.
      if (Singleton.Instance.SroLicenseManager.License.EnableExpirateDate && Singleton.Instance.SroLicenseManager.License.ExpirationDate < DateTime.Now)
      {
        Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueBerechtigungen);
        timer3Delivery.Enabled = true;
        return;
      }

      // && binds tighter than ||, so this means WakeUp and either no pause or a pause that has
      // already elapsed.
      if (Singleton.Instance.Einstellung.WakeUp && GetPausiertBis() == null || Singleton.Instance.Einstellung.WakeUp && GetPausiertBis() <= DateTime.Now)
      {
        //Nur wenn keine Pause gesetzt oder die Pause abgelaufen ist
        using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
        {
          DateTime dtNowIn5Minutes = DateTime.Now.AddMinutes(5); ;
          // Jobs due within the next five minutes are excluded. For example, at 10:00 a job due at
          // 10:03 is ignored, while one due at 10:30 qualifies.
          var qButDirectly = bll.GetAllJobQueryable().Where(j => j.Active == true && j.DatumNextExportAfter >= dtNowIn5Minutes).Select(j => j.DatumNextExportAfter).Min();
          // The pause is cleared first and set again only when a future job exists.
          SetPausiertBis(null);
          if (qButDirectly != null)
          {
            var dt = qButDirectly.Value;
            // At 10:00 with a job at 10:30, the wake-up time and the pause end are both 10:25. The
            // filter above keeps this time from falling in the past.
            var dtMinus5 = dt.AddMinutes(-5);
            using (var wakeUpTimer = new WakeUpTimer())
            {
              wakeUpTimer.SetWakeUpTime(dtMinus5);
            }
            using (var spm = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
            {
              spm.Log("Jetzt pausieren", "", null, "", "", "", "", "", "", $"Wir pausieren bis {dtMinus5.ToString()}", LogMode.Failures, LoggerMode.Info);
            }
            SetPausiertBis(dtMinus5);
          }
        }
      }

      // The four steps must run in this order: load settings, create tasks, release them within
      // the maximum count, then process the released ones. They run even while a pause is set.
      AufgabenManager._0EinstellungenAusDatenbankVerwenden(false);

      //Passende Aufgaben anlegen
      AufgabenManager._1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt();

      //Aufgaben unter Berücksichtigung der maximalen Anzahl freigeben
      AufgabenManager._2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben();

      //Freigegebene Aufgaben abarbeiten
      AufgabenManager._3FreigegebenAufgabenMitSro32KonsoleAbarbeiten();

      // Delivery statistics are updated only on runs that pass all the early-exit checks.
      this.ultraStatusBar1.Panels["SbpDeliveryRuns"].Text = (System.Convert.ToInt32(this.ultraStatusBar1.Panels["SbpDeliveryRuns"].Text) + 1).ToString();
      DateTime _end = DateTime.Now;
      TimeSpan _diff = _end - _start;
      this.ultraStatusBar1.Panels["SbpDeliveryTime"].Text = _diff.ToString(@"d\.hh\:mm\:ss");
      if (this.ultraStatusBar1.Panels["SbpDeliveryMax"].Tag == null || (TimeSpan)this.ultraStatusBar1.Panels["SbpDeliveryMax"].Tag < _diff)
      {
        this.ultraStatusBar1.Panels["SbpDeliveryMax"].Tag = _diff;
        this.ultraStatusBar1.Panels["SbpDeliveryMax"].Text = _diff.ToString(@"d\.hh\:mm\:ss");
      }

      timer3Delivery.Enabled = true;
    }

    #endregion Anwendungstimer

    [MethodObfuscation(MethodOptions.NoInlining)]
    private void timer4DbChange_Tick(object c, EventArgs d)
    {
      // Acts as a one-shot reset: it stops itself and greys the database-change indicator, and the
      // timer is not restarted here.
      this.timer4DbChange.Enabled = false;
      this.ultraStatusBar1.Panels["SbpDbChanged"].Appearance.Image = Resources.Punkt_Grau;
      this.ultraStatusBar1.Panels["SbpDbChanged"].Text = "";
    }
  }
}
