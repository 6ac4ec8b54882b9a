/*
 * Adds four nullable string columns for CSV export settings to dbo.JobDestination and fills
 * existing rows with fixed values; Down drops them in reverse order.
 */
using System;
using System.Data.Entity.Migrations;

namespace ReportOrganizer.Mig.Migrations
{
    public partial class Start26 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "CsvDelimeter", c => c.String());
            AddColumn("dbo.JobDestination", "CsvSeparator", c => c.String());
            AddColumn("dbo.JobDestination", "CsvReportSectionsOption", c => c.String());
            AddColumn("dbo.JobDestination", "CsvGroupSectionsOption", c => c.String());
            // The C# escape yields the SQL literal '"', a single double-quote character.
            Sql("update JobDestination set CsvDelimeter = '\"' from JobDestination");
            // The updates follow all the AddColumn calls because they reference the new columns.
            Sql("update JobDestination set CsvSeparator = ';' from JobDestination");
            // These updates reach existing rows only; the columns have no database default, so
            // later inserts hold null unless a value is supplied.
            Sql("update JobDestination set CsvReportSectionsOption = 'DoNotExport' from JobDestination");
            Sql("update JobDestination set CsvGroupSectionsOption = 'DoNotExport' from JobDestination");
        }

        public override void Down()
        {
            DropColumn("dbo.JobDestination", "CsvGroupSectionsOption");
            DropColumn("dbo.JobDestination", "CsvReportSectionsOption");
            DropColumn("dbo.JobDestination", "CsvSeparator");
            DropColumn("dbo.JobDestination", "CsvDelimeter");
        }
    }
}
