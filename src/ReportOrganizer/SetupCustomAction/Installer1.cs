using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;


namespace ReportOrganizer.SetupCustomAction
{
    /// <summary>
    /// RunInstaller(true) lets the setup's custom-action host find and run this installer.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        public Installer1()
        {
        }

        // This component has been updated to use a Source and Log to create the Windows Application Log entries
        // To enable this to work on Vista, the Source and Log needed to be created under 
        // HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\services\eventlog\Application\[SourceName] 
        // or 
        // HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\services\eventlog\System\[ServiceName]. 
        // However the Source can not be a service name or process name that is already on the system.


        public override void Commit(IDictionary savedState)
        {
            // The base commit runs first, so the permission step only happens after the standard
            // commit has succeeded.
            base.Commit(savedState);

            // Building the logger also tries to register the event source. Any failure there is
            // swallowed, so logging cannot stop the install.
            milelix.EventLogService oEventLogService = new milelix.EventLogService("sro32_log", "sro32_source");

            oEventLogService.Log("SetupCustomActionSro32Winform (1/3): ", milelix.EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);

            string szExecutingAssemblyPath = ReportOrganizer.SetupCustomAction.FileDirectoryPermissionService.GetExecutingAssemblyPath();
            oEventLogService.Log("SetupCustomActionSro32Winform (2/3): ExecutingAssemblyPath: " + szExecutingAssemblyPath, milelix.EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);

            SecurityIdentifier siEveryone = ReportOrganizer.SetupCustomAction.FileDirectoryPermissionService.GetSidForEveryone();

            // This grants Everyone Modify on this assembly's folder, inherited by its files and
            // subfolders. Any exception here propagates out of Commit.
            FileDirectoryPermissionService.AddDirectoryPermission(szExecutingAssemblyPath, siEveryone, FileSystemRights.Modify, AccessControlType.Allow);

            // This line is reached only if the permission change did not throw.
            oEventLogService.Log("SetupCustomActionSro32Winform (" + "3/3" + "): " + "AddDirectoryPermission" + " Successful.", milelix.EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
        }

        //https://stackoverflow.com/questions/18008812/wix-custom-action-to-uninstall-a-service-using-qt-sc-utility-how-to-get-event-lo
        //See milelix.EventLogService.cs
    }
}
