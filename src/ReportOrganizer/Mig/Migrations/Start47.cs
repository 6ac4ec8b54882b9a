namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start47 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start47));
        
        public override void Up()
        {
            AddColumn("dbo.Setting", "IsLoadJobLayout", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Setting", "IsLoadLogLayout", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "IsLoadLogLayout");
            DropColumn("dbo.Setting", "IsLoadJobLayout");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202208021430069_Start47"; }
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
