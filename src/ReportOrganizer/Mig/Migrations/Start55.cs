/*
 * Creates the Contact and DistributionList tables, where each contact belongs to at most one list
 * through the nullable DistributionList_ID foreign key, indexed for lookups. The Designer partial
 * gives EF the migration ID and target model it uses to order this migration before Start56. Down
 * reverses Up, discarding all contacts and lists.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start55 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Contact",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        LastName = c.String(),
                        FirstName = c.String(),
                        Email = c.String(),
                        AdditionalEmail = c.String(),
                        MobilePhone = c.String(),
                        WorkPhone = c.String(),
                        Fax = c.String(),
                        Title = c.String(),
                        DistributionList_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.DistributionList", t => t.DistributionList_ID)
                .Index(t => t.DistributionList_ID);
            
            CreateTable(
                "dbo.DistributionList",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Drops the foreign key and its index before the tables, so DistributionList is no longer
        /// referenced when it is dropped.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.Contact", "DistributionList_ID", "dbo.DistributionList");
            DropIndex("dbo.Contact", new[] { "DistributionList_ID" });
            DropTable("dbo.DistributionList");
            DropTable("dbo.Contact");
        }
    }
}
