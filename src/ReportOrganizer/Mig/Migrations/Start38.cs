/*
 * Adds two nullable string columns, TestMailFrom and TestMailTo, to the Setting table; Down drops
 * them again in the reverse order of creation.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start38 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Setting", "TestMailFrom", c => c.String());
            AddColumn("dbo.Setting", "TestMailTo", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "TestMailTo");
            DropColumn("dbo.Setting", "TestMailFrom");
        }
    }
}
