/*
 * Adds bursting settings for jobs. Up creates a JobBursting table whose rows each belong to one
 * Job, and lets a JobDestination optionally point at one of those rows. Down undoes both changes.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start30 : DbMigration
    {
        public override void Up()
        {
            // Only ID and JobID are required. The other columns are nullable strings with no
            // length limit.
            CreateTable(
                "dbo.JobBursting",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobID = c.Int(nullable: false),
                        FileSystemRootDir = c.String(),
                        FileSystemSubDir = c.String(),
                        FtpRootDir = c.String(),
                        FilenameLike = c.String(),
                        FileDate = c.String(),
                        FileType = c.String(),
                        NoSubFolders = c.String(),
                        Burstings = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Job", t => t.JobID)
                .Index(t => t.JobID);
            
            // The new column is a nullable int, so existing destinations get null and still
            // satisfy the foreign key added below.
            AddColumn("dbo.JobDestination", "JobBurstingID", c => c.Int());
            CreateIndex("dbo.JobDestination", "JobBurstingID");
            AddForeignKey("dbo.JobDestination", "JobBurstingID", "dbo.JobBursting", "ID");
        }
        
        public override void Down()
        {
            // Both foreign keys are dropped first, because the JobBursting table cannot be dropped
            // while JobDestination still references it.
            DropForeignKey("dbo.JobDestination", "JobBurstingID", "dbo.JobBursting");
            DropForeignKey("dbo.JobBursting", "JobID", "dbo.Job");
            DropIndex("dbo.JobBursting", new[] { "JobID" });
            DropIndex("dbo.JobDestination", new[] { "JobBurstingID" });
            DropColumn("dbo.JobDestination", "JobBurstingID");
            DropTable("dbo.JobBursting");
        }
    }
}
