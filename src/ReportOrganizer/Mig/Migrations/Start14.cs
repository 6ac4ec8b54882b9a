/*
 * Adds a nullable datetime column Hourly_DateTimeEnd to Job, leaving existing rows NULL; Down
 * drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start14 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "Hourly_DateTimeEnd", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "Hourly_DateTimeEnd");
        }
    }
}
