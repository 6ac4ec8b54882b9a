/*
 * Gives each Job three free-text fields, Info1 to Info3. They are nullable strings, so existing
 * jobs get null.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start32 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "Info1", c => c.String());
            AddColumn("dbo.Job", "Info2", c => c.String());
            AddColumn("dbo.Job", "Info3", c => c.String());
        }
        
        public override void Down()
        {
            // Drops the columns in the reverse of the order Up added them.
            DropColumn("dbo.Job", "Info3");
            DropColumn("dbo.Job", "Info2");
            DropColumn("dbo.Job", "Info1");
        }
    }
}
