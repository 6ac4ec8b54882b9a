/*
 * A dialog for editing a set of excluded dates, shown both as lines of text in a multiline editor
 * and as red appointments on a multi-month calendar. ultraTextEditor1 is public, and its Text is
 * the only store of the dates. On load and after each addition, the text is parsed by
 * SroService.ExcludeDates_GetDates and rewritten by ExcludeDates_GetText, and the calendar is
 * redrawn from that same list.
 */
using milelix.SroService;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public class frmJobModAddExcludeDates : Form
    {
        private IContainer components = (IContainer)null;
        private UltraMonthViewMulti ultraMonthViewMulti1;
        private UltraButton uBtnUnflatten;
        private UltraPanel ultraPanel1;
        private UltraButton ultraButton2;
        private UltraButton ultraButton1;
        private UltraCalendarInfo ultraCalendarInfo1;
        private UltraCalendarLook ultraCalendarLook1;
        public UltraTextEditor ultraTextEditor1;
        private UltraLabel ultraLabel1;

        public frmJobModAddExcludeDates()
        {
            this.components = null;
            this.InitializeComponent();
        }
        /// <summary>
        /// Clears all appointments first, so the calendar shows only the given list. Each date
        /// becomes an appointment that starts and ends on that date.
        /// </summary>
        void MarkDatesOnCalendar(List<DateTime> dates)
        {
            ultraCalendarInfo1.Appointments.Clear();
            foreach (DateTime date in dates)
            {
                Infragistics.Win.UltraWinSchedule.Appointment calendarAppointment = new Infragistics.Win.UltraWinSchedule.Appointment(date, date);
                calendarAppointment.Appearance.BackColor = Color.Red;
                ultraCalendarInfo1.Appointments.Add(calendarAppointment);
            }
        }
        private void frmJobModAddExcludeDates_Load(object sender, EventArgs e)
        {
            // Normalizes the incoming text before the form is shown, so the editor and the
            // calendar start from one list.
            List<DateTime> dates = SroService.ExcludeDates_GetDates(ultraTextEditor1.Text);
            ultraTextEditor1.Text = SroService.ExcludeDates_GetText(dates);
            MarkDatesOnCalendar(dates);
        }

        private void uBtnUnflatten_Click(object sender, EventArgs e)
        {
            // Appends each day of every selected range on its own line as a short date, so
            // selecting three days adds three lines. Blank lines and repeats are left for the
            // parse below.
            foreach (DateRange selectedDateRange in ultraCalendarInfo1.SelectedDateRanges)
            {
                foreach (Infragistics.Win.UltraWinSchedule.Day day in selectedDateRange.Days)
                {
                    Control textEditorControl = (Control)ultraTextEditor1;
                    textEditorControl.Text = textEditorControl.Text + Environment.NewLine + day.Date.ToShortDateString() + Environment.NewLine;
                }
            }
            // Clearing the selection stops the same days from being appended again on the next
            // press.
            ultraCalendarInfo1.SelectedDateRanges.Clear();
            List<DateTime> dates = SroService.ExcludeDates_GetDates(ultraTextEditor1.Text);
            this.MarkDatesOnCalendar(dates);
            ultraTextEditor1.Text = SroService.ExcludeDates_GetText(dates);
        }

        /// <summary>
        /// Wired to the button labelled Close, so closing returns OK.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the button labelled Cancel.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ultraMonthViewMulti1_DoubleClick(object sender, EventArgs e)
        {
            // Adds the current selection as the button would. The handler ignores its arguments,
            // so nulls are passed.
            uBtnUnflatten_Click(null, null);
            uBtnUnflatten.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The calendar shows months in a 3 by 4 grid and reads its appointments from
        /// ultraCalendarInfo1.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraMonthViewMulti1 = new UltraMonthViewMulti();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uBtnUnflatten = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)this.ultraMonthViewMulti1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditor1).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            this.ultraMonthViewMulti1.BackColor = SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewMulti1.Location = new Point(12, 12);
            this.ultraMonthViewMulti1.MonthDimensions = new Size(3, 4);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.Size = new Size(428, 506);
            this.ultraMonthViewMulti1.TabIndex = 6;
            this.ultraMonthViewMulti1.UseFlatMode = DefaultableBoolean.True;
            this.ultraMonthViewMulti1.WeekNumbersVisible = true;
            this.ultraMonthViewMulti1.DoubleClick += new EventHandler(this.ultraMonthViewMulti1_DoubleClick);
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = (Control)this;
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = (Control)this;
            Infragistics.Win.Appearance appearance2 = appearance1;
            appearance2.BackColor = Color.Maroon;
            appearance2.ForeColor = Color.White;
            this.ultraCalendarLook1.DayWithActivityAppearance = appearance2;
            this.ultraTextEditor1.AlwaysInEditMode = true;
            this.ultraTextEditor1.Location = new Point(446, 31);
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Scrollbars = ScrollBars.Vertical;
            this.ultraTextEditor1.Size = new Size(125, 536);
            this.ultraTextEditor1.TabIndex = 7;
            this.uBtnUnflatten.Location = new Point(12, 524);
            this.uBtnUnflatten.Name = "uBtnUnflatten";
            this.uBtnUnflatten.Size = new Size(428, 43);
            this.uBtnUnflatten.TabIndex = 8;
            this.uBtnUnflatten.Text = "Add date range";
            this.uBtnUnflatten.Click += new EventHandler(this.uBtnUnflatten_Click);
            this.ultraPanel1.ClientArea.Controls.Add((Control)this.ultraButton2);
            this.ultraPanel1.ClientArea.Controls.Add((Control)this.ultraButton1);
            this.ultraPanel1.Dock = DockStyle.Bottom;
            this.ultraPanel1.Location = new Point(0, 576);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(578, 31);
            this.ultraPanel1.TabIndex = 9;
            this.ultraButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ultraButton2.Location = new Point(491, 3);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new Size(75, 25);
            this.ultraButton2.TabIndex = 4;
            this.ultraButton2.Text = "Cancel";
            this.ultraButton2.Click += new EventHandler(this.ultraButton1_Click);
            this.ultraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ultraButton1.Location = new Point(410, 3);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(75, 25);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "Close";
            this.ultraButton1.Click += new EventHandler(this.ultraButton2_Click);
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new Point(446, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(75, 14);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Exclude Dates";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(578, 607);
            this.Controls.Add((Control)this.ultraLabel1);
            this.Controls.Add((Control)this.uBtnUnflatten);
            this.Controls.Add((Control)this.ultraMonthViewMulti1);
            this.Controls.Add((Control)this.ultraTextEditor1);
            this.Controls.Add((Control)this.ultraPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Add Exclude Dates";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Exclude Dates";
            this.Load += new EventHandler(this.frmJobModAddExcludeDates_Load);
            ((System.ComponentModel.ISupportInitialize)this.ultraMonthViewMulti1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditor1).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
