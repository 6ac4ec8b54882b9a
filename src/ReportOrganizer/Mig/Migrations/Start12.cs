/*
 * Adds a nullable bit column FormatTabSeparatedText to JobDestination and sets it to false on
 * existing rows; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start12 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "FormatTabSeparatedText", c => c.Boolean());
            // Without this update, rows present before the migration would hold NULL rather than
            // false.
            Sql("update JobDestination set FormatTabSeparatedText = 0 from JobDestination where FormatTabSeparatedText is null");
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "FormatTabSeparatedText");
        }
    }
}
