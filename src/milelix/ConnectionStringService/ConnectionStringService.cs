/*
 * Builds connection strings and a named-pipe endpoint address as plain strings; nothing here opens
 * a connection. The LocalDB and SQL Server builders use Windows integrated authentication.
 * GetConnectionString returns the LocalDB string unless the appSettings key ConnectionString holds
 * a value.
 */
namespace milelix.ConnectionStringService
{
    public static class ConnectionStringService
    {
        public static string GetConnectionStringLocalDB()
        {
            string szConnectionStringLocalDB = @"Data Source = (Localdb)\MSSQLLocalDB;Integrated Security = true;";
             return szConnectionStringLocalDB; ;
        }
        public static string GetConnectionStringSqlServer(string szServername, string szDatabasename)
        {
            // The names are concatenated without escaping; for example ("srv", "db") gives "Data
            // Source=srv;Initial Catalog=db;Integrated Security=True".
            string szConnectionStringSqlServer = @"Data Source=" + szServername + @";Initial Catalog=" + szDatabasename + @";Integrated Security=True";
             return szConnectionStringSqlServer; ;
        }

        public static string GetUrlEntryPoint(string szServername)
        {
            string szUrlEntryPoint = @"net.pipe://" + szServername + "/ShomreiReserveOpticaV1";
            return szUrlEntryPoint;
        }

        public static string GetConnectionString()
        {
            string szConnectionString = "";
            szConnectionString = @"Data Source = (Localdb)\MSSQLLocalDB;Integrated Security = true;";
            // As milelix.ConnectionStringService.GetConnectionString (src/milelix/ConnectionStringService.cs): App.config's
            // ConnectionString takes the place of the default.
            string tmp = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
            // A missing or empty setting keeps the LocalDB default, and any other value is
            // returned as it stands.
            if (!string.IsNullOrEmpty(tmp))
                szConnectionString = tmp;
            return szConnectionString;
        }
    }
}
