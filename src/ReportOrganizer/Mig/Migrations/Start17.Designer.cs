using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace ReportOrganizer.Mig.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start17 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start17));

        string IMigrationMetadata.Id
        {
            get { return "201801060835450_Start17"; }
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
