/*
 * Removes ten Weekly_-prefixed columns from Job, and Down adds them back with the same names.
 * Values held in those columns are lost when Up runs, and Down gives back empty columns, not the
 * earlier data.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start13 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.Job", "Weekly_IsWeekly");
            DropColumn("dbo.Job", "Weekly_Every_x_Week");
            DropColumn("dbo.Job", "Weekly_Weekday_Monday");
            DropColumn("dbo.Job", "Weekly_Weekday_Tuesday");
            DropColumn("dbo.Job", "Weekly_Weekday_Wednesday");
            DropColumn("dbo.Job", "Weekly_Weekday_Thursday");
            DropColumn("dbo.Job", "Weekly_Weekday_Friday");
            DropColumn("dbo.Job", "Weekly_Weekday_Saturday");
            DropColumn("dbo.Job", "Weekly_Weekday_Sunday");
            DropColumn("dbo.Job", "Weekly_Time");
        }
        
        /// <summary>
        /// Columns come back in the reverse order of Up. The booleans and Weekly_Time are nullable,
        /// so existing rows get NULL in them.
        /// </summary>
        public override void Down()
        {
            AddColumn("dbo.Job", "Weekly_Time", c => c.DateTime());
            AddColumn("dbo.Job", "Weekly_Weekday_Sunday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Saturday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Friday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Thursday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Wednesday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Tuesday", c => c.Boolean());
            AddColumn("dbo.Job", "Weekly_Weekday_Monday", c => c.Boolean());
            // This is the only re-created column declared non-nullable. No default is given here,
            // so existing rows receive whatever value the migration SQL generator supplies.
            AddColumn("dbo.Job", "Weekly_Every_x_Week", c => c.Int(nullable: false));
            AddColumn("dbo.Job", "Weekly_IsWeekly", c => c.Boolean());
        }
    }
}
