/*
 * Moves contacts off a direct DistributionList link onto a new DistributionListDetail table, whose
 * rows each belong to one list through a required DistributionListID. Contacts instead reference a
 * detail row through the nullable DistributionListDetail_ID. Up copies no rows, so every contact
 * starts with a null DistributionListDetail_ID.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start57 : DbMigration
    {
        public override void Up()
        {
            // The old key and index are removed first because DistributionList_ID cannot be
            // dropped at the end of Up while they still depend on it.
            DropForeignKey("dbo.Contact", "DistributionList_ID", "dbo.DistributionList");
            DropIndex("dbo.Contact", new[] { "DistributionList_ID" });
            CreateTable(
                "dbo.DistributionListDetail",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        DistributionListID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.DistributionList", t => t.DistributionListID)
                .Index(t => t.DistributionListID);
            
            AddColumn("dbo.Contact", "DistributionListDetail_ID", c => c.Int());
            CreateIndex("dbo.Contact", "DistributionListDetail_ID");
            AddForeignKey("dbo.Contact", "DistributionListDetail_ID", "dbo.DistributionListDetail", "ID");
            DropColumn("dbo.Contact", "DistributionList_ID");
        }
        
        public override void Down()
        {
            // Down brings DistributionList_ID back as an empty nullable column. Its index and key
            // are recreated only after DistributionListDetail and its constraints are gone.
            AddColumn("dbo.Contact", "DistributionList_ID", c => c.Int());
            DropForeignKey("dbo.DistributionListDetail", "DistributionListID", "dbo.DistributionList");
            DropForeignKey("dbo.Contact", "DistributionListDetail_ID", "dbo.DistributionListDetail");
            DropIndex("dbo.DistributionListDetail", new[] { "DistributionListID" });
            DropIndex("dbo.Contact", new[] { "DistributionListDetail_ID" });
            DropColumn("dbo.Contact", "DistributionListDetail_ID");
            DropTable("dbo.DistributionListDetail");
            CreateIndex("dbo.Contact", "DistributionList_ID");
            AddForeignKey("dbo.Contact", "DistributionList_ID", "dbo.DistributionList", "ID");
        }
    }
}
