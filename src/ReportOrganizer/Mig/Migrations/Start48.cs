namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class Start48 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start48));
        
        public override void Up()
        {
            AddColumn("dbo.JobDestination", "IsZip", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.JobDestination", "ZipPw", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.JobDestination", "ZipPw");
            DropColumn("dbo.JobDestination", "IsZip");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202209061043544_Start48"; }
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
