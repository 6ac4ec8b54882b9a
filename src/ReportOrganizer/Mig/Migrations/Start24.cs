/*
 * Adds a nullable Modstamp DateTime column to dbo.Log, as Start21 does for dbo.Job.
 */
using System;
using System.Data.Entity.Migrations;

namespace ReportOrganizer.Mig.Migrations
{
    public partial class Start24 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Log", "Modstamp", c => c.DateTime());
            // This fills existing rows with the server's current time, so it needs the column
            // added first.
            Sql("update Log set Modstamp = getdate() from Log");
        }

        public override void Down()
        {
            DropColumn("dbo.Log", "Modstamp");
        }
    }
}
