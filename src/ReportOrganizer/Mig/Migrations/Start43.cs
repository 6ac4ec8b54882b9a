/*
 * Removes the JobBursting table and its link from JobDestination. Up tears down the dependents
 * before the table, and Down rebuilds the table, column, indexes and foreign keys in the reverse
 * order.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start43 : DbMigration
    {
        public override void Up()
        {
            // Both foreign keys must go before the indexes, column and table they depend on, or
            // those drops would fail.
            DropForeignKey("dbo.JobBursting", "JobID", "dbo.Job");
            DropForeignKey("dbo.JobDestination", "JobBurstingID", "dbo.JobBursting");
            DropIndex("dbo.JobDestination", new[] { "JobBurstingID" });
            DropIndex("dbo.JobBursting", new[] { "JobID" });
            DropColumn("dbo.JobDestination", "JobBurstingID");
            // Dropping the table discards all of its rows.
            DropTable("dbo.JobBursting");
        }
        
        public override void Down()
        {
            // The table comes back empty; rows removed by Up are not restored.
            CreateTable(
                "dbo.JobBursting",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobID = c.Int(nullable: false),
                        Name = c.String(),
                        BursType = c.String(),
                        BursParam1 = c.String(),
                        BursParam2 = c.String(),
                        BursParam3 = c.String(),
                        BursParam4 = c.String(),
                        BursParam5 = c.String(),
                        BursParam6 = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            AddColumn("dbo.JobDestination", "JobBurstingID", c => c.Int());
            CreateIndex("dbo.JobBursting", "JobID");
            CreateIndex("dbo.JobDestination", "JobBurstingID");
            // Foreign keys are added last, once both tables, the column and the indexes exist.
            AddForeignKey("dbo.JobDestination", "JobBurstingID", "dbo.JobBursting", "ID");
            AddForeignKey("dbo.JobBursting", "JobID", "dbo.Job", "ID");
        }
    }
}
