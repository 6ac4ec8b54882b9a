namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Start45 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start45));
        
        public override void Up()
        {
            AddColumn("dbo.Setting", "SmtpTLS", c => c.String(nullable: false, defaultValue: "TLS 1.0"));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "SmtpTLS");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202108121335174_Start45"; }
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
