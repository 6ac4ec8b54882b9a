using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobModMultiple : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Designer-built layout. Every SuspendLayout and BeginInit near the top is paired with a
        /// ResumeLayout or EndInit near the bottom, so a control added to the form needs both calls
        /// or its layout and bound values are not settled on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label labelDescription, labelName, labelMailBcc, labelMailCc, labelMailFrom, labelMailSubject, labelMailBody, labelMailTo, labelReport;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.Windows.Forms.Label labelNotificationCustom, labelNotificationSubject, labelNotificationBody, labelNotificationMode;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobModMultiple));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.tabPageSchedule = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelSchedule = new Infragistics.Win.Misc.UltraPanel();
            this.pictureScheduleInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.groupInterval = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonIntervalLookup = new Infragistics.Win.Misc.UltraButton();
            this.labelIntervalDayOfMonth = new Infragistics.Win.Misc.UltraLabel();
            this.numIntervalDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.jobBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkIntervalLastDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelIntervalDaysUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numIntervalDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelIntervalHoursUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numIntervalHours = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelIntervalMinutesUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numIntervalMinutes = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelIntervalTimeSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.buttonIntervalWorkdays = new Infragistics.Win.Misc.UltraButton();
            this.buttonIntervalAllMonths = new Infragistics.Win.Misc.UltraButton();
            this.buttonIntervalQuarter4 = new Infragistics.Win.Misc.UltraButton();
            this.buttonIntervalQuarter3 = new Infragistics.Win.Misc.UltraButton();
            this.buttonIntervalQuarter2 = new Infragistics.Win.Misc.UltraButton();
            this.buttonIntervalQuarter1 = new Infragistics.Win.Misc.UltraButton();
            this.checkIntervalDecember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalNovember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalOctober = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalSeptember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalAugust = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalJuly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalJune = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalMay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalApril = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalMarch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalFebruary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalJanuary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkIntervalMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timeIntervalEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelIntervalEvery = new Infragistics.Win.Misc.UltraLabel();
            this.labelIntervalTime = new Infragistics.Win.Misc.UltraLabel();
            this.labelIntervalUnit = new Infragistics.Win.Misc.UltraLabel();
            this.timeIntervalStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.numIntervalValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelIntervalEndHint = new Infragistics.Win.Misc.UltraLabel();
            this.labelIntervalStartHint = new Infragistics.Win.Misc.UltraLabel();
            this.groupOnce = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelOnceDate = new Infragistics.Win.Misc.UltraLabel();
            this.dateOnce = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupMonthly = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkMonthlyLastDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelMonthlyTime = new Infragistics.Win.Misc.UltraLabel();
            this.timeMonthly = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelMonthlyDayOfMonth = new Infragistics.Win.Misc.UltraLabel();
            this.buttonMonthlyAllMonths = new Infragistics.Win.Misc.UltraButton();
            this.buttonMonthlyQuarter4 = new Infragistics.Win.Misc.UltraButton();
            this.buttonMonthlyQuarter3 = new Infragistics.Win.Misc.UltraButton();
            this.buttonMonthlyQuarter2 = new Infragistics.Win.Misc.UltraButton();
            this.buttonMonthlyQuarter1 = new Infragistics.Win.Misc.UltraButton();
            this.checkMonthlyDecember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyNovember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyOctober = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlySeptember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyAugust = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyJuly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyJune = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyMay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyApril = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyMarch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyFebruary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkMonthlyJanuary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numMonthlyDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelMonthlyEvery = new Infragistics.Win.Misc.UltraLabel();
            this.groupDaily = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelDailyTimeSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.timeDailyEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelDailyEvery = new Infragistics.Win.Misc.UltraLabel();
            this.labelDailyHoursUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numDailyHours = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelDailyTimeRange = new Infragistics.Win.Misc.UltraLabel();
            this.timeDailyStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.groupWeekly = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonWeeklyWorkdays = new Infragistics.Win.Misc.UltraButton();
            this.checkWeeklySunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklySaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklyFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklyThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklyWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklyTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkWeeklyMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelWeeklyTime = new Infragistics.Win.Misc.UltraLabel();
            this.timeWeekly = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelWeeklyEvery = new Infragistics.Win.Misc.UltraLabel();
            this.labelWeeklyUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numWeeklyInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupMinutes = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelMinutesEvery = new Infragistics.Win.Misc.UltraLabel();
            this.labelMinutesUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numMinutes = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panelScheduleType = new Infragistics.Win.Misc.UltraPanel();
            this.pictureScheduleTypeInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.checkChangeScheduleType = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkChangeActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkRunMissed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optionScheduleType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tabPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageMail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.buttonMailPlaceholders = new Infragistics.Win.Misc.UltraButton();
            this.textMailTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textMailBcc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textMailBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textMailCc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textMailSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textMailFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabPageNotification = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupNotification = new Infragistics.Win.Misc.UltraGroupBox();
            this.textNotificationFooter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textNotificationSubjectPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textNotificationSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textNotificationBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.optionNotification = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.textDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textReport = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons = new Infragistics.Win.Misc.UltraPanel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.buttonReport = new Infragistics.Win.Misc.UltraButton();
            this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.labelParameters = new Infragistics.Win.Misc.UltraLabel();
            this.textParameter1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textParameter2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textParameter3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pictureIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.checkChangeName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkChangeDescription = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkChangeParameter1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkChangeParameter2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkChangeParameter3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            labelDescription = new System.Windows.Forms.Label();
            labelName = new System.Windows.Forms.Label();
            labelMailBcc = new System.Windows.Forms.Label();
            labelMailCc = new System.Windows.Forms.Label();
            labelMailFrom = new System.Windows.Forms.Label();
            labelMailSubject = new System.Windows.Forms.Label();
            labelMailBody = new System.Windows.Forms.Label();
            labelMailTo = new System.Windows.Forms.Label();
            labelReport = new System.Windows.Forms.Label();
            labelNotificationCustom = new System.Windows.Forms.Label();
            labelNotificationSubject = new System.Windows.Forms.Label();
            labelNotificationBody = new System.Windows.Forms.Label();
            labelNotificationMode = new System.Windows.Forms.Label();
            this.tabPageSchedule.SuspendLayout();
            this.panelSchedule.ClientArea.SuspendLayout();
            this.panelSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupInterval)).BeginInit();
            this.groupInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalLastDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalDecember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalOctober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJuly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMarch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalFebruary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJanuary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIntervalEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIntervalStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOnce)).BeginInit();
            this.groupOnce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateOnce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMonthly)).BeginInit();
            this.groupMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyLastDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyDecember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyNovember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyOctober)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlySeptember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyAugust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJuly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyApril)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyMarch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyFebruary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJanuary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDaily)).BeginInit();
            this.groupDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDailyEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDailyHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDailyStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWeekly)).BeginInit();
            this.groupWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklySunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklySaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeWeekly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMinutes)).BeginInit();
            this.groupMinutes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).BeginInit();
            this.panelScheduleType.ClientArea.SuspendLayout();
            this.panelScheduleType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeScheduleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRunMissed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionScheduleType)).BeginInit();
            this.tabPageMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textMailTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailBcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailFrom)).BeginInit();
            this.tabPageNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNotification)).BeginInit();
            this.groupNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationSubjectPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReport)).BeginInit();
            this.panelButtons.ClientArea.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            labelDescription.AutoSize = true;
            labelDescription.Location = new System.Drawing.Point(73, 61);
            labelDescription.Name = "";
            labelDescription.Size = new System.Drawing.Size(60, 13);
            labelDescription.TabIndex = 24;
            labelDescription.Text = "Beschreibung";
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.Location = new System.Drawing.Point(98, 39);
            labelName.Name = "";
            labelName.Size = new System.Drawing.Size(35, 13);
            labelName.TabIndex = 38;
            labelName.Text = "Name";
            // 
            // labelMailBcc
            // 
            labelMailBcc.AutoSize = true;
            labelMailBcc.Location = new System.Drawing.Point(5, 86);
            labelMailBcc.Name = "";
            labelMailBcc.Size = new System.Drawing.Size(29, 13);
            labelMailBcc.TabIndex = 0;
            labelMailBcc.Text = "";
            // 
            // labelMailCc
            // 
            labelMailCc.AutoSize = true;
            labelMailCc.Location = new System.Drawing.Point(5, 59);
            labelMailCc.Name = "";
            labelMailCc.Size = new System.Drawing.Size(23, 13);
            labelMailCc.TabIndex = 2;
            labelMailCc.Text = "";
            // 
            // labelMailFrom
            // 
            labelMailFrom.AutoSize = true;
            labelMailFrom.Location = new System.Drawing.Point(5, 5);
            labelMailFrom.Name = "";
            labelMailFrom.Size = new System.Drawing.Size(33, 13);
            labelMailFrom.TabIndex = 4;
            labelMailFrom.Text = "";
            // 
            // labelMailSubject
            // 
            labelMailSubject.AutoSize = true;
            labelMailSubject.Location = new System.Drawing.Point(5, 113);
            labelMailSubject.Name = "";
            labelMailSubject.Size = new System.Drawing.Size(46, 13);
            labelMailSubject.TabIndex = 6;
            labelMailSubject.Text = "";
            // 
            // labelMailBody
            // 
            labelMailBody.AutoSize = true;
            labelMailBody.Location = new System.Drawing.Point(5, 139);
            labelMailBody.Name = "";
            labelMailBody.Size = new System.Drawing.Size(34, 13);
            labelMailBody.TabIndex = 8;
            labelMailBody.Text = "";
            // 
            // labelMailTo
            // 
            labelMailTo.AutoSize = true;
            labelMailTo.Location = new System.Drawing.Point(5, 32);
            labelMailTo.Name = "";
            labelMailTo.Size = new System.Drawing.Size(23, 13);
            labelMailTo.TabIndex = 10;
            labelMailTo.Text = "";
            // 
            // labelReport
            // 
            labelReport.AutoSize = true;
            labelReport.Enabled = false;
            labelReport.Location = new System.Drawing.Point(60, 16);
            labelReport.Name = "";
            labelReport.Size = new System.Drawing.Size(76, 13);
            labelReport.TabIndex = 50;
            labelReport.Text = "";
            ultraToolTipInfo1.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(labelReport, ultraToolTipInfo1);
            // 
            // labelNotificationCustom
            // 
            labelNotificationCustom.AutoSize = true;
            labelNotificationCustom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelNotificationCustom.Location = new System.Drawing.Point(6, 97);
            labelNotificationCustom.Name = "";
            labelNotificationCustom.Size = new System.Drawing.Size(124, 13);
            labelNotificationCustom.TabIndex = 65;
            labelNotificationCustom.Text = "";
            // 
            // labelNotificationSubject
            // 
            labelNotificationSubject.AutoSize = true;
            labelNotificationSubject.Location = new System.Drawing.Point(21, 117);
            labelNotificationSubject.Name = "";
            labelNotificationSubject.Size = new System.Drawing.Size(46, 13);
            labelNotificationSubject.TabIndex = 64;
            labelNotificationSubject.Text = "";
            // 
            // labelNotificationBody
            // 
            labelNotificationBody.AutoSize = true;
            labelNotificationBody.Location = new System.Drawing.Point(21, 144);
            labelNotificationBody.Name = "";
            labelNotificationBody.Size = new System.Drawing.Size(34, 13);
            labelNotificationBody.TabIndex = 61;
            labelNotificationBody.Text = "";
            // 
            // labelNotificationMode
            // 
            labelNotificationMode.AutoSize = true;
            labelNotificationMode.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelNotificationMode.Location = new System.Drawing.Point(6, 10);
            labelNotificationMode.Name = "";
            labelNotificationMode.Size = new System.Drawing.Size(247, 13);
            labelNotificationMode.TabIndex = 57;
            labelNotificationMode.Text = "";
            // 
            // tabPageSchedule
            // 
            this.tabPageSchedule.Controls.Add(this.panelSchedule);
            this.tabPageSchedule.Controls.Add(this.panelScheduleType);
            this.tabPageSchedule.Location = new System.Drawing.Point(11, 41);
            this.tabPageSchedule.Name = "";
            this.tabPageSchedule.Size = new System.Drawing.Size(841, 412);
            // 
            // panelSchedule
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.panelSchedule.Appearance = appearance1;
            this.panelSchedule.AutoScroll = true;
            this.panelSchedule.ClientArea.Controls.Add(this.pictureScheduleInfo);
            this.panelSchedule.ClientArea.Controls.Add(this.groupInterval);
            this.panelSchedule.ClientArea.Controls.Add(this.groupOnce);
            this.panelSchedule.ClientArea.Controls.Add(this.groupMonthly);
            this.panelSchedule.ClientArea.Controls.Add(this.groupDaily);
            this.panelSchedule.ClientArea.Controls.Add(this.groupWeekly);
            this.panelSchedule.ClientArea.Controls.Add(this.groupMinutes);
            this.panelSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSchedule.Location = new System.Drawing.Point(200, 0);
            this.panelSchedule.Name = "";
            this.panelSchedule.Size = new System.Drawing.Size(641, 412);
            this.panelSchedule.TabIndex = 36;
            // 
            // pictureScheduleInfo
            // 
            this.pictureScheduleInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureScheduleInfo.Image = resources.GetObject("");
            this.pictureScheduleInfo.Location = new System.Drawing.Point(8, 221);
            this.pictureScheduleInfo.Name = "";
            this.pictureScheduleInfo.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.pictureScheduleInfo.Size = new System.Drawing.Size(32, 32);
            this.pictureScheduleInfo.TabIndex = 82;
            ultraToolTipInfo2.ToolTipTextFormatted = "";
            ultraToolTipInfo2.ToolTipTitle = "";
            this.toolTipManager.SetUltraToolTip(this.pictureScheduleInfo, ultraToolTipInfo2);
            // 
            // groupInterval
            // 
            this.groupInterval.Controls.Add(this.buttonIntervalLookup);
            this.groupInterval.Controls.Add(this.labelIntervalDayOfMonth);
            this.groupInterval.Controls.Add(this.numIntervalDayOfMonth);
            this.groupInterval.Controls.Add(this.checkIntervalLastDayOfMonth);
            this.groupInterval.Controls.Add(this.labelIntervalDaysUnit);
            this.groupInterval.Controls.Add(this.numIntervalDays);
            this.groupInterval.Controls.Add(this.labelIntervalHoursUnit);
            this.groupInterval.Controls.Add(this.numIntervalHours);
            this.groupInterval.Controls.Add(this.labelIntervalMinutesUnit);
            this.groupInterval.Controls.Add(this.numIntervalMinutes);
            this.groupInterval.Controls.Add(this.labelIntervalTimeSeparator);
            this.groupInterval.Controls.Add(this.buttonIntervalWorkdays);
            this.groupInterval.Controls.Add(this.buttonIntervalAllMonths);
            this.groupInterval.Controls.Add(this.buttonIntervalQuarter4);
            this.groupInterval.Controls.Add(this.buttonIntervalQuarter3);
            this.groupInterval.Controls.Add(this.buttonIntervalQuarter2);
            this.groupInterval.Controls.Add(this.buttonIntervalQuarter1);
            this.groupInterval.Controls.Add(this.checkIntervalDecember);
            this.groupInterval.Controls.Add(this.checkIntervalNovember);
            this.groupInterval.Controls.Add(this.checkIntervalOctober);
            this.groupInterval.Controls.Add(this.checkIntervalSeptember);
            this.groupInterval.Controls.Add(this.checkIntervalAugust);
            this.groupInterval.Controls.Add(this.checkIntervalJuly);
            this.groupInterval.Controls.Add(this.checkIntervalJune);
            this.groupInterval.Controls.Add(this.checkIntervalMay);
            this.groupInterval.Controls.Add(this.checkIntervalApril);
            this.groupInterval.Controls.Add(this.checkIntervalMarch);
            this.groupInterval.Controls.Add(this.checkIntervalFebruary);
            this.groupInterval.Controls.Add(this.checkIntervalJanuary);
            this.groupInterval.Controls.Add(this.checkIntervalSunday);
            this.groupInterval.Controls.Add(this.checkIntervalSaturday);
            this.groupInterval.Controls.Add(this.checkIntervalFriday);
            this.groupInterval.Controls.Add(this.checkIntervalThursday);
            this.groupInterval.Controls.Add(this.checkIntervalWednesday);
            this.groupInterval.Controls.Add(this.checkIntervalTuesday);
            this.groupInterval.Controls.Add(this.checkIntervalMonday);
            this.groupInterval.Controls.Add(this.timeIntervalEnd);
            this.groupInterval.Controls.Add(this.labelIntervalEvery);
            this.groupInterval.Controls.Add(this.labelIntervalTime);
            this.groupInterval.Controls.Add(this.labelIntervalUnit);
            this.groupInterval.Controls.Add(this.timeIntervalStart);
            this.groupInterval.Controls.Add(this.numIntervalValue);
            this.groupInterval.Controls.Add(this.labelIntervalEndHint);
            this.groupInterval.Controls.Add(this.labelIntervalStartHint);
            this.groupInterval.Location = new System.Drawing.Point(8, 250);
            this.groupInterval.Name = "";
            this.groupInterval.Size = new System.Drawing.Size(614, 155);
            this.groupInterval.TabIndex = 13;
            this.groupInterval.Text = "";
            // 
            // buttonIntervalLookup
            // 
            appearance2.Image = ReportOrganizer.WinFrm.Properties.Resources._16Search;
            this.buttonIntervalLookup.Appearance = appearance2;
            this.buttonIntervalLookup.Location = new System.Drawing.Point(575, 19);
            this.buttonIntervalLookup.Name = "";
            this.buttonIntervalLookup.Size = new System.Drawing.Size(25, 23);
            this.buttonIntervalLookup.TabIndex = 51;
            this.buttonIntervalLookup.Visible = false;
            // 
            // labelIntervalDayOfMonth
            // 
            this.labelIntervalDayOfMonth.AutoSize = true;
            this.labelIntervalDayOfMonth.Location = new System.Drawing.Point(423, 130);
            this.labelIntervalDayOfMonth.Name = "";
            this.labelIntervalDayOfMonth.Size = new System.Drawing.Size(71, 14);
            this.labelIntervalDayOfMonth.TabIndex = 81;
            this.labelIntervalDayOfMonth.Text = "";
            // 
            // numIntervalDayOfMonth
            // 
            this.numIntervalDayOfMonth.Location = new System.Drawing.Point(394, 126);
            this.numIntervalDayOfMonth.MaskInput = "";
            this.numIntervalDayOfMonth.MaxValue = 31;
            this.numIntervalDayOfMonth.MinValue = 1;
            this.numIntervalDayOfMonth.Name = "";
            this.numIntervalDayOfMonth.Nullable = true;
            this.numIntervalDayOfMonth.PromptChar = ' ';
            this.numIntervalDayOfMonth.Size = new System.Drawing.Size(23, 21);
            this.numIntervalDayOfMonth.TabIndex = 80;
            this.numIntervalDayOfMonth.Value = null;
            // 
            // jobBindingSource
            // 
            this.jobBindingSource.DataSource = typeof(ReportOrganizer.Model.Models.Job);
            // 
            // checkIntervalLastDayOfMonth
            // 
            this.checkIntervalLastDayOfMonth.AutoSize = true;
            this.checkIntervalLastDayOfMonth.Location = new System.Drawing.Point(500, 128);
            this.checkIntervalLastDayOfMonth.Name = "";
            this.checkIntervalLastDayOfMonth.Size = new System.Drawing.Size(111, 17);
            this.checkIntervalLastDayOfMonth.TabIndex = 79;
            this.checkIntervalLastDayOfMonth.Text = "";
            this.checkIntervalLastDayOfMonth.CheckedChanged += new System.EventHandler(this.chkTimeoutDefault_CheckedChanged);
            // 
            // labelIntervalDaysUnit
            // 
            appearance3.ForeColor = System.Drawing.Color.Silver;
            this.labelIntervalDaysUnit.Appearance = appearance3;
            this.labelIntervalDaysUnit.AutoSize = true;
            this.labelIntervalDaysUnit.Location = new System.Drawing.Point(147, 85);
            this.labelIntervalDaysUnit.Name = "";
            this.labelIntervalDaysUnit.Size = new System.Drawing.Size(24, 14);
            this.labelIntervalDaysUnit.TabIndex = 77;
            this.labelIntervalDaysUnit.Text = "";
            // 
            // numIntervalDays
            // 
            appearance4.ForeColor = System.Drawing.Color.Gray;
            this.numIntervalDays.Appearance = appearance4;
            this.numIntervalDays.Location = new System.Drawing.Point(64, 81);
            this.numIntervalDays.MaskInput = "";
            this.numIntervalDays.MaxValue = 365;
            this.numIntervalDays.MinValue = 1;
            this.numIntervalDays.Name = "";
            this.numIntervalDays.Nullable = true;
            this.numIntervalDays.PromptChar = ' ';
            this.numIntervalDays.Size = new System.Drawing.Size(77, 21);
            this.numIntervalDays.TabIndex = 3;
            ultraToolTipInfo3.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.numIntervalDays, ultraToolTipInfo3);
            this.numIntervalDays.Value = null;
            this.numIntervalDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudTimeOutDays_KeyDown);
            // 
            // labelIntervalHoursUnit
            // 
            appearance5.ForeColor = System.Drawing.Color.Silver;
            this.labelIntervalHoursUnit.Appearance = appearance5;
            this.labelIntervalHoursUnit.AutoSize = true;
            this.labelIntervalHoursUnit.Location = new System.Drawing.Point(147, 63);
            this.labelIntervalHoursUnit.Name = "";
            this.labelIntervalHoursUnit.Size = new System.Drawing.Size(29, 14);
            this.labelIntervalHoursUnit.TabIndex = 74;
            this.labelIntervalHoursUnit.Text = "";
            // 
            // numIntervalHours
            // 
            appearance6.ForeColor = System.Drawing.Color.Gray;
            this.numIntervalHours.Appearance = appearance6;
            this.numIntervalHours.Location = new System.Drawing.Point(64, 59);
            this.numIntervalHours.MaskInput = "";
            this.numIntervalHours.MinValue = 1;
            this.numIntervalHours.Name = "";
            this.numIntervalHours.Nullable = true;
            this.numIntervalHours.PromptChar = ' ';
            this.numIntervalHours.Size = new System.Drawing.Size(77, 21);
            this.numIntervalHours.TabIndex = 2;
            ultraToolTipInfo4.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.numIntervalHours, ultraToolTipInfo4);
            this.numIntervalHours.Value = null;
            this.numIntervalHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudTimeOutHours_KeyDown);
            // 
            // labelIntervalMinutesUnit
            // 
            appearance7.ForeColor = System.Drawing.Color.Silver;
            this.labelIntervalMinutesUnit.Appearance = appearance7;
            this.labelIntervalMinutesUnit.AutoSize = true;
            this.labelIntervalMinutesUnit.Location = new System.Drawing.Point(147, 41);
            this.labelIntervalMinutesUnit.Name = "";
            this.labelIntervalMinutesUnit.Size = new System.Drawing.Size(38, 14);
            this.labelIntervalMinutesUnit.TabIndex = 71;
            this.labelIntervalMinutesUnit.Text = "";
            // 
            // numIntervalMinutes
            // 
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.numIntervalMinutes.Appearance = appearance8;
            this.numIntervalMinutes.Location = new System.Drawing.Point(64, 37);
            this.numIntervalMinutes.MaskInput = "";
            this.numIntervalMinutes.MinValue = 1;
            this.numIntervalMinutes.Name = "";
            this.numIntervalMinutes.Nullable = true;
            this.numIntervalMinutes.PromptChar = ' ';
            this.numIntervalMinutes.Size = new System.Drawing.Size(77, 21);
            this.numIntervalMinutes.TabIndex = 1;
            ultraToolTipInfo5.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.numIntervalMinutes, ultraToolTipInfo5);
            this.numIntervalMinutes.Value = null;
            this.numIntervalMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudTimeOutSeconds_KeyDown);
            // 
            // labelIntervalTimeSeparator
            // 
            this.labelIntervalTimeSeparator.AutoSize = true;
            this.labelIntervalTimeSeparator.Location = new System.Drawing.Point(144, 107);
            this.labelIntervalTimeSeparator.Name = "";
            this.labelIntervalTimeSeparator.Size = new System.Drawing.Size(8, 14);
            this.labelIntervalTimeSeparator.TabIndex = 42;
            this.labelIntervalTimeSeparator.Text = "";
            // 
            // buttonIntervalWorkdays
            // 
            this.buttonIntervalWorkdays.Location = new System.Drawing.Point(238, 102);
            this.buttonIntervalWorkdays.Name = "";
            this.buttonIntervalWorkdays.Size = new System.Drawing.Size(150, 23);
            this.buttonIntervalWorkdays.TabIndex = 6;
            this.buttonIntervalWorkdays.Text = "";
            this.buttonIntervalWorkdays.Click += new System.EventHandler(this.btnFilterAllCrystalMuster15_Click);
            // 
            // buttonIntervalAllMonths
            // 
            this.buttonIntervalAllMonths.Location = new System.Drawing.Point(394, 102);
            this.buttonIntervalAllMonths.Name = "";
            this.buttonIntervalAllMonths.Size = new System.Drawing.Size(173, 23);
            this.buttonIntervalAllMonths.TabIndex = 7;
            this.buttonIntervalAllMonths.Text = "";
            this.buttonIntervalAllMonths.Click += new System.EventHandler(this.btnCrystalMuster25_Click);
            // 
            // buttonIntervalQuarter4
            // 
            this.buttonIntervalQuarter4.Location = new System.Drawing.Point(528, 76);
            this.buttonIntervalQuarter4.Name = "";
            this.buttonIntervalQuarter4.Size = new System.Drawing.Size(39, 23);
            this.buttonIntervalQuarter4.TabIndex = 67;
            this.buttonIntervalQuarter4.Text = "";
            this.buttonIntervalQuarter4.Click += new System.EventHandler(this.btnCrystalMuster23_Click);
            // 
            // buttonIntervalQuarter3
            // 
            this.buttonIntervalQuarter3.Location = new System.Drawing.Point(483, 76);
            this.buttonIntervalQuarter3.Name = "";
            this.buttonIntervalQuarter3.Size = new System.Drawing.Size(39, 23);
            this.buttonIntervalQuarter3.TabIndex = 63;
            this.buttonIntervalQuarter3.Text = "";
            this.buttonIntervalQuarter3.Click += new System.EventHandler(this.btnCrystalMuster26_Click);
            // 
            // buttonIntervalQuarter2
            // 
            this.buttonIntervalQuarter2.Location = new System.Drawing.Point(439, 76);
            this.buttonIntervalQuarter2.Name = "";
            this.buttonIntervalQuarter2.Size = new System.Drawing.Size(39, 23);
            this.buttonIntervalQuarter2.TabIndex = 59;
            this.buttonIntervalQuarter2.Text = "";
            this.buttonIntervalQuarter2.Click += new System.EventHandler(this.btnCrystalMuster24_Click);
            // 
            // buttonIntervalQuarter1
            // 
            this.buttonIntervalQuarter1.Location = new System.Drawing.Point(394, 76);
            this.buttonIntervalQuarter1.Name = "";
            this.buttonIntervalQuarter1.Size = new System.Drawing.Size(39, 23);
            this.buttonIntervalQuarter1.TabIndex = 55;
            this.buttonIntervalQuarter1.Text = "";
            this.buttonIntervalQuarter1.Click += new System.EventHandler(this.btnCrystalMuster22_Click);
            // 
            // checkIntervalDecember
            // 
            this.checkIntervalDecember.AutoSize = true;
            this.checkIntervalDecember.Checked = true;
            this.checkIntervalDecember.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalDecember.Location = new System.Drawing.Point(528, 48);
            this.checkIntervalDecember.Name = "";
            this.checkIntervalDecember.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalDecember.TabIndex = 66;
            this.checkIntervalDecember.Text = "";
            // 
            // checkIntervalNovember
            // 
            this.checkIntervalNovember.AutoSize = true;
            this.checkIntervalNovember.Checked = true;
            this.checkIntervalNovember.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalNovember.Location = new System.Drawing.Point(528, 31);
            this.checkIntervalNovember.Name = "";
            this.checkIntervalNovember.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalNovember.TabIndex = 65;
            this.checkIntervalNovember.Text = "";
            // 
            // checkIntervalOctober
            // 
            this.checkIntervalOctober.AutoSize = true;
            this.checkIntervalOctober.Checked = true;
            this.checkIntervalOctober.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalOctober.Location = new System.Drawing.Point(528, 14);
            this.checkIntervalOctober.Name = "";
            this.checkIntervalOctober.Size = new System.Drawing.Size(39, 17);
            this.checkIntervalOctober.TabIndex = 64;
            this.checkIntervalOctober.Text = "";
            // 
            // checkIntervalSeptember
            // 
            this.checkIntervalSeptember.AutoSize = true;
            this.checkIntervalSeptember.Checked = true;
            this.checkIntervalSeptember.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalSeptember.Location = new System.Drawing.Point(483, 48);
            this.checkIntervalSeptember.Name = "";
            this.checkIntervalSeptember.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalSeptember.TabIndex = 62;
            this.checkIntervalSeptember.Text = "";
            // 
            // checkIntervalAugust
            // 
            this.checkIntervalAugust.AutoSize = true;
            this.checkIntervalAugust.Checked = true;
            this.checkIntervalAugust.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalAugust.Location = new System.Drawing.Point(483, 31);
            this.checkIntervalAugust.Name = "";
            this.checkIntervalAugust.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalAugust.TabIndex = 61;
            this.checkIntervalAugust.Text = "";
            // 
            // checkIntervalJuly
            // 
            this.checkIntervalJuly.AutoSize = true;
            this.checkIntervalJuly.Checked = true;
            this.checkIntervalJuly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalJuly.Location = new System.Drawing.Point(483, 14);
            this.checkIntervalJuly.Name = "";
            this.checkIntervalJuly.Size = new System.Drawing.Size(36, 17);
            this.checkIntervalJuly.TabIndex = 60;
            this.checkIntervalJuly.Text = "";
            // 
            // checkIntervalJune
            // 
            this.checkIntervalJune.AutoSize = true;
            this.checkIntervalJune.Checked = true;
            this.checkIntervalJune.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalJune.Location = new System.Drawing.Point(439, 48);
            this.checkIntervalJune.Name = "";
            this.checkIntervalJune.Size = new System.Drawing.Size(39, 17);
            this.checkIntervalJune.TabIndex = 58;
            this.checkIntervalJune.Text = "";
            // 
            // checkIntervalMay
            // 
            this.checkIntervalMay.AutoSize = true;
            this.checkIntervalMay.Checked = true;
            this.checkIntervalMay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalMay.Location = new System.Drawing.Point(439, 31);
            this.checkIntervalMay.Name = "";
            this.checkIntervalMay.Size = new System.Drawing.Size(43, 17);
            this.checkIntervalMay.TabIndex = 57;
            this.checkIntervalMay.Text = "";
            // 
            // checkIntervalApril
            // 
            this.checkIntervalApril.AutoSize = true;
            this.checkIntervalApril.Checked = true;
            this.checkIntervalApril.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalApril.Location = new System.Drawing.Point(439, 14);
            this.checkIntervalApril.Name = "";
            this.checkIntervalApril.Size = new System.Drawing.Size(39, 17);
            this.checkIntervalApril.TabIndex = 56;
            this.checkIntervalApril.Text = "";
            // 
            // checkIntervalMarch
            // 
            this.checkIntervalMarch.AutoSize = true;
            this.checkIntervalMarch.Checked = true;
            this.checkIntervalMarch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalMarch.Location = new System.Drawing.Point(394, 48);
            this.checkIntervalMarch.Name = "";
            this.checkIntervalMarch.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalMarch.TabIndex = 54;
            this.checkIntervalMarch.Text = "";
            // 
            // checkIntervalFebruary
            // 
            this.checkIntervalFebruary.AutoSize = true;
            this.checkIntervalFebruary.Checked = true;
            this.checkIntervalFebruary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalFebruary.Location = new System.Drawing.Point(394, 31);
            this.checkIntervalFebruary.Name = "";
            this.checkIntervalFebruary.Size = new System.Drawing.Size(41, 17);
            this.checkIntervalFebruary.TabIndex = 53;
            this.checkIntervalFebruary.Text = "";
            // 
            // checkIntervalJanuary
            // 
            this.checkIntervalJanuary.AutoSize = true;
            this.checkIntervalJanuary.Checked = true;
            this.checkIntervalJanuary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalJanuary.Location = new System.Drawing.Point(394, 14);
            this.checkIntervalJanuary.Name = "";
            this.checkIntervalJanuary.Size = new System.Drawing.Size(39, 17);
            this.checkIntervalJanuary.TabIndex = 52;
            this.checkIntervalJanuary.Text = "";
            // 
            // checkIntervalSunday
            // 
            this.checkIntervalSunday.AutoSize = true;
            this.checkIntervalSunday.Checked = true;
            this.checkIntervalSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalSunday.Location = new System.Drawing.Point(320, 49);
            this.checkIntervalSunday.Name = "";
            this.checkIntervalSunday.Size = new System.Drawing.Size(60, 17);
            this.checkIntervalSunday.TabIndex = 51;
            this.checkIntervalSunday.Text = "";
            // 
            // checkIntervalSaturday
            // 
            this.checkIntervalSaturday.AutoSize = true;
            this.checkIntervalSaturday.Checked = true;
            this.checkIntervalSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalSaturday.Location = new System.Drawing.Point(320, 32);
            this.checkIntervalSaturday.Name = "";
            this.checkIntervalSaturday.Size = new System.Drawing.Size(67, 17);
            this.checkIntervalSaturday.TabIndex = 50;
            this.checkIntervalSaturday.Text = "";
            // 
            // checkIntervalFriday
            // 
            this.checkIntervalFriday.AutoSize = true;
            this.checkIntervalFriday.Checked = true;
            this.checkIntervalFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalFriday.Location = new System.Drawing.Point(320, 15);
            this.checkIntervalFriday.Name = "";
            this.checkIntervalFriday.Size = new System.Drawing.Size(53, 17);
            this.checkIntervalFriday.TabIndex = 49;
            this.checkIntervalFriday.Text = "";
            // 
            // checkIntervalThursday
            // 
            this.checkIntervalThursday.AutoSize = true;
            this.checkIntervalThursday.Checked = true;
            this.checkIntervalThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalThursday.Location = new System.Drawing.Point(238, 66);
            this.checkIntervalThursday.Name = "";
            this.checkIntervalThursday.Size = new System.Drawing.Size(68, 17);
            this.checkIntervalThursday.TabIndex = 48;
            this.checkIntervalThursday.Text = "";
            // 
            // checkIntervalWednesday
            // 
            this.checkIntervalWednesday.AutoSize = true;
            this.checkIntervalWednesday.Checked = true;
            this.checkIntervalWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalWednesday.Location = new System.Drawing.Point(238, 49);
            this.checkIntervalWednesday.Name = "";
            this.checkIntervalWednesday.Size = new System.Drawing.Size(81, 17);
            this.checkIntervalWednesday.TabIndex = 47;
            this.checkIntervalWednesday.Text = "";
            // 
            // checkIntervalTuesday
            // 
            this.checkIntervalTuesday.AutoSize = true;
            this.checkIntervalTuesday.Checked = true;
            this.checkIntervalTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalTuesday.Location = new System.Drawing.Point(238, 32);
            this.checkIntervalTuesday.Name = "";
            this.checkIntervalTuesday.Size = new System.Drawing.Size(65, 17);
            this.checkIntervalTuesday.TabIndex = 46;
            this.checkIntervalTuesday.Text = "";
            // 
            // checkIntervalMonday
            // 
            this.checkIntervalMonday.AutoSize = true;
            this.checkIntervalMonday.Checked = true;
            this.checkIntervalMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntervalMonday.Location = new System.Drawing.Point(238, 15);
            this.checkIntervalMonday.Name = "";
            this.checkIntervalMonday.Size = new System.Drawing.Size(61, 17);
            this.checkIntervalMonday.TabIndex = 45;
            this.checkIntervalMonday.Text = "";
            // 
            // timeIntervalEnd
            // 
            this.timeIntervalEnd.DateTime = new System.DateTime(2016, 2, 29, 17, 0, 0, 0);
            this.timeIntervalEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeIntervalEnd.Location = new System.Drawing.Point(155, 103);
            this.timeIntervalEnd.MaskInput = "";
            this.timeIntervalEnd.Name = "";
            this.timeIntervalEnd.Size = new System.Drawing.Size(77, 21);
            this.timeIntervalEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeIntervalEnd.TabIndex = 5;
            this.timeIntervalEnd.Value = new System.DateTime(2016, 2, 29, 17, 0, 0, 0);
            // 
            // labelIntervalEvery
            // 
            this.labelIntervalEvery.AutoSize = true;
            this.labelIntervalEvery.Location = new System.Drawing.Point(22, 19);
            this.labelIntervalEvery.Name = "";
            this.labelIntervalEvery.Size = new System.Drawing.Size(36, 14);
            this.labelIntervalEvery.TabIndex = 41;
            this.labelIntervalEvery.Text = "";
            // 
            // labelIntervalTime
            // 
            this.labelIntervalTime.AutoSize = true;
            this.labelIntervalTime.Location = new System.Drawing.Point(7, 107);
            this.labelIntervalTime.Name = "";
            this.labelIntervalTime.Size = new System.Drawing.Size(51, 14);
            this.labelIntervalTime.TabIndex = 43;
            this.labelIntervalTime.Text = "";
            // 
            // labelIntervalUnit
            // 
            this.labelIntervalUnit.AutoSize = true;
            this.labelIntervalUnit.Location = new System.Drawing.Point(147, 19);
            this.labelIntervalUnit.Name = "";
            this.labelIntervalUnit.Size = new System.Drawing.Size(43, 14);
            this.labelIntervalUnit.TabIndex = 40;
            this.labelIntervalUnit.Text = "";
            // 
            // timeIntervalStart
            // 
            this.timeIntervalStart.DateTime = new System.DateTime(2016, 2, 29, 8, 0, 0, 0);
            this.timeIntervalStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeIntervalStart.Location = new System.Drawing.Point(64, 103);
            this.timeIntervalStart.MaskInput = "";
            this.timeIntervalStart.Name = "";
            this.timeIntervalStart.Size = new System.Drawing.Size(77, 21);
            this.timeIntervalStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeIntervalStart.TabIndex = 4;
            this.timeIntervalStart.Value = new System.DateTime(2016, 2, 29, 8, 0, 0, 0);
            // 
            // numIntervalValue
            // 
            this.numIntervalValue.Location = new System.Drawing.Point(64, 15);
            this.numIntervalValue.MaskInput = "";
            this.numIntervalValue.MinValue = 1;
            this.numIntervalValue.Name = "";
            this.numIntervalValue.PromptChar = ' ';
            this.numIntervalValue.Size = new System.Drawing.Size(77, 21);
            this.numIntervalValue.TabIndex = 0;
            this.numIntervalValue.Value = 60;
            this.numIntervalValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.neWert1_KeyDown);
            // 
            // labelIntervalEndHint
            // 
            appearance9.ForeColor = System.Drawing.Color.Silver;
            this.labelIntervalEndHint.Appearance = appearance9;
            this.labelIntervalEndHint.AutoSize = true;
            this.labelIntervalEndHint.Location = new System.Drawing.Point(155, 123);
            this.labelIntervalEndHint.Name = "";
            this.labelIntervalEndHint.Size = new System.Drawing.Size(53, 14);
            this.labelIntervalEndHint.TabIndex = 83;
            this.labelIntervalEndHint.Text = "";
            // 
            // labelIntervalStartHint
            // 
            appearance10.ForeColor = System.Drawing.Color.Silver;
            this.labelIntervalStartHint.Appearance = appearance10;
            this.labelIntervalStartHint.AutoSize = true;
            this.labelIntervalStartHint.Location = new System.Drawing.Point(64, 123);
            this.labelIntervalStartHint.Name = "";
            this.labelIntervalStartHint.Size = new System.Drawing.Size(53, 14);
            this.labelIntervalStartHint.TabIndex = 82;
            this.labelIntervalStartHint.Text = "";
            // 
            // groupOnce
            // 
            this.groupOnce.Controls.Add(this.labelOnceDate);
            this.groupOnce.Controls.Add(this.dateOnce);
            this.groupOnce.Location = new System.Drawing.Point(6, 122);
            this.groupOnce.Name = "";
            this.groupOnce.Size = new System.Drawing.Size(233, 59);
            this.groupOnce.TabIndex = 9;
            this.groupOnce.Text = "";
            // 
            // labelOnceDate
            // 
            this.labelOnceDate.AutoSize = true;
            this.labelOnceDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOnceDate.Location = new System.Drawing.Point(8, 30);
            this.labelOnceDate.Name = "";
            this.labelOnceDate.Size = new System.Drawing.Size(31, 14);
            this.labelOnceDate.TabIndex = 35;
            this.labelOnceDate.Text = "";
            // 
            // dateOnce
            // 
            this.dateOnce.DateTime = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            this.dateOnce.Location = new System.Drawing.Point(92, 27);
            this.dateOnce.MaskInput = "";
            this.dateOnce.Name = "";
            this.dateOnce.Size = new System.Drawing.Size(135, 21);
            this.dateOnce.TabIndex = 0;
            this.dateOnce.Value = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            // 
            // groupMonthly
            // 
            this.groupMonthly.Controls.Add(this.checkMonthlyLastDayOfMonth);
            this.groupMonthly.Controls.Add(this.labelMonthlyTime);
            this.groupMonthly.Controls.Add(this.timeMonthly);
            this.groupMonthly.Controls.Add(this.labelMonthlyDayOfMonth);
            this.groupMonthly.Controls.Add(this.buttonMonthlyAllMonths);
            this.groupMonthly.Controls.Add(this.buttonMonthlyQuarter4);
            this.groupMonthly.Controls.Add(this.buttonMonthlyQuarter3);
            this.groupMonthly.Controls.Add(this.buttonMonthlyQuarter2);
            this.groupMonthly.Controls.Add(this.buttonMonthlyQuarter1);
            this.groupMonthly.Controls.Add(this.checkMonthlyDecember);
            this.groupMonthly.Controls.Add(this.checkMonthlyNovember);
            this.groupMonthly.Controls.Add(this.checkMonthlyOctober);
            this.groupMonthly.Controls.Add(this.checkMonthlySeptember);
            this.groupMonthly.Controls.Add(this.checkMonthlyAugust);
            this.groupMonthly.Controls.Add(this.checkMonthlyJuly);
            this.groupMonthly.Controls.Add(this.checkMonthlyJune);
            this.groupMonthly.Controls.Add(this.checkMonthlyMay);
            this.groupMonthly.Controls.Add(this.checkMonthlyApril);
            this.groupMonthly.Controls.Add(this.checkMonthlyMarch);
            this.groupMonthly.Controls.Add(this.checkMonthlyFebruary);
            this.groupMonthly.Controls.Add(this.checkMonthlyJanuary);
            this.groupMonthly.Controls.Add(this.numMonthlyDayOfMonth);
            this.groupMonthly.Controls.Add(this.labelMonthlyEvery);
            this.groupMonthly.Enabled = false;
            this.groupMonthly.Location = new System.Drawing.Point(245, 122);
            this.groupMonthly.Name = "";
            this.groupMonthly.Size = new System.Drawing.Size(377, 127);
            this.groupMonthly.TabIndex = 12;
            this.groupMonthly.Text = "";
            // 
            // checkMonthlyLastDayOfMonth
            // 
            this.checkMonthlyLastDayOfMonth.AutoSize = true;
            this.checkMonthlyLastDayOfMonth.Location = new System.Drawing.Point(54, 50);
            this.checkMonthlyLastDayOfMonth.Name = "";
            this.checkMonthlyLastDayOfMonth.Size = new System.Drawing.Size(111, 17);
            this.checkMonthlyLastDayOfMonth.TabIndex = 32;
            this.checkMonthlyLastDayOfMonth.Text = "";
            this.checkMonthlyLastDayOfMonth.CheckedChanged += new System.EventHandler(this.cb_NurOTT_CheckedChanged);
            // 
            // labelMonthlyTime
            // 
            this.labelMonthlyTime.AutoSize = true;
            this.labelMonthlyTime.Location = new System.Drawing.Point(12, 77);
            this.labelMonthlyTime.Name = "";
            this.labelMonthlyTime.Size = new System.Drawing.Size(33, 14);
            this.labelMonthlyTime.TabIndex = 31;
            this.labelMonthlyTime.Text = "";
            // 
            // timeMonthly
            // 
            this.timeMonthly.DateTime = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            this.timeMonthly.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeMonthly.Location = new System.Drawing.Point(55, 73);
            this.timeMonthly.MaskInput = "";
            this.timeMonthly.Name = "";
            this.timeMonthly.Size = new System.Drawing.Size(59, 21);
            this.timeMonthly.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeMonthly.TabIndex = 1;
            this.timeMonthly.Value = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            // 
            // labelMonthlyDayOfMonth
            // 
            this.labelMonthlyDayOfMonth.AutoSize = true;
            this.labelMonthlyDayOfMonth.Location = new System.Drawing.Point(83, 27);
            this.labelMonthlyDayOfMonth.Name = "";
            this.labelMonthlyDayOfMonth.Size = new System.Drawing.Size(71, 14);
            this.labelMonthlyDayOfMonth.TabIndex = 30;
            this.labelMonthlyDayOfMonth.Text = "";
            // 
            // buttonMonthlyAllMonths
            // 
            this.buttonMonthlyAllMonths.Location = new System.Drawing.Point(190, 98);
            this.buttonMonthlyAllMonths.Name = "";
            this.buttonMonthlyAllMonths.Size = new System.Drawing.Size(173, 23);
            this.buttonMonthlyAllMonths.TabIndex = 18;
            this.buttonMonthlyAllMonths.Text = "";
            this.buttonMonthlyAllMonths.Click += new System.EventHandler(this.btnParameterAlle_2_Click);
            // 
            // buttonMonthlyQuarter4
            // 
            this.buttonMonthlyQuarter4.Location = new System.Drawing.Point(324, 72);
            this.buttonMonthlyQuarter4.Name = "";
            this.buttonMonthlyQuarter4.Size = new System.Drawing.Size(39, 23);
            this.buttonMonthlyQuarter4.TabIndex = 17;
            this.buttonMonthlyQuarter4.Text = "";
            this.buttonMonthlyQuarter4.Click += new System.EventHandler(this.btnSchlußParameter4Alle_Click);
            // 
            // buttonMonthlyQuarter3
            // 
            this.buttonMonthlyQuarter3.Location = new System.Drawing.Point(279, 72);
            this.buttonMonthlyQuarter3.Name = "";
            this.buttonMonthlyQuarter3.Size = new System.Drawing.Size(39, 23);
            this.buttonMonthlyQuarter3.TabIndex = 13;
            this.buttonMonthlyQuarter3.Text = "";
            this.buttonMonthlyQuarter3.Click += new System.EventHandler(this.btnRezipientenParameter3Alle_Click);
            // 
            // buttonMonthlyQuarter2
            // 
            this.buttonMonthlyQuarter2.Location = new System.Drawing.Point(235, 72);
            this.buttonMonthlyQuarter2.Name = "";
            this.buttonMonthlyQuarter2.Size = new System.Drawing.Size(39, 23);
            this.buttonMonthlyQuarter2.TabIndex = 9;
            this.buttonMonthlyQuarter2.Text = "";
            this.buttonMonthlyQuarter2.Click += new System.EventHandler(this.btnKampagnenParameter2Alle_Click);
            // 
            // buttonMonthlyQuarter1
            // 
            this.buttonMonthlyQuarter1.Location = new System.Drawing.Point(190, 72);
            this.buttonMonthlyQuarter1.Name = "";
            this.buttonMonthlyQuarter1.Size = new System.Drawing.Size(39, 23);
            this.buttonMonthlyQuarter1.TabIndex = 5;
            this.buttonMonthlyQuarter1.Text = "";
            this.buttonMonthlyQuarter1.Click += new System.EventHandler(this.btnParameterAlle_Click);
            // 
            // checkMonthlyDecember
            // 
            this.checkMonthlyDecember.AutoSize = true;
            this.checkMonthlyDecember.Location = new System.Drawing.Point(325, 53);
            this.checkMonthlyDecember.Name = "";
            this.checkMonthlyDecember.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlyDecember.TabIndex = 16;
            this.checkMonthlyDecember.Text = "";
            // 
            // checkMonthlyNovember
            // 
            this.checkMonthlyNovember.AutoSize = true;
            this.checkMonthlyNovember.Location = new System.Drawing.Point(325, 36);
            this.checkMonthlyNovember.Name = "";
            this.checkMonthlyNovember.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlyNovember.TabIndex = 15;
            this.checkMonthlyNovember.Text = "";
            // 
            // checkMonthlyOctober
            // 
            this.checkMonthlyOctober.AutoSize = true;
            this.checkMonthlyOctober.Location = new System.Drawing.Point(325, 19);
            this.checkMonthlyOctober.Name = "";
            this.checkMonthlyOctober.Size = new System.Drawing.Size(39, 17);
            this.checkMonthlyOctober.TabIndex = 14;
            this.checkMonthlyOctober.Text = "";
            // 
            // checkMonthlySeptember
            // 
            this.checkMonthlySeptember.AutoSize = true;
            this.checkMonthlySeptember.Location = new System.Drawing.Point(280, 53);
            this.checkMonthlySeptember.Name = "";
            this.checkMonthlySeptember.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlySeptember.TabIndex = 12;
            this.checkMonthlySeptember.Text = "";
            // 
            // checkMonthlyAugust
            // 
            this.checkMonthlyAugust.AutoSize = true;
            this.checkMonthlyAugust.Location = new System.Drawing.Point(280, 36);
            this.checkMonthlyAugust.Name = "";
            this.checkMonthlyAugust.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlyAugust.TabIndex = 11;
            this.checkMonthlyAugust.Text = "";
            // 
            // checkMonthlyJuly
            // 
            this.checkMonthlyJuly.AutoSize = true;
            this.checkMonthlyJuly.Location = new System.Drawing.Point(280, 19);
            this.checkMonthlyJuly.Name = "";
            this.checkMonthlyJuly.Size = new System.Drawing.Size(36, 17);
            this.checkMonthlyJuly.TabIndex = 10;
            this.checkMonthlyJuly.Text = "";
            // 
            // checkMonthlyJune
            // 
            this.checkMonthlyJune.AutoSize = true;
            this.checkMonthlyJune.Location = new System.Drawing.Point(236, 53);
            this.checkMonthlyJune.Name = "";
            this.checkMonthlyJune.Size = new System.Drawing.Size(39, 17);
            this.checkMonthlyJune.TabIndex = 8;
            this.checkMonthlyJune.Text = "";
            // 
            // checkMonthlyMay
            // 
            this.checkMonthlyMay.AutoSize = true;
            this.checkMonthlyMay.Location = new System.Drawing.Point(236, 36);
            this.checkMonthlyMay.Name = "";
            this.checkMonthlyMay.Size = new System.Drawing.Size(43, 17);
            this.checkMonthlyMay.TabIndex = 7;
            this.checkMonthlyMay.Text = "";
            // 
            // checkMonthlyApril
            // 
            this.checkMonthlyApril.AutoSize = true;
            this.checkMonthlyApril.Location = new System.Drawing.Point(236, 19);
            this.checkMonthlyApril.Name = "";
            this.checkMonthlyApril.Size = new System.Drawing.Size(39, 17);
            this.checkMonthlyApril.TabIndex = 6;
            this.checkMonthlyApril.Text = "";
            // 
            // checkMonthlyMarch
            // 
            this.checkMonthlyMarch.AutoSize = true;
            this.checkMonthlyMarch.Location = new System.Drawing.Point(191, 53);
            this.checkMonthlyMarch.Name = "";
            this.checkMonthlyMarch.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlyMarch.TabIndex = 4;
            this.checkMonthlyMarch.Text = "";
            // 
            // checkMonthlyFebruary
            // 
            this.checkMonthlyFebruary.AutoSize = true;
            this.checkMonthlyFebruary.Location = new System.Drawing.Point(191, 36);
            this.checkMonthlyFebruary.Name = "";
            this.checkMonthlyFebruary.Size = new System.Drawing.Size(41, 17);
            this.checkMonthlyFebruary.TabIndex = 3;
            this.checkMonthlyFebruary.Text = "";
            // 
            // checkMonthlyJanuary
            // 
            this.checkMonthlyJanuary.AutoSize = true;
            this.checkMonthlyJanuary.Location = new System.Drawing.Point(191, 19);
            this.checkMonthlyJanuary.Name = "";
            this.checkMonthlyJanuary.Size = new System.Drawing.Size(39, 17);
            this.checkMonthlyJanuary.TabIndex = 2;
            this.checkMonthlyJanuary.Text = "";
            // 
            // numMonthlyDayOfMonth
            // 
            this.numMonthlyDayOfMonth.Location = new System.Drawing.Point(54, 23);
            this.numMonthlyDayOfMonth.MaskInput = "";
            this.numMonthlyDayOfMonth.MaxValue = 28;
            this.numMonthlyDayOfMonth.MinValue = 1;
            this.numMonthlyDayOfMonth.Name = "";
            this.numMonthlyDayOfMonth.PromptChar = ' ';
            this.numMonthlyDayOfMonth.Size = new System.Drawing.Size(23, 21);
            this.numMonthlyDayOfMonth.TabIndex = 0;
            // 
            // labelMonthlyEvery
            // 
            this.labelMonthlyEvery.AutoSize = true;
            this.labelMonthlyEvery.Location = new System.Drawing.Point(12, 27);
            this.labelMonthlyEvery.Name = "";
            this.labelMonthlyEvery.Size = new System.Drawing.Size(36, 14);
            this.labelMonthlyEvery.TabIndex = 10;
            this.labelMonthlyEvery.Text = "";
            // 
            // groupDaily
            // 
            this.groupDaily.Controls.Add(this.labelDailyTimeSeparator);
            this.groupDaily.Controls.Add(this.timeDailyEnd);
            this.groupDaily.Controls.Add(this.labelDailyEvery);
            this.groupDaily.Controls.Add(this.labelDailyHoursUnit);
            this.groupDaily.Controls.Add(this.numDailyHours);
            this.groupDaily.Controls.Add(this.labelDailyTimeRange);
            this.groupDaily.Controls.Add(this.timeDailyStart);
            this.groupDaily.Enabled = false;
            this.groupDaily.Location = new System.Drawing.Point(6, 52);
            this.groupDaily.Name = "";
            this.groupDaily.Size = new System.Drawing.Size(233, 69);
            this.groupDaily.TabIndex = 8;
            this.groupDaily.Text = "";
            // 
            // labelDailyTimeSeparator
            // 
            this.labelDailyTimeSeparator.AutoSize = true;
            this.labelDailyTimeSeparator.Location = new System.Drawing.Point(157, 46);
            this.labelDailyTimeSeparator.Name = "";
            this.labelDailyTimeSeparator.Size = new System.Drawing.Size(8, 14);
            this.labelDailyTimeSeparator.TabIndex = 41;
            this.labelDailyTimeSeparator.Text = "";
            // 
            // timeDailyEnd
            // 
            this.timeDailyEnd.DateTime = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            this.timeDailyEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeDailyEnd.Location = new System.Drawing.Point(168, 42);
            this.timeDailyEnd.MaskInput = "";
            this.timeDailyEnd.Name = "";
            this.timeDailyEnd.Size = new System.Drawing.Size(59, 21);
            this.timeDailyEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeDailyEnd.TabIndex = 40;
            this.timeDailyEnd.Value = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            // 
            // labelDailyEvery
            // 
            this.labelDailyEvery.AutoSize = true;
            this.labelDailyEvery.Location = new System.Drawing.Point(8, 23);
            this.labelDailyEvery.Name = "";
            this.labelDailyEvery.Size = new System.Drawing.Size(36, 14);
            this.labelDailyEvery.TabIndex = 38;
            this.labelDailyEvery.Text = "";
            // 
            // labelDailyHoursUnit
            // 
            this.labelDailyHoursUnit.AutoSize = true;
            this.labelDailyHoursUnit.Location = new System.Drawing.Point(157, 23);
            this.labelDailyHoursUnit.Name = "";
            this.labelDailyHoursUnit.Size = new System.Drawing.Size(29, 14);
            this.labelDailyHoursUnit.TabIndex = 37;
            this.labelDailyHoursUnit.Text = "";
            // 
            // numDailyHours
            // 
            this.numDailyHours.Location = new System.Drawing.Point(92, 19);
            this.numDailyHours.MaskInput = "";
            this.numDailyHours.MaxValue = 24;
            this.numDailyHours.MinValue = 1;
            this.numDailyHours.Name = "";
            this.numDailyHours.PromptChar = ' ';
            this.numDailyHours.Size = new System.Drawing.Size(59, 21);
            this.numDailyHours.TabIndex = 0;
            // 
            // labelDailyTimeRange
            // 
            this.labelDailyTimeRange.AutoSize = true;
            this.labelDailyTimeRange.Location = new System.Drawing.Point(8, 46);
            this.labelDailyTimeRange.Name = "";
            this.labelDailyTimeRange.Size = new System.Drawing.Size(78, 14);
            this.labelDailyTimeRange.TabIndex = 35;
            this.labelDailyTimeRange.Text = "";
            // 
            // timeDailyStart
            // 
            this.timeDailyStart.DateTime = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            this.timeDailyStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeDailyStart.Location = new System.Drawing.Point(92, 42);
            this.timeDailyStart.MaskInput = "";
            this.timeDailyStart.Name = "";
            this.timeDailyStart.Size = new System.Drawing.Size(59, 21);
            this.timeDailyStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeDailyStart.TabIndex = 1;
            this.timeDailyStart.Value = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            // 
            // groupWeekly
            // 
            this.groupWeekly.Controls.Add(this.buttonWeeklyWorkdays);
            this.groupWeekly.Controls.Add(this.checkWeeklySunday);
            this.groupWeekly.Controls.Add(this.checkWeeklySaturday);
            this.groupWeekly.Controls.Add(this.checkWeeklyFriday);
            this.groupWeekly.Controls.Add(this.checkWeeklyThursday);
            this.groupWeekly.Controls.Add(this.checkWeeklyWednesday);
            this.groupWeekly.Controls.Add(this.checkWeeklyTuesday);
            this.groupWeekly.Controls.Add(this.checkWeeklyMonday);
            this.groupWeekly.Controls.Add(this.labelWeeklyTime);
            this.groupWeekly.Controls.Add(this.timeWeekly);
            this.groupWeekly.Controls.Add(this.labelWeeklyEvery);
            this.groupWeekly.Controls.Add(this.labelWeeklyUnit);
            this.groupWeekly.Controls.Add(this.numWeeklyInterval);
            this.groupWeekly.Enabled = false;
            this.groupWeekly.Location = new System.Drawing.Point(245, 3);
            this.groupWeekly.Name = "";
            this.groupWeekly.Size = new System.Drawing.Size(377, 118);
            this.groupWeekly.TabIndex = 10;
            this.groupWeekly.Text = "";
            // 
            // buttonWeeklyWorkdays
            // 
            this.buttonWeeklyWorkdays.Location = new System.Drawing.Point(190, 87);
            this.buttonWeeklyWorkdays.Name = "";
            this.buttonWeeklyWorkdays.Size = new System.Drawing.Size(149, 23);
            this.buttonWeeklyWorkdays.TabIndex = 9;
            this.buttonWeeklyWorkdays.Text = "";
            this.buttonWeeklyWorkdays.Click += new System.EventHandler(this.btnCrystalMuster28_Click);
            // 
            // checkWeeklySunday
            // 
            this.checkWeeklySunday.AutoSize = true;
            this.checkWeeklySunday.Location = new System.Drawing.Point(272, 54);
            this.checkWeeklySunday.Name = "";
            this.checkWeeklySunday.Size = new System.Drawing.Size(60, 17);
            this.checkWeeklySunday.TabIndex = 8;
            this.checkWeeklySunday.Text = "";
            // 
            // checkWeeklySaturday
            // 
            this.checkWeeklySaturday.AutoSize = true;
            this.checkWeeklySaturday.Location = new System.Drawing.Point(272, 36);
            this.checkWeeklySaturday.Name = "";
            this.checkWeeklySaturday.Size = new System.Drawing.Size(67, 17);
            this.checkWeeklySaturday.TabIndex = 7;
            this.checkWeeklySaturday.Text = "";
            // 
            // checkWeeklyFriday
            // 
            this.checkWeeklyFriday.AutoSize = true;
            this.checkWeeklyFriday.Location = new System.Drawing.Point(272, 19);
            this.checkWeeklyFriday.Name = "";
            this.checkWeeklyFriday.Size = new System.Drawing.Size(53, 17);
            this.checkWeeklyFriday.TabIndex = 6;
            this.checkWeeklyFriday.Text = "";
            // 
            // checkWeeklyThursday
            // 
            this.checkWeeklyThursday.AutoSize = true;
            this.checkWeeklyThursday.Location = new System.Drawing.Point(191, 70);
            this.checkWeeklyThursday.Name = "";
            this.checkWeeklyThursday.Size = new System.Drawing.Size(68, 17);
            this.checkWeeklyThursday.TabIndex = 5;
            this.checkWeeklyThursday.Text = "";
            // 
            // checkWeeklyWednesday
            // 
            this.checkWeeklyWednesday.AutoSize = true;
            this.checkWeeklyWednesday.Location = new System.Drawing.Point(191, 53);
            this.checkWeeklyWednesday.Name = "";
            this.checkWeeklyWednesday.Size = new System.Drawing.Size(81, 17);
            this.checkWeeklyWednesday.TabIndex = 4;
            this.checkWeeklyWednesday.Text = "";
            // 
            // checkWeeklyTuesday
            // 
            this.checkWeeklyTuesday.AutoSize = true;
            this.checkWeeklyTuesday.Location = new System.Drawing.Point(191, 36);
            this.checkWeeklyTuesday.Name = "";
            this.checkWeeklyTuesday.Size = new System.Drawing.Size(65, 17);
            this.checkWeeklyTuesday.TabIndex = 3;
            this.checkWeeklyTuesday.Text = "";
            // 
            // checkWeeklyMonday
            // 
            this.checkWeeklyMonday.AutoSize = true;
            this.checkWeeklyMonday.Location = new System.Drawing.Point(191, 19);
            this.checkWeeklyMonday.Name = "";
            this.checkWeeklyMonday.Size = new System.Drawing.Size(61, 17);
            this.checkWeeklyMonday.TabIndex = 2;
            this.checkWeeklyMonday.Text = "";
            // 
            // labelWeeklyTime
            // 
            this.labelWeeklyTime.AutoSize = true;
            this.labelWeeklyTime.Location = new System.Drawing.Point(12, 50);
            this.labelWeeklyTime.Name = "";
            this.labelWeeklyTime.Size = new System.Drawing.Size(33, 14);
            this.labelWeeklyTime.TabIndex = 33;
            this.labelWeeklyTime.Text = "";
            // 
            // timeWeekly
            // 
            this.timeWeekly.DateTime = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            this.timeWeekly.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.timeWeekly.Location = new System.Drawing.Point(54, 46);
            this.timeWeekly.MaskInput = "";
            this.timeWeekly.Name = "";
            this.timeWeekly.Size = new System.Drawing.Size(59, 21);
            this.timeWeekly.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.timeWeekly.TabIndex = 1;
            this.timeWeekly.Value = new System.DateTime(2016, 2, 29, 0, 0, 0, 0);
            // 
            // labelWeeklyEvery
            // 
            this.labelWeeklyEvery.AutoSize = true;
            this.labelWeeklyEvery.Location = new System.Drawing.Point(12, 28);
            this.labelWeeklyEvery.Name = "";
            this.labelWeeklyEvery.Size = new System.Drawing.Size(36, 14);
            this.labelWeeklyEvery.TabIndex = 8;
            this.labelWeeklyEvery.Text = "";
            // 
            // labelWeeklyUnit
            // 
            this.labelWeeklyUnit.AutoSize = true;
            this.labelWeeklyUnit.Location = new System.Drawing.Point(116, 27);
            this.labelWeeklyUnit.Name = "";
            this.labelWeeklyUnit.Size = new System.Drawing.Size(24, 14);
            this.labelWeeklyUnit.TabIndex = 6;
            this.labelWeeklyUnit.Text = "";
            // 
            // numWeeklyInterval
            // 
            this.numWeeklyInterval.Location = new System.Drawing.Point(54, 24);
            this.numWeeklyInterval.MaskInput = "";
            this.numWeeklyInterval.MaxValue = 31;
            this.numWeeklyInterval.MinValue = 1;
            this.numWeeklyInterval.Name = "";
            this.numWeeklyInterval.PromptChar = ' ';
            this.numWeeklyInterval.Size = new System.Drawing.Size(60, 21);
            this.numWeeklyInterval.TabIndex = 0;
            // 
            // groupMinutes
            // 
            this.groupMinutes.Controls.Add(this.labelMinutesEvery);
            this.groupMinutes.Controls.Add(this.labelMinutesUnit);
            this.groupMinutes.Controls.Add(this.numMinutes);
            this.groupMinutes.Enabled = false;
            this.groupMinutes.Location = new System.Drawing.Point(6, 3);
            this.groupMinutes.Name = "";
            this.groupMinutes.Size = new System.Drawing.Size(233, 48);
            this.groupMinutes.TabIndex = 7;
            this.groupMinutes.Text = "";
            // 
            // labelMinutesEvery
            // 
            this.labelMinutesEvery.AutoSize = true;
            this.labelMinutesEvery.Location = new System.Drawing.Point(8, 22);
            this.labelMinutesEvery.Name = "";
            this.labelMinutesEvery.Size = new System.Drawing.Size(36, 14);
            this.labelMinutesEvery.TabIndex = 38;
            this.labelMinutesEvery.Text = "";
            // 
            // labelMinutesUnit
            // 
            this.labelMinutesUnit.AutoSize = true;
            this.labelMinutesUnit.Location = new System.Drawing.Point(157, 22);
            this.labelMinutesUnit.Name = "";
            this.labelMinutesUnit.Size = new System.Drawing.Size(38, 14);
            this.labelMinutesUnit.TabIndex = 37;
            this.labelMinutesUnit.Text = "";
            // 
            // numMinutes
            // 
            this.numMinutes.Location = new System.Drawing.Point(92, 19);
            this.numMinutes.MaskInput = "";
            this.numMinutes.MaxValue = 999;
            this.numMinutes.MinValue = 1;
            this.numMinutes.Name = "";
            this.numMinutes.PromptChar = ' ';
            this.numMinutes.Size = new System.Drawing.Size(59, 21);
            this.numMinutes.TabIndex = 0;
            // 
            // panelScheduleType
            // 
            this.panelScheduleType.ClientArea.Controls.Add(this.pictureScheduleTypeInfo);
            this.panelScheduleType.ClientArea.Controls.Add(this.checkChangeScheduleType);
            this.panelScheduleType.ClientArea.Controls.Add(this.checkChangeActive);
            this.panelScheduleType.ClientArea.Controls.Add(this.checkRunMissed);
            this.panelScheduleType.ClientArea.Controls.Add(this.checkActive);
            this.panelScheduleType.ClientArea.Controls.Add(this.optionScheduleType);
            this.panelScheduleType.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelScheduleType.Location = new System.Drawing.Point(0, 0);
            this.panelScheduleType.Name = "";
            this.panelScheduleType.Size = new System.Drawing.Size(200, 412);
            this.panelScheduleType.TabIndex = 36;
            // 
            // pictureScheduleTypeInfo
            // 
            this.pictureScheduleTypeInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureScheduleTypeInfo.Image = resources.GetObject("");
            this.pictureScheduleTypeInfo.Location = new System.Drawing.Point(142, 94);
            this.pictureScheduleTypeInfo.Name = "";
            this.pictureScheduleTypeInfo.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.pictureScheduleTypeInfo.Size = new System.Drawing.Size(32, 27);
            this.pictureScheduleTypeInfo.TabIndex = 83;
            ultraToolTipInfo6.ToolTipTextFormatted = "";
            ultraToolTipInfo6.ToolTipTitle = "";
            this.toolTipManager.SetUltraToolTip(this.pictureScheduleTypeInfo, ultraToolTipInfo6);
            // 
            // checkChangeScheduleType
            // 
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeScheduleType.Appearance = appearance11;
            this.checkChangeScheduleType.AutoSize = true;
            this.checkChangeScheduleType.Location = new System.Drawing.Point(133, 31);
            this.checkChangeScheduleType.Name = "";
            this.checkChangeScheduleType.Size = new System.Drawing.Size(61, 17);
            this.checkChangeScheduleType.TabIndex = 86;
            this.checkChangeScheduleType.Text = "";
            this.checkChangeScheduleType.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkChangeActive
            // 
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeActive.Appearance = appearance12;
            this.checkChangeActive.AutoSize = true;
            this.checkChangeActive.Location = new System.Drawing.Point(133, 7);
            this.checkChangeActive.Name = "";
            this.checkChangeActive.Size = new System.Drawing.Size(61, 17);
            this.checkChangeActive.TabIndex = 85;
            this.checkChangeActive.Text = "";
            this.checkChangeActive.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkRunMissed
            // 
            this.checkRunMissed.Location = new System.Drawing.Point(3, 194);
            this.checkRunMissed.Name = "";
            this.checkRunMissed.Size = new System.Drawing.Size(156, 32);
            this.checkRunMissed.TabIndex = 84;
            this.checkRunMissed.Text = "";
            ultraToolTipInfo7.ToolTipText = "";
            this.toolTipManager.SetUltraToolTip(this.checkRunMissed, ultraToolTipInfo7);
            // 
            // checkActive
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.FontData.BoldAsString = "";
            this.checkActive.Appearance = appearance13;
            this.checkActive.AutoSize = true;
            this.checkActive.BackColor = System.Drawing.Color.White;
            this.checkActive.BackColorInternal = System.Drawing.Color.White;
            this.checkActive.Location = new System.Drawing.Point(3, 7);
            this.checkActive.Name = "";
            this.checkActive.Size = new System.Drawing.Size(53, 17);
            this.checkActive.TabIndex = 0;
            this.checkActive.Text = "Aktiv";
            // 
            // optionScheduleType
            // 
            this.optionScheduleType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "";
            valueListItem1.DisplayText = "";
            valueListItem2.DataValue = "";
            valueListItem2.DisplayText = "";
            valueListItem3.DataValue = "";
            valueListItem3.DisplayText = "";
            valueListItem4.DataValue = "";
            valueListItem4.DisplayText = "";
            valueListItem5.DataValue = "";
            valueListItem5.DisplayText = "";
            valueListItem6.DataValue = "";
            valueListItem6.DisplayText = "";
            this.optionScheduleType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.optionScheduleType.Location = new System.Drawing.Point(3, 32);
            this.optionScheduleType.Name = "";
            this.optionScheduleType.Size = new System.Drawing.Size(103, 120);
            this.optionScheduleType.TabIndex = 87;
            this.optionScheduleType.ValueChanged += new System.EventHandler(this.BurstingMethode_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage2.Name = "";
            this.tabPage2.Size = new System.Drawing.Size(841, 412);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage3.Name = "";
            this.tabPage3.Size = new System.Drawing.Size(841, 412);
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPage4.Name = "";
            this.tabPage4.Size = new System.Drawing.Size(841, 412);
            // 
            // tabPageMail
            // 
            this.tabPageMail.Controls.Add(this.buttonMailPlaceholders);
            this.tabPageMail.Controls.Add(labelMailTo);
            this.tabPageMail.Controls.Add(labelMailFrom);
            this.tabPageMail.Controls.Add(this.textMailTo);
            this.tabPageMail.Controls.Add(this.textMailBcc);
            this.tabPageMail.Controls.Add(labelMailBody);
            this.tabPageMail.Controls.Add(labelMailBcc);
            this.tabPageMail.Controls.Add(this.textMailBody);
            this.tabPageMail.Controls.Add(this.textMailCc);
            this.tabPageMail.Controls.Add(labelMailSubject);
            this.tabPageMail.Controls.Add(labelMailCc);
            this.tabPageMail.Controls.Add(this.textMailSubject);
            this.tabPageMail.Controls.Add(this.textMailFrom);
            this.tabPageMail.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageMail.Name = "";
            this.tabPageMail.Size = new System.Drawing.Size(841, 412);
            // 
            // buttonMailPlaceholders
            // 
            appearance14.Image = ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            this.buttonMailPlaceholders.Appearance = appearance14;
            this.buttonMailPlaceholders.Location = new System.Drawing.Point(709, 107);
            this.buttonMailPlaceholders.Name = "";
            this.buttonMailPlaceholders.Size = new System.Drawing.Size(129, 45);
            this.buttonMailPlaceholders.TabIndex = 60;
            this.buttonMailPlaceholders.Text = "";
            this.buttonMailPlaceholders.Click += new System.EventHandler(this.btDynamicTextAssist_Click);
            // 
            // textMailTo
            // 
            this.textMailTo.Location = new System.Drawing.Point(57, 28);
            this.textMailTo.Name = "";
            this.textMailTo.Size = new System.Drawing.Size(781, 21);
            this.textMailTo.TabIndex = 1;
            ultraToolTipInfo8.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.textMailTo, ultraToolTipInfo8);
            // 
            // textMailBcc
            // 
            this.textMailBcc.Location = new System.Drawing.Point(57, 82);
            this.textMailBcc.Name = "";
            this.textMailBcc.Size = new System.Drawing.Size(781, 21);
            this.textMailBcc.TabIndex = 3;
            ultraToolTipInfo9.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.textMailBcc, ultraToolTipInfo9);
            // 
            // textMailBody
            // 
            appearance15.Image = ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.textMailBody.Appearance = appearance15;
            this.textMailBody.Location = new System.Drawing.Point(57, 136);
            this.textMailBody.Multiline = true;
            this.textMailBody.Name = "";
            this.textMailBody.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMailBody.Size = new System.Drawing.Size(650, 207);
            this.textMailBody.TabIndex = 5;
            // 
            // textMailCc
            // 
            this.textMailCc.Location = new System.Drawing.Point(57, 55);
            this.textMailCc.Name = "";
            this.textMailCc.Size = new System.Drawing.Size(781, 21);
            this.textMailCc.TabIndex = 2;
            ultraToolTipInfo10.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.textMailCc, ultraToolTipInfo10);
            // 
            // textMailSubject
            // 
            appearance16.Image = ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.textMailSubject.Appearance = appearance16;
            this.textMailSubject.Location = new System.Drawing.Point(57, 109);
            this.textMailSubject.Name = "";
            this.textMailSubject.Size = new System.Drawing.Size(650, 22);
            this.textMailSubject.TabIndex = 4;
            // 
            // textMailFrom
            // 
            this.textMailFrom.Location = new System.Drawing.Point(57, 1);
            this.textMailFrom.Name = "";
            this.textMailFrom.Size = new System.Drawing.Size(781, 21);
            this.textMailFrom.TabIndex = 0;
            ultraToolTipInfo11.ToolTipTextFormatted = "";
            this.toolTipManager.SetUltraToolTip(this.textMailFrom, ultraToolTipInfo11);
            // 
            // tabPageNotification
            // 
            this.tabPageNotification.Controls.Add(this.groupNotification);
            this.tabPageNotification.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageNotification.Name = "";
            this.tabPageNotification.Size = new System.Drawing.Size(841, 412);
            // 
            // groupNotification
            // 
            this.groupNotification.Controls.Add(this.textNotificationFooter);
            this.groupNotification.Controls.Add(this.textNotificationSubjectPrefix);
            this.groupNotification.Controls.Add(labelNotificationCustom);
            this.groupNotification.Controls.Add(labelNotificationSubject);
            this.groupNotification.Controls.Add(this.textNotificationSubject);
            this.groupNotification.Controls.Add(labelNotificationBody);
            this.groupNotification.Controls.Add(this.textNotificationBody);
            this.groupNotification.Controls.Add(this.optionNotification);
            this.groupNotification.Controls.Add(labelNotificationMode);
            this.groupNotification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNotification.Location = new System.Drawing.Point(0, 0);
            this.groupNotification.Name = "";
            this.groupNotification.Size = new System.Drawing.Size(841, 412);
            this.groupNotification.TabIndex = 61;
            // 
            // textNotificationFooter
            // 
            this.textNotificationFooter.Enabled = false;
            this.textNotificationFooter.Location = new System.Drawing.Point(73, 201);
            this.textNotificationFooter.Name = "";
            this.textNotificationFooter.Size = new System.Drawing.Size(618, 21);
            this.textNotificationFooter.TabIndex = 2;
            this.textNotificationFooter.Text = "";
            // 
            // textNotificationSubjectPrefix
            // 
            this.textNotificationSubjectPrefix.Enabled = false;
            this.textNotificationSubjectPrefix.Location = new System.Drawing.Point(73, 114);
            this.textNotificationSubjectPrefix.Name = "";
            this.textNotificationSubjectPrefix.Size = new System.Drawing.Size(89, 21);
            this.textNotificationSubjectPrefix.TabIndex = 68;
            this.textNotificationSubjectPrefix.Text = "";
            // 
            // textNotificationSubject
            // 
            this.textNotificationSubject.Location = new System.Drawing.Point(164, 114);
            this.textNotificationSubject.Name = "";
            this.textNotificationSubject.Size = new System.Drawing.Size(527, 21);
            this.textNotificationSubject.TabIndex = 1;
            this.textNotificationSubject.Text = "";
            // 
            // textNotificationBody
            // 
            this.textNotificationBody.Location = new System.Drawing.Point(73, 141);
            this.textNotificationBody.Multiline = true;
            this.textNotificationBody.Name = "";
            this.textNotificationBody.Size = new System.Drawing.Size(618, 59);
            this.textNotificationBody.TabIndex = 60;
            this.textNotificationBody.Text = "";
            // 
            // optionNotification
            // 
            this.optionNotification.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem7.DataValue = 0;
            valueListItem7.DisplayText = "";
            valueListItem8.DataValue = 1;
            valueListItem8.DisplayText = "";
            valueListItem9.DataValue = 2;
            valueListItem9.DisplayText = "";
            valueListItem10.DataValue = 3;
            valueListItem10.DisplayText = "";
            this.optionNotification.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.optionNotification.Location = new System.Drawing.Point(24, 27);
            this.optionNotification.Name = "";
            this.optionNotification.Size = new System.Drawing.Size(432, 67);
            this.optionNotification.TabIndex = 0;
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(137, 58);
            this.textDescription.Multiline = true;
            this.textDescription.Name = "";
            this.textDescription.Size = new System.Drawing.Size(637, 47);
            this.textDescription.TabIndex = 1;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(137, 35);
            this.textName.Name = "";
            this.textName.Size = new System.Drawing.Size(637, 21);
            this.textName.TabIndex = 0;
            // 
            // textReport
            // 
            this.textReport.Location = new System.Drawing.Point(232, 12);
            this.textReport.Name = "";
            this.textReport.ReadOnly = true;
            this.textReport.Size = new System.Drawing.Size(585, 21);
            this.textReport.TabIndex = 6;
            this.textReport.TabStop = false;
            // 
            // panelButtons
            // 
            this.panelButtons.ClientArea.Controls.Add(this.buttonCancel);
            this.panelButtons.ClientArea.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 626);
            this.panelButtons.Name = "";
            this.panelButtons.Size = new System.Drawing.Size(865, 37);
            this.panelButtons.TabIndex = 21;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(719, 6);
            this.buttonCancel.Name = "";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(638, 6);
            this.buttonSave.Name = "";
            this.buttonSave.Size = new System.Drawing.Size(75, 25);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "OK";
            this.buttonSave.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSharedControlsPage);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPageSchedule);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPageMail);
            this.tabControl.Controls.Add(this.tabPageNotification);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 160);
            this.tabControl.Name = "";
            this.tabControl.SharedControlsPage = this.tabSharedControlsPage;
            this.tabControl.Size = new System.Drawing.Size(865, 466);
            this.tabControl.TabIndex = 49;
            this.tabControl.TabPadding = new System.Drawing.Size(5, 5);
            this.tabControl.TabPageMargins.Bottom = 10;
            this.tabControl.TabPageMargins.Left = 10;
            this.tabControl.TabPageMargins.Right = 10;
            this.tabControl.TabPageMargins.Top = 10;
            ultraTab1.Key = "";
            ultraTab1.TabPage = this.tabPageSchedule;
            ultraTab1.Text = "";
            ultraTab2.Key = "";
            ultraTab2.TabPage = this.tabPage2;
            ultraTab2.Text = "";
            ultraTab3.Key = "";
            ultraTab3.TabPage = this.tabPage3;
            ultraTab3.Text = "";
            ultraTab4.Key = "";
            ultraTab4.TabPage = this.tabPage4;
            ultraTab4.Text = "";
            ultraTab5.Key = "";
            ultraTab5.TabPage = this.tabPageMail;
            ultraTab5.Text = "";
            ultraTab6.TabPage = this.tabPageNotification;
            ultraTab6.Text = "";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // tabSharedControlsPage
            // 
            this.tabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.tabSharedControlsPage.Name = "";
            this.tabSharedControlsPage.Size = new System.Drawing.Size(841, 412);
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.MdiParent = this;
            // 
            // buttonReport
            // 
            this.buttonReport.Enabled = false;
            this.buttonReport.Location = new System.Drawing.Point(137, 11);
            this.buttonReport.Name = "";
            this.buttonReport.Size = new System.Drawing.Size(89, 23);
            this.buttonReport.TabIndex = 7;
            this.buttonReport.TabStop = false;
            this.buttonReport.Text = "";
            // 
            // toolTipManager
            // 
            this.toolTipManager.AutoPopDelay = 50000;
            this.toolTipManager.ContainingControl = this;
            this.toolTipManager.InitialDelay = 100;
            // 
            // labelParameters
            // 
            this.labelParameters.AutoSize = true;
            this.labelParameters.Location = new System.Drawing.Point(249, 112);
            this.labelParameters.Name = "";
            this.labelParameters.Size = new System.Drawing.Size(57, 14);
            this.labelParameters.TabIndex = 55;
            this.labelParameters.Text = "Info 1-3";
            ultraToolTipInfo12.ToolTipText = "";
            this.toolTipManager.SetUltraToolTip(this.labelParameters, ultraToolTipInfo12);
            // 
            // textParameter1
            // 
            editorButton1.Enabled = false;
            editorButton1.Text = "";
            this.textParameter1.ButtonsLeft.Add(editorButton1);
            this.textParameter1.Location = new System.Drawing.Point(312, 107);
            this.textParameter1.Name = "";
            this.textParameter1.Size = new System.Drawing.Size(150, 21);
            this.textParameter1.TabIndex = 2;
            // 
            // textParameter2
            // 
            editorButton2.Enabled = false;
            editorButton2.Text = "";
            this.textParameter2.ButtonsLeft.Add(editorButton2);
            this.textParameter2.Location = new System.Drawing.Point(468, 107);
            this.textParameter2.Name = "";
            this.textParameter2.Size = new System.Drawing.Size(150, 21);
            this.textParameter2.TabIndex = 3;
            // 
            // textParameter3
            // 
            editorButton3.Enabled = false;
            editorButton3.Text = "";
            this.textParameter3.ButtonsLeft.Add(editorButton3);
            this.textParameter3.Location = new System.Drawing.Point(624, 107);
            this.textParameter3.Name = "";
            this.textParameter3.Size = new System.Drawing.Size(150, 21);
            this.textParameter3.TabIndex = 4;
            // 
            // pictureIcon
            // 
            this.pictureIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureIcon.Image = resources.GetObject("");
            this.pictureIcon.Location = new System.Drawing.Point(12, 12);
            this.pictureIcon.Name = "";
            this.pictureIcon.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.pictureIcon.Size = new System.Drawing.Size(41, 37);
            this.pictureIcon.TabIndex = 49;
            // 
            // checkChangeName
            // 
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeName.Appearance = appearance17;
            this.checkChangeName.AutoSize = true;
            this.checkChangeName.Location = new System.Drawing.Point(780, 38);
            this.checkChangeName.Name = "";
            this.checkChangeName.Size = new System.Drawing.Size(61, 17);
            this.checkChangeName.TabIndex = 56;
            this.checkChangeName.Text = "";
            this.checkChangeName.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkChangeDescription
            // 
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeDescription.Appearance = appearance18;
            this.checkChangeDescription.AutoSize = true;
            this.checkChangeDescription.Location = new System.Drawing.Point(780, 60);
            this.checkChangeDescription.Name = "";
            this.checkChangeDescription.Size = new System.Drawing.Size(61, 17);
            this.checkChangeDescription.TabIndex = 57;
            this.checkChangeDescription.Text = "";
            this.checkChangeDescription.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkChangeParameter1
            // 
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeParameter1.Appearance = appearance19;
            this.checkChangeParameter1.AutoSize = true;
            this.checkChangeParameter1.Location = new System.Drawing.Point(312, 130);
            this.checkChangeParameter1.Name = "";
            this.checkChangeParameter1.Size = new System.Drawing.Size(61, 17);
            this.checkChangeParameter1.TabIndex = 58;
            this.checkChangeParameter1.Text = "";
            this.checkChangeParameter1.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkChangeParameter2
            // 
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeParameter2.Appearance = appearance20;
            this.checkChangeParameter2.AutoSize = true;
            this.checkChangeParameter2.Location = new System.Drawing.Point(468, 130);
            this.checkChangeParameter2.Name = "";
            this.checkChangeParameter2.Size = new System.Drawing.Size(61, 17);
            this.checkChangeParameter2.TabIndex = 59;
            this.checkChangeParameter2.Text = "";
            this.checkChangeParameter2.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // checkChangeParameter3
            // 
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.checkChangeParameter3.Appearance = appearance21;
            this.checkChangeParameter3.AutoSize = true;
            this.checkChangeParameter3.Location = new System.Drawing.Point(624, 130);
            this.checkChangeParameter3.Name = "";
            this.checkChangeParameter3.Size = new System.Drawing.Size(61, 17);
            this.checkChangeParameter3.TabIndex = 60;
            this.checkChangeParameter3.Text = "";
            this.checkChangeParameter3.CheckedChanged += new System.EventHandler(this.JE_Einschraenkung_Changed);
            // 
            // frmJobModMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 663);
            this.Controls.Add(this.checkChangeParameter3);
            this.Controls.Add(this.checkChangeParameter2);
            this.Controls.Add(this.checkChangeParameter1);
            this.Controls.Add(this.checkChangeDescription);
            this.Controls.Add(this.checkChangeName);
            this.Controls.Add(this.labelParameters);
            this.Controls.Add(this.textParameter3);
            this.Controls.Add(this.textParameter2);
            this.Controls.Add(this.textParameter1);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(labelReport);
            this.Controls.Add(this.pictureIcon);
            this.Controls.Add(labelDescription);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(labelName);
            this.Controls.Add(this.textReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.LizenzfreischaltungAnwendenX);
            this.tabPageSchedule.ResumeLayout(false);
            this.panelSchedule.ClientArea.ResumeLayout(false);
            this.panelSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInterval)).EndInit();
            this.groupInterval.ResumeLayout(false);
            this.groupInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalLastDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalDecember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalOctober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJuly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMarch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalFebruary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalJanuary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIntervalMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIntervalEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeIntervalStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervalValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOnce)).EndInit();
            this.groupOnce.ResumeLayout(false);
            this.groupOnce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateOnce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMonthly)).EndInit();
            this.groupMonthly.ResumeLayout(false);
            this.groupMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyLastDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyDecember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyNovember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyOctober)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlySeptember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyAugust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJuly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyApril)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyMarch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyFebruary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthlyJanuary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDaily)).EndInit();
            this.groupDaily.ResumeLayout(false);
            this.groupDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDailyEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDailyHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDailyStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWeekly)).EndInit();
            this.groupWeekly.ResumeLayout(false);
            this.groupWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklySunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklySaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeeklyMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeWeekly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMinutes)).EndInit();
            this.groupMinutes.ResumeLayout(false);
            this.groupMinutes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).EndInit();
            this.panelScheduleType.ClientArea.ResumeLayout(false);
            this.panelScheduleType.ClientArea.PerformLayout();
            this.panelScheduleType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeScheduleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRunMissed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionScheduleType)).EndInit();
            this.tabPageMail.ResumeLayout(false);
            this.tabPageMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textMailTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailBcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMailFrom)).EndInit();
            this.tabPageNotification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupNotification)).EndInit();
            this.groupNotification.ResumeLayout(false);
            this.groupNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationSubjectPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotificationBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReport)).EndInit();
            this.panelButtons.ClientArea.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textParameter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChangeParameter3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSchedule;
        private Infragistics.Win.Misc.UltraPanel panelSchedule;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureScheduleInfo;
        private Infragistics.Win.Misc.UltraGroupBox groupInterval;
        /// <summary>
        /// Created hidden, and no click handler is attached.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton buttonIntervalLookup;
        private Infragistics.Win.Misc.UltraLabel labelIntervalDayOfMonth;
        /// <summary>
        /// Nullable and ranged 1 to 31, and bound twice to the binding source, so an empty box is a
        /// valid state rather than zero.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numIntervalDayOfMonth;
        /// <summary>
        /// Typed on the Job model at design time. Every bound editor reads and writes through it,
        /// so the data source must be a Job or a list of Job.
        /// </summary>
        private System.Windows.Forms.BindingSource jobBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalLastDayOfMonth;
        private Infragistics.Win.Misc.UltraLabel labelIntervalDaysUnit;
        /// <summary>
        /// Nullable with a KeyDown handler, like the minutes and hours boxes. Days go from 1 to
        /// 365, while minutes and hours have only a minimum of 1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numIntervalDays;
        private Infragistics.Win.Misc.UltraLabel labelIntervalHoursUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numIntervalHours;
        private Infragistics.Win.Misc.UltraLabel labelIntervalMinutesUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numIntervalMinutes;
        private Infragistics.Win.Misc.UltraLabel labelIntervalTimeSeparator;
        private Infragistics.Win.Misc.UltraButton buttonIntervalWorkdays;
        private Infragistics.Win.Misc.UltraButton buttonIntervalAllMonths;
        private Infragistics.Win.Misc.UltraButton buttonIntervalQuarter4;
        private Infragistics.Win.Misc.UltraButton buttonIntervalQuarter3;
        private Infragistics.Win.Misc.UltraButton buttonIntervalQuarter2;
        private Infragistics.Win.Misc.UltraButton buttonIntervalQuarter1;
        /// <summary>
        /// All twelve interval month boxes and the seven interval weekday boxes start checked, but
        /// the monthly and weekly ones do not. A job whose bound value is missing therefore reads
        /// as "every month, every day" only in the interval group.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalDecember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalNovember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalOctober;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalSeptember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalAugust;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalJuly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalJune;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalMay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalApril;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalMarch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalFebruary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalJanuary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalSunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalSaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalFriday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkIntervalMonday;
        /// <summary>
        /// The design-time date is ignored. Only the time part, 17:00 here and 08:00 for the start,
        /// serves as the default window.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeIntervalEnd;
        private Infragistics.Win.Misc.UltraLabel labelIntervalEvery;
        private Infragistics.Win.Misc.UltraLabel labelIntervalTime;
        private Infragistics.Win.Misc.UltraLabel labelIntervalUnit;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeIntervalStart;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numIntervalValue;
        private Infragistics.Win.Misc.UltraLabel labelIntervalEndHint;
        private Infragistics.Win.Misc.UltraLabel labelIntervalStartHint;
        private Infragistics.Win.Misc.UltraGroupBox groupOnce;
        private Infragistics.Win.Misc.UltraLabel labelOnceDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateOnce;
        private Infragistics.Win.Misc.UltraGroupBox groupMonthly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyLastDayOfMonth;
        private Infragistics.Win.Misc.UltraLabel labelMonthlyTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeMonthly;
        private Infragistics.Win.Misc.UltraLabel labelMonthlyDayOfMonth;
        private Infragistics.Win.Misc.UltraButton buttonMonthlyAllMonths;
        private Infragistics.Win.Misc.UltraButton buttonMonthlyQuarter4;
        private Infragistics.Win.Misc.UltraButton buttonMonthlyQuarter3;
        private Infragistics.Win.Misc.UltraButton buttonMonthlyQuarter2;
        private Infragistics.Win.Misc.UltraButton buttonMonthlyQuarter1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyDecember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyNovember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyOctober;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlySeptember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyAugust;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyJuly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyJune;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyMay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyApril;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyMarch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyFebruary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkMonthlyJanuary;
        /// <summary>
        /// Limited to 1 to 28, unlike the 1 to 31 range of numIntervalDayOfMonth. Days past 28 are
        /// left to the last-day-of-month check beside it, which has its own CheckedChanged handler.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMonthlyDayOfMonth;
        private Infragistics.Win.Misc.UltraLabel labelMonthlyEvery;
        private Infragistics.Win.Misc.UltraGroupBox groupDaily;
        private Infragistics.Win.Misc.UltraLabel labelDailyTimeSeparator;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeDailyEnd;
        private Infragistics.Win.Misc.UltraLabel labelDailyEvery;
        private Infragistics.Win.Misc.UltraLabel labelDailyHoursUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDailyHours;
        private Infragistics.Win.Misc.UltraLabel labelDailyTimeRange;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeDailyStart;
        private Infragistics.Win.Misc.UltraGroupBox groupWeekly;
        private Infragistics.Win.Misc.UltraButton buttonWeeklyWorkdays;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklySunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklySaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklyFriday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklyThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklyWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklyTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkWeeklyMonday;
        private Infragistics.Win.Misc.UltraLabel labelWeeklyTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timeWeekly;
        private Infragistics.Win.Misc.UltraLabel labelWeeklyEvery;
        private Infragistics.Win.Misc.UltraLabel labelWeeklyUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeeklyInterval;
        private Infragistics.Win.Misc.UltraGroupBox groupMinutes;
        private Infragistics.Win.Misc.UltraLabel labelMinutesEvery;
        private Infragistics.Win.Misc.UltraLabel labelMinutesUnit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMinutes;
        private Infragistics.Win.Misc.UltraPanel panelScheduleType;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureScheduleTypeInfo;
        /// <summary>
        /// The orange "change" boxes all share checkChange_CheckedChanged. A new field that should
        /// be applied to every selected job needs a box wired to that same handler.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeScheduleType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkRunMissed;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkActive;
        /// <summary>
        /// The six schedule types are plain option items. The ValueChanged handler is the only hook
        /// shown for switching groups, because the Monthly, Daily, Weekly and Minutes groups start
        /// disabled while the Interval and Once groups start enabled.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionScheduleType;
        /// <summary>
        /// tabPage2, tabPage3 and tabPage4 hold no controls. Like every inactive page, they sit at
        /// -10000,-10000 until the tab control shows them.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageMail;
        private Infragistics.Win.Misc.UltraButton buttonMailPlaceholders;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailTo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailBcc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailBody;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailCc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMailFrom;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageNotification;
        private Infragistics.Win.Misc.UltraGroupBox groupNotification;
        /// <summary>
        /// Disabled and unbound, so edits here never reach a job. The same holds for
        /// textNotificationSubjectPrefix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textNotificationFooter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textNotificationSubjectPrefix;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textNotificationSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textNotificationBody;
        /// <summary>
        /// Item data values are the integers 0 to 3 and are bound to the job, so the bound property
        /// must hold one of those numbers or no option is selected.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionNotification;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textName;
        /// <summary>
        /// Read-only and skipped by Tab, as is buttonReport, which is also disabled. Neither is
        /// bound to the binding source.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textReport;
        private Infragistics.Win.Misc.UltraPanel panelButtons;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonSave;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabSharedControlsPage;
        /// <summary>
        /// MdiParent is this form itself.
        /// </summary>
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager tabbedMdiManager;
        private Infragistics.Win.Misc.UltraButton buttonReport;
        /// <summary>
        /// AutoPopDelay is 50000 ms, so a tooltip stays up for 50 seconds. InitialDelay is 100 ms,
        /// so it shows almost at once.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager;
        private Infragistics.Win.Misc.UltraLabel labelParameters;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textParameter1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textParameter2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textParameter3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureIcon;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeParameter1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeParameter2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkChangeParameter3;
    }
}
