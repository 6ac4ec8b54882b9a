/*
 * Drops four string columns, Test01 to Test04, from Log; Down re-adds them as nullable strings
 * without their earlier contents.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start16 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.Log", "Test01");
            DropColumn("dbo.Log", "Test02");
            DropColumn("dbo.Log", "Test03");
            DropColumn("dbo.Log", "Test04");
        }
        
        public override void Down()
        {
            // Columns are appended in the order added here, so after rollback Test04 precedes
            // Test01 in the table.
            AddColumn("dbo.Log", "Test04", c => c.String());
            AddColumn("dbo.Log", "Test03", c => c.String());
            AddColumn("dbo.Log", "Test02", c => c.String());
            AddColumn("dbo.Log", "Test01", c => c.String());
        }
    }
}
