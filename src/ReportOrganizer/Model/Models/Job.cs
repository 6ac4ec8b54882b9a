/*
 * Describes one export job as a flat record: identity and text fields, the mail envelope, nullable
 * schedule fields grouped by prefix, empty-report handling and three child lists. JobParameter and
 * JobDestination each carry a JobID and a Job property that point back to their parent, so the
 * link between parent and child exists on both sides and both sides must agree. The type only
 * holds state: it has no methods and checks none of its values, so every rule about which fields
 * belong together is left to the code that reads it.
 */
using System;
using System.Collections.Generic;

namespace ReportOrganizer.Model.Models
{
    public class Job
	{
		public int ID { get; set; }
		public Nullable<System.DateTime> Modstamp { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Info1 { get; set; }
		public string Info2 { get; set; }
		public string Info3 { get; set; }
		public string SourceFile { get; set; }
		/// <summary>
		/// This class does not create any of the three lists, so on a newly constructed Job they
		/// are null and must be assigned before items are added. JobParameter, by contrast, creates
		/// its own child list in its constructor.
		/// </summary>
		public virtual List<JobParameter> JobParameter { get; set; }
		public virtual List<JobConnection> JobConnection { get; set; }
		public virtual List<JobDestination> JobDestination { get; set; }
		public string MailFrom { get; set; }
		public string MailTo { get; set; }
		public string MailCc { get; set; }
		public string MailBcc { get; set; }
		public string MailSubject { get; set; }
		public string MailTextHml { get; set; }
		/// <summary>
		/// This is a plain bool, so a Job created in code starts inactive (false) until the
		/// property is set.
		/// </summary>
		public bool Active { get; set; }
		/// <summary>
		/// Both export dates are nullable. Null means no value is held, and a reader must handle
		/// that case before comparing dates.
		/// </summary>
		public Nullable<System.DateTime> DatumLastExport { get; set; }
		public Nullable<System.DateTime> DatumNextExportAfter { get; set; }
		/// <summary>
		/// Schedule settings come in groups that share a prefix, and each group has its own Is
		/// flag. Nothing here stops several flags from being true at once or all of them from being
		/// null, and a null flag is distinct from false.
		/// </summary>
		public Nullable<bool> EveryMinute_IsEveryMinute { get; set; }
		public Nullable<int> EveryMinute_Every_x_Minute { get; set; }
		public Nullable<System.DateTime> EveryMinute_DateTime { get; set; }
		public Nullable<bool> Hourly_IsHourly { get; set; }
		public Nullable<int> Hourly_Every_x_Hour { get; set; }
		public Nullable<System.DateTime> Hourly_DateTime { get; set; }
		public Nullable<System.DateTime> Hourly_DateTimeEnd { get; set; }
		public Nullable<bool> Day_IsDay { get; set; }
		public Nullable<System.DateTime> Day_DateTime { get; set; }
		public Nullable<bool> Daily_IsDaily { get; set; }
		public Nullable<int> Daily_Every_x_Day { get; set; }
		public Nullable<bool> Daily_Weekday_Monday { get; set; }
		public Nullable<bool> Daily_Weekday_Tuesday { get; set; }
		public Nullable<bool> Daily_Weekday_Wednesday { get; set; }
		public Nullable<bool> Daily_Weekday_Thursday { get; set; }
		public Nullable<bool> Daily_Weekday_Friday { get; set; }
		public Nullable<bool> Daily_Weekday_Saturday { get; set; }
		public Nullable<bool> Daily_Weekday_Sunday { get; set; }
		public Nullable<System.DateTime> Daily_Time { get; set; }
		public Nullable<bool> Monthly_IsMonthly { get; set; }
		public Nullable<int> Monthly_Every_x_DayOfMonth { get; set; }
		/// <summary>
		/// There are twelve month flags, Jan to Dec, each nullable, so a reader must decide how to
		/// treat null.
		/// </summary>
		public Nullable<bool> Monthly_Month_Jan { get; set; }
		public Nullable<bool> Monthly_Month_Feb { get; set; }
		public Nullable<bool> Monthly_Month_Mar { get; set; }
		public Nullable<bool> Monthly_Month_Apr { get; set; }
		public Nullable<bool> Monthly_Month_May { get; set; }
		public Nullable<bool> Monthly_Month_Jun { get; set; }
		public Nullable<bool> Monthly_Month_Jul { get; set; }
		public Nullable<bool> Monthly_Month_Aug { get; set; }
		public Nullable<bool> Monthly_Month_Sep { get; set; }
		public Nullable<bool> Monthly_Month_Oct { get; set; }
		public Nullable<bool> Monthly_Month_Nov { get; set; }
		public Nullable<bool> Monthly_Month_Dec { get; set; }
		public Nullable<System.DateTime> Monthly_Time { get; set; }
		public Nullable<bool> Monthly_IsLastDayOfMonth { get; set; }
		/// <summary>
		/// This is stored as a bare int, with no enum in this type. Setting has fields with the
		/// same three names, so a job can carry its own values for them.
		/// </summary>
		public int EmptyReportHandlingOption { get; set; }
		public string EmptyReportNotifySubject { get; set; }
		public string EmptyReportNotifyBody { get; set; }
		public string Status { get; set; }
		public Nullable<bool> Sec_IsSec { get; set; }
		public Nullable<int> Sec_Sec { get; set; }
		/// <summary>
		/// The Sec_ group repeats the twelve month flags and seven weekday flags of the groups
		/// above, and adds start and end times.
		/// </summary>
		public Nullable<bool> Sec_Jan { get; set; }
		public Nullable<bool> Sec_Feb { get; set; }
		public Nullable<bool> Sec_Mar { get; set; }
		public Nullable<bool> Sec_Apr { get; set; }
		public Nullable<bool> Sec_May { get; set; }
		public Nullable<bool> Sec_Jun { get; set; }
		public Nullable<bool> Sec_Jul { get; set; }
		public Nullable<bool> Sec_Aug { get; set; }
		public Nullable<bool> Sec_Sep { get; set; }
		public Nullable<bool> Sec_Oct { get; set; }
		public Nullable<bool> Sec_Nov { get; set; }
		public Nullable<bool> Sec_Dec { get; set; }
		public Nullable<bool> Sec_Mo { get; set; }
		public Nullable<bool> Sec_Tu { get; set; }
		public Nullable<bool> Sec_We { get; set; }
		public Nullable<bool> Sec_Th { get; set; }
		public Nullable<bool> Sec_Fr { get; set; }
		public Nullable<bool> Sec_Sa { get; set; }
		public Nullable<bool> Sec_Su { get; set; }
		public Nullable<bool> Sec_LDOFM { get; set; }
		public Nullable<System.DateTime> Sec_Starttime { get; set; }
		public Nullable<System.DateTime> Sec_Endtime { get; set; }
		public Nullable<int> Sec_EXDOM { get; set; }
		public Nullable<bool> IsSync { get; set; }
		public bool IsBursting { get; set; }
		public bool IsDataDriven { get; set; }
		public string ExcludeDays { get; set; }
	}
}
