/*
 * Drops CrystalReportsPath and the Set column from dbo.Log; Set was added by Start18.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start25 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.Log", "CrystalReportsPath");
            DropColumn("dbo.Log", "Set");
        }
        
        public override void Down()
        {
            // Both columns are re-created in reverse order, but the dropped values are not
            // restored.
            AddColumn("dbo.Log", "Set", c => c.Int(nullable: false));
            AddColumn("dbo.Log", "CrystalReportsPath", c => c.String());
        }
    }
}
