/*
 * Adds a nullable Boolean IsSync column to the Job table, so existing rows hold null; Down removes
 * it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start39 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "IsSync", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "IsSync");
        }
    }
}
