namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class Start53 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start53));
        
        public override void Up()
        {
            AddColumn("dbo.Setting", "GraphTenantID", c => c.String());
            AddColumn("dbo.Setting", "GraphClientID", c => c.String());
            AddColumn("dbo.Setting", "GraphSecret", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "GraphSecret");
            DropColumn("dbo.Setting", "GraphClientID");
            DropColumn("dbo.Setting", "GraphTenantID");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202303251955355_Start53"; }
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
