/*
 * Adds a Boolean IsBursting column that does not accept null to the Job table; Down removes it
 * again.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start44 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "IsBursting", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "IsBursting");
        }
    }
}
