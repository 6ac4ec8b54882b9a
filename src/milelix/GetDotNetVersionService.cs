/*
 * Reads the .NET Framework 4.x release number from the 32-bit view of the local machine registry
 * and turns it into a readable version name.
 */
using Microsoft.Win32;
using System;

namespace milelix
{
    //
    // Ermitteln der .NET-Version
    // https://docs.microsoft.com/de-de/dotnet/framework/migration-guide/how-to-determine-which-versions-are-installed
    //
    public static class GetDotNetVersionService
    {
        public static string Get45or451FromRegistry()
        {
            string sText = "";

            // If the subkey does not exist, OpenSubKey returns null and the GetValue call throws.
            using (var ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                // A missing Release value converts to 0, which matches no threshold and gives the
                // final text.
                int releaseKey = Convert.ToInt32(ndpKey.GetValue("Release"));

                sText = CheckFor45DotVersion(releaseKey);
            }
            return sText;
        }

        /// <summary>
        /// Checks run from the highest threshold down, so the first match is the newest version the
        /// number reaches; for example 461810 is below 528040 but at least 461808, giving 4.7.2.
        /// </summary>
        private static string CheckFor45DotVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
                return ".NET Framework 4.8 oder höher";
            if (releaseKey >= 461808)
                return ".NET Framework 4.7.2";
            if (releaseKey >= 461308)
                return ".NET Framework 4.7.1";
            if (releaseKey >= 460798)
                return ".NET Framework 4.7";
            if (releaseKey >= 394802)
                return ".NET Framework 4.6.2";
            if (releaseKey >= 394254)
                return ".NET Framework 4.6.1";
            if (releaseKey >= 393295)
                return ".NET Framework 4.6";
            if (releaseKey >= 393273)
                return ".NET Framework 4.6 RC";
            if (releaseKey >= 379893)
                return ".NET Framework 4.5.2";
            if (releaseKey >= 378675)
                return ".NET Framework 4.5.1";
            if (releaseKey >= 378389)
                return ".NET Framework 4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "KEINE 4.7 oder Neuer";
        }
    }

}
