/*
 * Adds six nullable FTP setting columns to dbo.JobDestination and fills in the FtpSend flag on
 * existing rows; Down drops the same six columns in reverse order.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start27 : DbMigration
    {
        public override void Up()
        {
            // FtpSend is a nullable boolean, so rows that exist before the migration start with
            // NULL here until the update at the end of Up sets them to 0.
            AddColumn("dbo.JobDestination", "FtpSend", c => c.Boolean());
            AddColumn("dbo.JobDestination", "FtpServer", c => c.String());
            AddColumn("dbo.JobDestination", "FtpUser", c => c.String());
            AddColumn("dbo.JobDestination", "FtpPassword", c => c.String());
            AddColumn("dbo.JobDestination", "FtpFilename", c => c.String());
            AddColumn("dbo.JobDestination", "FtpPath", c => c.String());

            // Only rows still NULL are changed, and the column stays nullable, so later inserts
            // can still leave it NULL.
            Sql("update JobDestination set FtpSend = 0 from JobDestination where FtpSend is null");
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "FtpPath");
            DropColumn("dbo.JobDestination", "FtpFilename");
            DropColumn("dbo.JobDestination", "FtpPassword");
            DropColumn("dbo.JobDestination", "FtpUser");
            DropColumn("dbo.JobDestination", "FtpServer");
            DropColumn("dbo.JobDestination", "FtpSend");
        }
    }
}
