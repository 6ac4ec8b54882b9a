/*
 * Adds a nullable boolean Optional column to dbo.JobParameter, and Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start22 : DbMigration
    {
        public override void Up()
        {
            // The column is nullable, so existing rows hold null rather than false.
            AddColumn("dbo.JobParameter", "Optional", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobParameter", "Optional");
        }
    }
}
