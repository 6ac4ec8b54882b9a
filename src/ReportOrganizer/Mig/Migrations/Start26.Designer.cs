using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace ReportOrganizer.Mig.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start26 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start26));

        string IMigrationMetadata.Id
        {
            get { return "201808031027257_Start26"; }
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
