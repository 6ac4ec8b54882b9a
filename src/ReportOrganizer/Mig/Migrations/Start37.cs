namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start37 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Job", "Sec_IsSec", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Sec", c => c.Int(nullable: false));
            AddColumn("dbo.Job", "Sec_Jan", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Feb", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Mar", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Apr", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_May", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Jun", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Jul", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Aug", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Sep", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Oct", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Nov", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Dec", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Mo", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Tu", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_We", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Th", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Fr", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Sa", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Su", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_LDOFM", c => c.Boolean());
            AddColumn("dbo.Job", "Sec_Starttime", c => c.DateTime());
            AddColumn("dbo.Job", "Sec_Endtime", c => c.DateTime());
            AddColumn("dbo.Job", "Sec_EXDOM", c => c.Int());
            Sql("update Job set Sec_IsSec = 0 from Job");
            Sql("update Job set Sec_Jan = 1 from Job");
            Sql("update Job set Sec_Feb = 1 from Job");
            Sql("update Job set Sec_Mar = 1 from Job");
            Sql("update Job set Sec_Apr = 1 from Job");
            Sql("update Job set Sec_May = 1 from Job");
            Sql("update Job set Sec_Jun = 1 from Job");
            Sql("update Job set Sec_Jul = 1 from Job");
            Sql("update Job set Sec_Aug = 1 from Job");
            Sql("update Job set Sec_Sep = 1 from Job");
            Sql("update Job set Sec_Oct = 1 from Job");
            Sql("update Job set Sec_Nov = 1 from Job");
            Sql("update Job set Sec_Dec = 1 from Job");
            Sql("update Job set Sec_Mo = 1 from Job");
            Sql("update Job set Sec_Tu = 1 from Job");
            Sql("update Job set Sec_We = 1 from Job");
            Sql("update Job set Sec_Th = 1 from Job");
            Sql("update Job set Sec_Fr = 1 from Job");
            Sql("update Job set Sec_Sa = 1 from Job");
            Sql("update Job set Sec_Su = 1 from Job");
            Sql("update Job set Sec_LDOFM = 0 from Job");
            Sql("update Job set Sec_Starttime = '01.01.2020 08:00' from Job");
            Sql("update Job set Sec_Endtime = '01.01.2020 17:00' from Job");
            Sql("update Job set Sec_EXDOM = null from Job");
            Sql("update Job set Sec_Sec = 60 from Job");
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "Sec_EXDOM");
            DropColumn("dbo.Job", "Sec_Endtime");
            DropColumn("dbo.Job", "Sec_Starttime");
            DropColumn("dbo.Job", "Sec_LDOFM");
            DropColumn("dbo.Job", "Sec_Su");
            DropColumn("dbo.Job", "Sec_Sa");
            DropColumn("dbo.Job", "Sec_Fr");
            DropColumn("dbo.Job", "Sec_Th");
            DropColumn("dbo.Job", "Sec_We");
            DropColumn("dbo.Job", "Sec_Tu");
            DropColumn("dbo.Job", "Sec_Mo");
            DropColumn("dbo.Job", "Sec_Dec");
            DropColumn("dbo.Job", "Sec_Nov");
            DropColumn("dbo.Job", "Sec_Oct");
            DropColumn("dbo.Job", "Sec_Sep");
            DropColumn("dbo.Job", "Sec_Aug");
            DropColumn("dbo.Job", "Sec_Jul");
            DropColumn("dbo.Job", "Sec_Jun");
            DropColumn("dbo.Job", "Sec_May");
            DropColumn("dbo.Job", "Sec_Apr");
            DropColumn("dbo.Job", "Sec_Mar");
            DropColumn("dbo.Job", "Sec_Feb");
            DropColumn("dbo.Job", "Sec_Jan");
            DropColumn("dbo.Job", "Sec_Sec");
            DropColumn("dbo.Job", "Sec_IsSec");
        }
    }
}
