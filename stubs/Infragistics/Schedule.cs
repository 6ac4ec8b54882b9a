// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinSchedule): a month calendar whose
// selected days fill CalendarInfo.SelectedDateRanges and whose appointment days are shown bold.
// Written from ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Day
    {
        internal Day(DateTime date) { Date = date; }
        public DateTime Date { get; }
    }

    public class DateRange
    {
        internal DateRange(DateTime start, DateTime end)
        {
            for (var d = start.Date; d <= end.Date; d = d.AddDays(1)) Days.Add(new Day(d));
        }
        public List<Day> Days { get; } = new List<Day>();
    }

    public class Appointment
    {
        public Appointment(DateTime start, DateTime end) { Start = start; End = end; }
        internal DateTime Start { get; }
        internal DateTime End { get; }
        public Appearance Appearance { get; } = new Appearance();
    }

    public class AppointmentsCollection : Collection<Appointment>
    {
        internal event Action Changed;
        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class DataBindings { public Control BindingContextControl { get; set; } }

    public class UltraCalendarInfo : Component
    {
        public UltraCalendarInfo(IContainer container) { container?.Add(this); }
        public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
        public List<DateRange> SelectedDateRanges { get; } = new List<DateRange>();
        /// <summary>
        /// Only the binding-context control is kept here, so appointments come solely from
        /// Appointments.Add, whereas Infragistics can also fill them from a bound data source.
        /// </summary>
        public DataBindings DataBindingsForAppointments { get; } = new DataBindings();
        public DataBindings DataBindingsForOwners { get; } = new DataBindings();
    }

    public class UltraCalendarLook : Component
    {
        public UltraCalendarLook(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Never read in this stub, where days with appointments are only bolded; Infragistics
        /// draws those days with this appearance.
        /// </summary>
        public Appearance DayWithActivityAppearance { get; set; } = new Appearance();
    }

    public class UltraMonthViewMulti : MonthCalendar, ISupportInitialize
    {
        UltraCalendarInfo m_Info;
        public UltraMonthViewMulti() { MaxSelectionCount = 366; }

        public UltraCalendarInfo CalendarInfo
        {
            get => m_Info;
            set
            {
                if (m_Info != null) m_Info.Appointments.Changed -= ShowAppointments;
                m_Info = value;
                if (value != null) value.Appointments.Changed += ShowAppointments;
                ShowAppointments();
            }
        }
        public UltraCalendarLook CalendarLook { get; set; }
        public Size MonthDimensions { get => CalendarDimensions; set => CalendarDimensions = value; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool WeekNumbersVisible { get => ShowWeekNumbers; set => ShowWeekNumbers = value; }

        void ShowAppointments() =>
            BoldedDates = m_Info == null ? new DateTime[0]
                : m_Info.Appointments.SelectMany(a => new DateRange(a.Start, a.End).Days.Select(d => d.Date)).ToArray();

        /// <summary>The selection becomes the calendar info's only selected range.</summary>
        protected override void OnDateChanged(DateRangeEventArgs e)
        {
            base.OnDateChanged(e);
            if (m_Info == null) return;
            m_Info.SelectedDateRanges.Clear();
            m_Info.SelectedDateRanges.Add(new DateRange(e.Start, e.End));
        }

        /// <summary>The calendar itself raises no DoubleClick: a second click in a row does.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Clicks == 2) OnDoubleClick(EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
