namespace ReportOrganizer.Mig.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Start37 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start37));
        
        string IMigrationMetadata.Id
        {
            get { return "202012150716564_Start37"; }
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
