/*
 * Turns the contact–detail link around: each DistributionListDetail row gets a required ContactID,
 * and Contact loses DistributionListDetail_ID. Up moves the existing links in SQL before the old
 * column is dropped. Down restores only the schema, not the links.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Start58 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("dbo.Contact", "DistributionListDetail_ID", "dbo.DistributionListDetail");
            DropIndex("dbo.Contact", new[] { "DistributionListDetail_ID" });
            // ContactID is added as nullable, filled from the existing links, then made not nullable.
            AddColumn("dbo.DistributionListDetail", "ContactID", c => c.Int());
            // If several contacts point at one detail row, the lowest contact ID is kept. For
            // example, contacts 4 and 9 both on detail 2 give detail 2 a ContactID of 4, and
            // contact 9's link is not carried over.
            Sql("UPDATE dbo.DistributionListDetail SET ContactID = (SELECT MIN(c.ID) FROM dbo.Contact c WHERE c.DistributionListDetail_ID = dbo.DistributionListDetail.ID)");
            // Detail rows that no contact pointed at are still null here. They are deleted because
            // the following change to NOT NULL would fail on them.
            Sql("DELETE FROM dbo.DistributionListDetail WHERE ContactID IS NULL");
            AlterColumn("dbo.DistributionListDetail", "ContactID", c => c.Int(nullable: false));
            CreateIndex("dbo.DistributionListDetail", "ContactID");
            AddForeignKey("dbo.DistributionListDetail", "ContactID", "dbo.Contact", "ID");
            // Existing DistributionListDetail_ID links have been copied into ContactID above.
            DropColumn("dbo.Contact", "DistributionListDetail_ID");
        }
        
        /// <summary>
        /// DistributionListDetail_ID comes back empty; the ContactID values are dropped rather than
        /// copied back.
        /// </summary>
        public override void Down()
        {
            AddColumn("dbo.Contact", "DistributionListDetail_ID", c => c.Int());
            DropForeignKey("dbo.DistributionListDetail", "ContactID", "dbo.Contact");
            DropIndex("dbo.DistributionListDetail", new[] { "ContactID" });
            DropColumn("dbo.DistributionListDetail", "ContactID");
            CreateIndex("dbo.Contact", "DistributionListDetail_ID");
            AddForeignKey("dbo.Contact", "DistributionListDetail_ID", "dbo.DistributionListDetail", "ID");
        }
    }
}
