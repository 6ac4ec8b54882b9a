/*
 * Adds a nullable Modstamp DateTime column to dbo.Job and stamps existing rows.
 */
using System;
using System.Data.Entity.Migrations;

namespace ReportOrganizer.Mig.Migrations
{
    public partial class Start21 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "Modstamp", c => c.DateTime());
            // This runs after AddColumn so the column exists, and it gives every row the database
            // server's current time.
            Sql("update Job set Modstamp = getdate() from Job");
        }

        public override void Down()
        {
            DropColumn("dbo.Job", "Modstamp");
        }
    }
}
