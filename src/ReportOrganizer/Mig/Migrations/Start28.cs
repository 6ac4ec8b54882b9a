/*
 * Drops FtpFilename from dbo.JobDestination; Down adds it back as a nullable string, but the
 * values it held are lost.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start28 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.JobDestination", "FtpFilename");
        }
        
        public override void Down()
        {
            AddColumn("dbo.JobDestination", "FtpFilename", c => c.String());
        }
    }
}
