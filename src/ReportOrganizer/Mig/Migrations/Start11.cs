/*
 * Adds a nullable bit column Monthly_IsLastDayOfMonth to Job with no backfill, so existing rows
 * keep NULL; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start11 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "Monthly_IsLastDayOfMonth", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "Monthly_IsLastDayOfMonth");
        }
    }
}
