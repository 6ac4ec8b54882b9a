using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// The EF6 context of the report database. Tables carry the singular entity names (dbo.Job, …)
    /// and no relationship deletes in cascade, as the migrations create them.
    /// </summary>
    public class ReportOrganizerContext : DbContext
    {
        /// <summary>
        /// Needed by MigrateDatabaseToLatestVersion and the migration tools, which mostly set the
        /// connection from the migrations Configuration; else the programs' App.config setting.
        /// </summary>
        public ReportOrganizerContext() : base(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] ?? "ReportOrganizer")
        {
        }

        public ReportOrganizerContext(string szConnectionString) : base(szConnectionString)
        {
        }

        public DbSet<Job> Job { get; set; }
        public DbSet<JobConnection> JobConnection { get; set; }
        public DbSet<JobDestination> JobDestination { get; set; }
        public DbSet<JobDestinationExcelFormatOption> JobDestinationExcelFormatOption { get; set; }
        public DbSet<JobParameter> JobParameter { get; set; }
        public DbSet<JobParameterMultipleValue> JobParameterMultipleValue { get; set; }
        public DbSet<Log> Log { get; set; }
        public DbSet<Setting> Setting { get; set; }
        public DbSet<JobStatistics> JobStatistics { get; set; }
        public DbSet<JobStatisticsDetail> JobStatisticsDetail { get; set; }
        public DbSet<Contact> Contact { get; set; }
        public DbSet<DistributionList> DistributionList { get; set; }
        public DbSet<DistributionListDetail> DistributionListDetail { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
        }
    }
}
