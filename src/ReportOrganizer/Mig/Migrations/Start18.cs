/*
 * Adds a required integer Set column to dbo.Log, and Down removes it; Start25 drops it again
 * later.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Start18 : DbMigration
    {
        public override void Up()
        {
            // Unlike Level in Start17, no default value is given for this non-nullable column.
            AddColumn("dbo.Log", "Set", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Log", "Set");
        }
    }
}
