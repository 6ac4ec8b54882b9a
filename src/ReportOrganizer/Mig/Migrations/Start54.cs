namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class Start54 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start54));
        
        public override void Up()
        {
            AddColumn("dbo.Setting", "EmailTyp", c => c.String());
            Sql(@"update Setting set EmailTyp = 'SMTP' from Setting");
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "EmailTyp");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202304050622146_Start54"; }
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
