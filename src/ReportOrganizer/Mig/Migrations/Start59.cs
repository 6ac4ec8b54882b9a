namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    /// <summary>
    /// Brings the schema to the model the code uses: nullable columns the code leaves null (Bll.NewDefaultJob sets
    /// Sec_EXDOM = null), the JobStatistics columns ReportOrganizerManager writes, and the Contact fields of the
    /// contact form.
    /// </summary>
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start59 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start59));
        
        public override void Up()
        {
            AlterColumn("dbo.Job", "Sec_Sec", c => c.Int());
            AlterColumn("dbo.Job", "Sec_EXDOM", c => c.Int());
            AlterColumn("dbo.JobDestination", "IsZip", c => c.Boolean());
            AlterColumn("dbo.JobDestination", "ZipName", c => c.String());
            AlterColumn("dbo.Setting", "SmtpTLS", c => c.String());
            // Month was never filled by any code; the statistics row now belongs to one job.
            AddColumn("dbo.JobStatistics", "JobID", c => c.Int(nullable: false));
            DropColumn("dbo.JobStatistics", "Month");
            RenameColumn("dbo.JobStatisticsDetail", "Start", "DateStart");
            RenameColumn("dbo.JobStatisticsDetail", "End", "DateEnd");
            AddColumn("dbo.JobStatisticsDetail", "Duration", c => c.Decimal(precision: 18, scale: 2));
            DropColumn("dbo.JobStatisticsDetail", "MonthPercent");
            AddColumn("dbo.Contact", "Company", c => c.String());
            AddColumn("dbo.Contact", "Department", c => c.String());
            AddColumn("dbo.Contact", "Info1", c => c.String());
            AddColumn("dbo.Contact", "Info2", c => c.String());
            AddColumn("dbo.Contact", "Info3", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Contact", "Info3");
            DropColumn("dbo.Contact", "Info2");
            DropColumn("dbo.Contact", "Info1");
            DropColumn("dbo.Contact", "Department");
            DropColumn("dbo.Contact", "Company");
            AddColumn("dbo.JobStatisticsDetail", "MonthPercent", c => c.Decimal(precision: 18, scale: 2));
            DropColumn("dbo.JobStatisticsDetail", "Duration");
            RenameColumn("dbo.JobStatisticsDetail", "DateEnd", "End");
            RenameColumn("dbo.JobStatisticsDetail", "DateStart", "Start");
            AddColumn("dbo.JobStatistics", "Month", c => c.Int(nullable: false));
            DropColumn("dbo.JobStatistics", "JobID");
            AlterColumn("dbo.Setting", "SmtpTLS", c => c.String(nullable: false, defaultValue: "TLS 1.0"));
            AlterColumn("dbo.JobDestination", "ZipName", c => c.String(nullable: false, defaultValue: "Export.zip"));
            AlterColumn("dbo.JobDestination", "IsZip", c => c.Boolean(nullable: false, defaultValue: false));
            AlterColumn("dbo.Job", "Sec_EXDOM", c => c.Int(nullable: false));
            AlterColumn("dbo.Job", "Sec_Sec", c => c.Int(nullable: false));
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202308030000000_Start59"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
