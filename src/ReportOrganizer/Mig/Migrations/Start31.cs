/*
 * Adds an optional AddDataOnlyAfterXlsFilname flag to JobDestination and sets it to true on every
 * existing row.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start31 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "AddDataOnlyAfterXlsFilname", c => c.Boolean());
            Sql("update JobDestination set AddDataOnlyAfterXlsFilname = 1 from JobDestination");
        }
        
        public override void Down()
        {
            // Dropping the column discards the backfilled values too.
            DropColumn("dbo.JobDestination", "AddDataOnlyAfterXlsFilname");
        }
    }
}
