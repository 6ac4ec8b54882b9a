/*
 * Supplies the database connection string and the web entry-point URL. Each comes from the
 * matching appSettings key when that value is present and non-empty, and otherwise from a built-in
 * default.
 */
namespace milelix
{
    public static class ConnectionStringService
    {



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetConnectionString()
        {
            // Fallback returned when the ConnectionString key is missing or empty.
            string sConnectionString = @"Tx246GdsT3aRn9Gdc4QxWZ1HfKlUP6Zf1hVADaf5/Vc";

            string tmp = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
            if (!string.IsNullOrEmpty(tmp))
                sConnectionString = tmp;

            return sConnectionString;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetUrlEntryPoint()
        {
            // Default used when the UrlEntryPoint key is missing or empty.
            string sEntryPoint = @"http://localhost:7080";

            string tmp = System.Configuration.ConfigurationManager.AppSettings["UrlEntryPoint"];
            if (!string.IsNullOrEmpty(tmp))
                sEntryPoint = tmp;

            return sEntryPoint;
        }
    }
}
