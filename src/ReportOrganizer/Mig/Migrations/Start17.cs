/*
 * Adds a required integer Level column to dbo.Log, and Down drops it again.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Start17 : DbMigration
    {
        public override void Up()
        {
            // Existing rows get 1 because the column allows no nulls.
            AddColumn("dbo.Log", "Level", c => c.Int(nullable: false, defaultValue: 1));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Log", "Level");
        }
    }
}
