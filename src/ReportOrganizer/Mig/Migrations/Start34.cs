/*
 * Adds two optional FTP settings to JobDestination, for SSL and passive mode. Existing rows get
 * null in both, since no default is given.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start34 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "FtpEnableSsl", c => c.Boolean());
            AddColumn("dbo.JobDestination", "FtpUsePassive", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "FtpUsePassive");
            DropColumn("dbo.JobDestination", "FtpEnableSsl");
        }
    }
}
