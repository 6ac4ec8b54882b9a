/*
 * Loads an assembly by name into the current application domain, then reports whether a loaded
 * assembly has a FullName equal to exactly that name.
 */
using System;
using System.Linq;

namespace milelix.AssemblyService
{
    public static class AssemblyService
    {
        public static bool Check(string szAssemblyName)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.Load(szAssemblyName);
            var assemblies = currentDomain.GetAssemblies();
            // The comparison is exact and case-sensitive, so a short name such as "System.Xml" can
            // load yet still return false.
            var targetAssembly = (from assembly in assemblies where assembly.FullName == szAssemblyName select assembly).FirstOrDefault();
            var result = !(targetAssembly is null);
            return result;
        }
    }
}
