namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    /// <summary>
    /// The tables as Start10 finds them: Job, JobDestination, JobDestinationExcelFormatOption, JobParameter,
    /// JobParameterMultipleValue, JobConnection, Log and Setting, with the columns that Start10 to Start58
    /// add to, drop from or update (earlier migrations are not part of the sources).
    /// </summary>
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start09 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start09));
        
        public override void Up()
        {
            CreateTable(
                "dbo.Job",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Description = c.String(),
                        SourceFile = c.String(),
                        MailFrom = c.String(),
                        MailTo = c.String(),
                        MailCc = c.String(),
                        MailBcc = c.String(),
                        MailSubject = c.String(),
                        MailTextHml = c.String(),
                        Active = c.Boolean(nullable: false),
                        DatumLastExport = c.DateTime(),
                        DatumNextExportAfter = c.DateTime(),
                        EveryMinute_IsEveryMinute = c.Boolean(),
                        EveryMinute_Every_x_Minute = c.Int(),
                        EveryMinute_DateTime = c.DateTime(),
                        Hourly_IsHourly = c.Boolean(),
                        Hourly_Every_x_Hour = c.Int(),
                        Hourly_DateTime = c.DateTime(),
                        Day_IsDay = c.Boolean(),
                        Day_DateTime = c.DateTime(),
                        Daily_IsDaily = c.Boolean(),
                        Daily_Every_x_Day = c.Int(),
                        Daily_Weekday_Monday = c.Boolean(),
                        Daily_Weekday_Tuesday = c.Boolean(),
                        Daily_Weekday_Wednesday = c.Boolean(),
                        Daily_Weekday_Thursday = c.Boolean(),
                        Daily_Weekday_Friday = c.Boolean(),
                        Daily_Weekday_Saturday = c.Boolean(),
                        Daily_Weekday_Sunday = c.Boolean(),
                        Daily_Time = c.DateTime(),
                        Monthly_IsMonthly = c.Boolean(),
                        Monthly_Every_x_DayOfMonth = c.Int(),
                        Monthly_Month_Jan = c.Boolean(),
                        Monthly_Month_Feb = c.Boolean(),
                        Monthly_Month_Mar = c.Boolean(),
                        Monthly_Month_Apr = c.Boolean(),
                        Monthly_Month_May = c.Boolean(),
                        Monthly_Month_Jun = c.Boolean(),
                        Monthly_Month_Jul = c.Boolean(),
                        Monthly_Month_Aug = c.Boolean(),
                        Monthly_Month_Sep = c.Boolean(),
                        Monthly_Month_Oct = c.Boolean(),
                        Monthly_Month_Nov = c.Boolean(),
                        Monthly_Month_Dec = c.Boolean(),
                        Monthly_Time = c.DateTime(),
                        Weekly_IsWeekly = c.Boolean(),
                        Weekly_Every_x_Week = c.Int(nullable: false),
                        Weekly_Weekday_Monday = c.Boolean(),
                        Weekly_Weekday_Tuesday = c.Boolean(),
                        Weekly_Weekday_Wednesday = c.Boolean(),
                        Weekly_Weekday_Thursday = c.Boolean(),
                        Weekly_Weekday_Friday = c.Boolean(),
                        Weekly_Weekday_Saturday = c.Boolean(),
                        Weekly_Weekday_Sunday = c.Boolean(),
                        Weekly_Time = c.DateTime(),
                        Häufigkeit_EinmaligUhrzeit = c.String(),
                        Alle_x_Minuten = c.String(),
                        Alle_x_Stunden = c.String(),
                        EmptyReportHandlingOption = c.Int(nullable: false),
                        EmptyReportNotifySubject = c.String(),
                        EmptyReportNotifyBody = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.JobDestinationExcelFormatOption",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ExportObjectFormatting = c.Boolean(nullable: false),
                        ExcelUseConstantColumnWidth = c.Boolean(nullable: false),
                        ExportImages = c.Boolean(nullable: false),
                        UseWorksheetFunctionsForSummaries = c.Boolean(nullable: false),
                        MaintainRelativeObjectPosition = c.Boolean(nullable: false),
                        MaintainColumnAlignment = c.Boolean(nullable: false),
                        ExportPageHeaderAndPageFooter = c.Boolean(nullable: false),
                        SimplifyPageHeaders = c.Boolean(nullable: false),
                        ShowGroupOutlines = c.Boolean(nullable: false),
                        ExcelConstantColumnWidth = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.JobDestination",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobID = c.Int(nullable: false),
                        szFileName = c.String(),
                        szPath = c.String(),
                        PrinterName = c.String(),
                        AddCurrentDateAfterFileName = c.Boolean(),
                        AddParameterAfterFilename = c.Boolean(),
                        AddParameterAfterMailSubject = c.Boolean(),
                        SendMail = c.Boolean(),
                        FormatPdf = c.Boolean(),
                        FormatRtf = c.Boolean(),
                        FormatWord = c.Boolean(),
                        FormatExcel = c.Boolean(),
                        FormatExcelDataOnly = c.Boolean(),
                        FormatExcelWorkbook = c.Boolean(),
                        FormatCsv = c.Boolean(),
                        FormatHtml = c.Boolean(),
                        FormatText = c.Boolean(),
                        FormatXml = c.Boolean(),
                        FormatRpt = c.Boolean(),
                        JobDestinationExcelFormatOptionID = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Job", t => t.JobID)
                .ForeignKey("dbo.JobDestinationExcelFormatOption", t => t.JobDestinationExcelFormatOptionID)
                .Index(t => t.JobID)
                .Index(t => t.JobDestinationExcelFormatOptionID);

            CreateTable(
                "dbo.JobParameter",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobID = c.Int(nullable: false),
                        Name = c.String(),
                        ReportName = c.String(),
                        Type = c.String(),
                        EnableAllowMultipleValue = c.Boolean(nullable: false),
                        Bool = c.Boolean(),
                        Currency = c.Decimal(precision: 18, scale: 2),
                        Date = c.DateTime(),
                        DateTime = c.DateTime(),
                        Number = c.Int(),
                        String = c.String(),
                        Time = c.DateTime(),
                        Value = c.String(),
                        DynamicParameter = c.String(),
                        DynamicParameterValue = c.Int(),
                        DiscreteOrRangeKind = c.String(),
                        DateTimeRangeStart = c.DateTime(),
                        DateTimeRangeEnd = c.DateTime(),
                        DateRangeStart = c.DateTime(),
                        DateRangeEnd = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Job", t => t.JobID)
                .Index(t => t.JobID);

            CreateTable(
                "dbo.JobParameterMultipleValue",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobParameterID = c.Int(nullable: false),
                        Type = c.String(),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.JobParameter", t => t.JobParameterID)
                .Index(t => t.JobParameterID);

            CreateTable(
                "dbo.JobConnection",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        JobID = c.Int(nullable: false),
                        ServerName = c.String(),
                        DatabaseName = c.String(),
                        IntegratedSecurity = c.Boolean(),
                        UserID = c.String(),
                        Password = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Job", t => t.JobID)
                .Index(t => t.JobID);

            CreateTable(
                "dbo.Log",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false),
                        Name = c.String(),
                        Controller = c.String(),
                        Action = c.String(),
                        JobName = c.String(),
                        P1 = c.String(),
                        P2 = c.String(),
                        P3 = c.String(),
                        P4 = c.String(),
                        P5 = c.String(),
                        JobID = c.Int(),
                        Text = c.String(),
                        Status = c.String(),
                        AssemblyName = c.String(),
                        AssemblyVersion = c.String(),
                        AssemblyCreationTime = c.DateTime(nullable: false),
                        Test01 = c.String(),
                        Test02 = c.String(),
                        Test03 = c.String(),
                        Test04 = c.String(),
                        CrystalReportsPath = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.Setting",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        SmtpServerName = c.String(),
                        SmtpPort = c.Int(),
                        SmtpEnableSSL = c.Boolean(nullable: false),
                        SmtpEnableHtmlMail = c.Boolean(nullable: false),
                        SmtpUsername = c.String(),
                        SmtpPassword = c.String(),
                        IsBodyHtml = c.Boolean(nullable: false),
                        LastReportFolder = c.String(),
                        LastExportFolder = c.String(),
                        LastFromEmail = c.String(),
                        LastToEmail = c.String(),
                        bWakeUp = c.Boolean(nullable: false),
                        CrystalReportsPath = c.String(),
                        EmptyReportHandlingOption = c.Int(nullable: false),
                        EmptyReportNotifySubject = c.String(),
                        EmptyReportNotifyBody = c.String(),
                        bStartOnStartup = c.Boolean(nullable: false),
                        DeliveryTasks = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("dbo.Setting");
            DropTable("dbo.Log");
            DropForeignKey("dbo.JobConnection", "JobID", "dbo.Job");
            DropIndex("dbo.JobConnection", new[] { "JobID" });
            DropTable("dbo.JobConnection");
            DropForeignKey("dbo.JobParameterMultipleValue", "JobParameterID", "dbo.JobParameter");
            DropIndex("dbo.JobParameterMultipleValue", new[] { "JobParameterID" });
            DropTable("dbo.JobParameterMultipleValue");
            DropForeignKey("dbo.JobParameter", "JobID", "dbo.Job");
            DropIndex("dbo.JobParameter", new[] { "JobID" });
            DropTable("dbo.JobParameter");
            DropForeignKey("dbo.JobDestination", "JobID", "dbo.Job");
            DropForeignKey("dbo.JobDestination", "JobDestinationExcelFormatOptionID", "dbo.JobDestinationExcelFormatOption");
            DropIndex("dbo.JobDestination", new[] { "JobID" });
            DropIndex("dbo.JobDestination", new[] { "JobDestinationExcelFormatOptionID" });
            DropTable("dbo.JobDestination");
            DropTable("dbo.JobDestinationExcelFormatOption");
            DropTable("dbo.Job");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201611010000000_Start09"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
