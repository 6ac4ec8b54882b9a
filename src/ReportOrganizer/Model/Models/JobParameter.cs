/*
 * Holds one report parameter of a job, with a separate nullable slot for each value type, range
 * bounds, and a list of multiple values. JobID and Job link it to its parent Job.
 */
using System;
using System.Collections.Generic;

namespace ReportOrganizer.Model.Models
{
    public class JobParameter
    {
        public JobParameter()
        {
            // Creating the list here lets callers add multiple values without a null check. The
            // lists on Job get no such starting value.
            this.JobParameterMultipleValue = new List<JobParameterMultipleValue>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string ReportName { get; set; }
        public string Type { get; set; }
        public bool EnableAllowMultipleValue { get; set; }
		public int JobID { get; set; }
		public virtual Job Job { get; set; }

		public virtual List<JobParameterMultipleValue> JobParameterMultipleValue { get; set; }
		
		public Nullable<bool> Bool { get; set; }
		public Nullable<decimal> Currency { get; set; }
		public Nullable<DateTime> Date { get; set; }
		public Nullable<DateTime> DateTime { get; set; }
		public Nullable<int> Number { get; set; }
		public string String { get; set; }
		public Nullable<DateTime> Time { get; set; }
		public string Value { get; set; }
		public string DynamicParameter { get; set; }
		public Nullable<int> DynamicParameterValue { get; set; }
		/// <summary>
		/// Range bounds exist only for DateTime and Date values.
		/// </summary>
		public string DiscreteOrRangeKind { get; set; }
		public Nullable<DateTime> DateTimeRangeStart { get; set; }
		public Nullable<DateTime> DateTimeRangeEnd { get; set; }
		public Nullable<DateTime> DateRangeStart { get; set; }
		public Nullable<DateTime> DateRangeEnd { get; set; }
		public Nullable<bool> Optional { get; set; }

	}
}
