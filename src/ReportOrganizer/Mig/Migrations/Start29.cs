/*
 * Adds twelve Efo-prefixed export-option columns to dbo.JobDestination: boolean switches,
 * page-range numbers, an Excel area group number and column width, and two string settings. Down
 * drops all twelve in the reverse of the order Up adds them. Running Down undoes the schema change
 * but discards any values stored in those columns.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start29 : DbMigration
    {
        public override void Up()
        {
            // Each boolean column is required and gets an explicit false default, so rows already
            // in the table receive false when the column is added.
            AddColumn("dbo.JobDestination", "EfoConvertDateValuesToString", c => c.Boolean(nullable: false, defaultValue: false));
            // The short, double and int columns are also required but, unlike the booleans, name
            // no default value here.
            AddColumn("dbo.JobDestination", "EfoExcelAreaGroupNumber", c => c.Short(nullable: false));
            // EfoExcelAreaType and EfoExportPageHeadersAndFooters are the only nullable columns in
            // this migration, so existing rows hold NULL in them.
            AddColumn("dbo.JobDestination", "EfoExcelAreaType", c => c.String());
            AddColumn("dbo.JobDestination", "EfoExcelConstantColumnWidth", c => c.Double(nullable: false));
            AddColumn("dbo.JobDestination", "EfoExcelTabHasColumnHeadings", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.JobDestination", "EfoExcelUseConstantColumnWidth", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.JobDestination", "EfoExportPageBreaksForEachPage", c => c.Boolean(nullable: false, defaultValue: false));
            // The first and last page numbers are stored as two separate required ints, next to
            // the EfoUsePageRange flag added below.
            AddColumn("dbo.JobDestination", "EfoFirstPageNumber", c => c.Int(nullable: false));
            AddColumn("dbo.JobDestination", "EfoLastPageNumber", c => c.Int(nullable: false));
            AddColumn("dbo.JobDestination", "EfoShowGridLines", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.JobDestination", "EfoUsePageRange", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.JobDestination", "EfoExportPageHeadersAndFooters", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "EfoExportPageHeadersAndFooters");
            DropColumn("dbo.JobDestination", "EfoUsePageRange");
            DropColumn("dbo.JobDestination", "EfoShowGridLines");
            DropColumn("dbo.JobDestination", "EfoLastPageNumber");
            DropColumn("dbo.JobDestination", "EfoFirstPageNumber");
            DropColumn("dbo.JobDestination", "EfoExportPageBreaksForEachPage");
            DropColumn("dbo.JobDestination", "EfoExcelUseConstantColumnWidth");
            DropColumn("dbo.JobDestination", "EfoExcelTabHasColumnHeadings");
            DropColumn("dbo.JobDestination", "EfoExcelConstantColumnWidth");
            DropColumn("dbo.JobDestination", "EfoExcelAreaType");
            DropColumn("dbo.JobDestination", "EfoExcelAreaGroupNumber");
            DropColumn("dbo.JobDestination", "EfoConvertDateValuesToString");
        }
    }
}
