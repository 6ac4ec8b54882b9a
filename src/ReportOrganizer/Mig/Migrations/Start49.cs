namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class Start49 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start49));
        
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "ZipName", c => c.String(nullable: false, defaultValue: "Export.zip"));
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "ZipName");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202209171334518_Start49"; }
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
