/*
 * Adds two non-nullable columns to Setting, each with a default; Down drops them in reverse order.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start15 : DbMigration
    {
        public override void Up()
        {
            // Because the column is non-nullable, the default false fills every existing row.
            AddColumn("dbo.Setting", "bSro32StartOnStartup", c => c.Boolean(nullable: false, defaultValue: false));
            // The default 5 goes into every existing Setting row and into new rows that omit the
            // column.
            AddColumn("dbo.Setting", "Sro32DeliveryTasks", c => c.Int(nullable: false, defaultValue: 5));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "Sro32DeliveryTasks");
            DropColumn("dbo.Setting", "bSro32StartOnStartup");
        }
    }
}
