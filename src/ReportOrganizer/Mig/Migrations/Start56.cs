/*
 * Adds a nullable string Description column to DistributionList; Down drops it again, losing any
 * stored descriptions.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start56 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.DistributionList", "Description", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.DistributionList", "Description");
        }
    }
}
