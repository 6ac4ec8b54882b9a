/*
 * Adds a Boolean IsJobStats column to the Setting table, declared with nullable: false so rows
 * cannot hold null; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start42 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Setting", "IsJobStats", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "IsJobStats");
        }
    }
}
