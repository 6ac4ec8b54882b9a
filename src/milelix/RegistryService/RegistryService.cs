/*
 * Reads and writes string values under a root hive and exactly four nested subkey names, and also
 * looks up a value by its full key path.
 */
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;

namespace milelix.RegistryService
{
    public static class RegistryService
    {
        public enum RegTyp
        {
            CurrentUser,
            LocalMachine
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(RegTyp regTyp, string szKey2, string szKey3, string szKey4, string szKey5, string szName, string szDefaultValue)
        {
            RegistryKey rkTop = (regTyp == RegTyp.CurrentUser ? Registry.CurrentUser : Registry.LocalMachine);
            // OpenSubKey opens each level read-only; a missing level gives null.
            RegistryKey rk2 = rkTop.OpenSubKey(szKey2);
            RegistryKey rk3 = rk2?.OpenSubKey(szKey3);
            RegistryKey rk4 = rk3?.OpenSubKey(szKey4);
            RegistryKey rk5 = rk4?.OpenSubKey(szKey5);

            // A missing level at any depth returns the default. An existing key without the named
            // value also yields the default, and non-string values come back through ToString.
            if (rk5 == null) return szDefaultValue;
            else return rk5.GetValue(szName, szDefaultValue).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetValue(RegTyp regTyp, string szKey2, string szKey3, string szKey4, string szKey5, string szName, string szValue)
        {
            RegistryKey rkTop = (regTyp == RegTyp.CurrentUser ? Registry.CurrentUser : Registry.LocalMachine);
            // CreateSubKey opens an existing key or creates it, writable, so the whole path exists
            // after this chain and the value is then written as a string.
            RegistryKey rk2 = rkTop.CreateSubKey(szKey2);
            RegistryKey rk3 = rk2.CreateSubKey(szKey3);
            RegistryKey rk4 = rk3.CreateSubKey(szKey4);
            RegistryKey rk5 = rk4.CreateSubKey(szKey5);

            rk5.SetValue(szName, szValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue2(string szKeyName, string szValueName)
        {
            // szKeyName must start with a root name such as HKEY_CURRENT_USER. A missing key or
            // value gives null, and the cast expects the stored value to be a string.
            string myValue = (string)Registry.GetValue(szKeyName, szValueName, null);
            return myValue;
        }
    }
}
