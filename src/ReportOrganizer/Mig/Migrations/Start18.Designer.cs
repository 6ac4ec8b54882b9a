using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace ReportOrganizer.Mig.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start18 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start18));

        string IMigrationMetadata.Id
        {
            get { return "201801181446170_Start18"; }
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
