using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace ReportOrganizer.Mig.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Start20 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Start20));

        string IMigrationMetadata.Id
        {
            get { return "201806120628255_Start20"; }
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
