/*
 * Adds a JobStatistics table and a JobStatisticsDetail table whose rows point to it through
 * JobStatisticsID, and removes both on rollback. Up creates the parent table first so the foreign
 * key has a target; Down undoes the steps in reverse.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Start36 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.JobStatistics",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Month = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Start is required, while End and MonthPercent may be null; MonthPercent holds up to
            // 18 digits with 2 after the point, such as 12.35.
            CreateTable(
                "dbo.JobStatisticsDetail",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobStatisticsID = c.Int(nullable: false),
                        Start = c.DateTime(nullable: false),
                        End = c.DateTime(),
                        MonthPercent = c.Decimal(precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.JobStatistics", t => t.JobStatisticsID)
                .Index(t => t.JobStatisticsID);
            
        }
        
        public override void Down()
        {
            // The constraint is dropped first, because dropping JobStatistics while a foreign key
            // still references it would fail.
            DropForeignKey("dbo.JobStatisticsDetail", "JobStatisticsID", "dbo.JobStatistics");
            DropIndex("dbo.JobStatisticsDetail", new[] { "JobStatisticsID" });
            DropTable("dbo.JobStatisticsDetail");
            // The parent table goes last, once its referencing table is gone.
            DropTable("dbo.JobStatistics");
        }
    }
}
