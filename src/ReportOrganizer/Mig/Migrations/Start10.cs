/*
 * Adds a nullable bit column AddJobIdAfterFilename to JobDestination and sets it to false on
 * existing rows; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start10 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "AddJobIdAfterFilename", c => c.Boolean());
            // Rows present before the migration get NULL in the new nullable column, so this
            // backfill turns them into false.
            Sql("update JobDestination set AddJobIdAfterFilename = 0 from JobDestination where AddJobIdAfterFilename is null");
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "AddJobIdAfterFilename");
        }
    }
}
