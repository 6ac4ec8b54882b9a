namespace ReportOrganizer.Mig.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start29 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start29));
        
        string IMigrationMetadata.Id
        {
            get { return "201903221000440_Start29"; }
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
