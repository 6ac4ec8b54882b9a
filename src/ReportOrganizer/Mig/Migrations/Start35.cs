/*
 * Backfills the FTP flags that Start34 added, setting both to false on every existing
 * JobDestination row.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Start35 : DbMigration
    {
        public override void Up()
        {
            Sql("update JobDestination set FtpEnableSsl = 0 from JobDestination");
            Sql("update JobDestination set FtpUsePassive = 0 from JobDestination");
        }
        
        /// <summary>
        /// Left empty, so a rollback keeps the backfilled values.
        /// </summary>
        public override void Down()
        {
        }
    }
}
