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
            // Always Windows authentication; the server and database names are inserted unescaped,
            // so a ';' in either would change the string.
            string szConnectionStringSqlServer = @"Data Source=" + szServername + @";Initial Catalog=" + szDatabasename + @";Integrated Security=True";
             return szConnectionStringSqlServer; ;
        }

        public static string GetUrlEntryPoint(string szServername)
        {
            string szUrlEntryPoint = @"net.pipe://" + szServername + "/ShomreiReserveOpticaV1";
            return szUrlEntryPoint;
        }

        public static string xxxxxxxxxxxxxxGetConnectionString()
        {
            string szConnectionString = "";
            szConnectionString = @"Data Source = (Localdb)\MSSQLLocalDB;Integrated Security = true;";
            return szConnectionString;
        }
    }
}
