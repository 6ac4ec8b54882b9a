/*
 * Holds one log entry: when and where it was written, the job it concerns, five free-text slots P1
 * to P5, and assembly details.
 */
using System;

namespace ReportOrganizer.Model.Models
{
    public class Log
	{
		public int ID { get; set; }
		public Nullable<System.DateTime> Modstamp { get; set; }
		public System.DateTime Date { get; set; }
		public string Name { get; set; }
		public string App { get; set; }
		public string Controller { get; set; }
		public string Action { get; set; }
		public string JobName { get; set; }
		public string P1 { get; set; }
		public string P2 { get; set; }
		public string P3 { get; set; }
		public string P4 { get; set; }
		public string P5 { get; set; }
		/// <summary>
		/// This is nullable, so an entry need not refer to a job. JobName is stored separately
		/// beside it.
		/// </summary>
		public Nullable<int> JobID { get; set; }
		public string Text { get; set; }
		public string Status { get; set; }
		public string AssemblyName { get; set; }
		public string AssemblyVersion { get; set; }
		public System.DateTime AssemblyCreationTime { get; set; }
		public int Level { get; set; }
		public string LoggerMode { get; set; }
	}
}
