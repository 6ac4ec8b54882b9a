/*
 * Reads the start account and state of the local Windows service sro32-service through WMI and
 * checks whether the current Windows user matches that account. Each getter opens its own
 * root\cimv2 scope, queries Win32_Service by name and returns a property value, or an empty string
 * when nothing matches. CheckSro32StartupUsername calls both getters and warns only when the
 * service is running under another account.
 */
using System;
using System.Management;
using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace ReportOrganizer.WinFrm.Classes
{
    public static class WmiService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPelbeBexStartupUsername()
        {
            string username = "";
            ManagementScope scope = new ManagementScope(@"\\.\ROOT\cimv2");
            scope.Connect();
            // If no service has this name, the loop never runs and the method returns the empty
            // string.
            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher(scope, new ObjectQuery("SELECT * FROM Win32_Service WHERE Name = 'sro32-service'"));

            foreach (ManagementObject wmi_HD in searcher1.Get())
            {
                PropertyDataCollection searcher1_Properties = wmi_HD.Properties;
                foreach (PropertyData searcher1_Property in searcher1_Properties)
                {
                    // If several services matched, the last one's value wins.
                    if (searcher1_Property.Name == "StartName")
                        username = searcher1_Property.Value.ToString();
                }
            }
            return username;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPelbeBexState()
        {
            string state = "";
            ManagementScope scope = new ManagementScope(@"\\.\ROOT\cimv2");
            scope.Connect();
            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher(scope, new ObjectQuery("SELECT * FROM Win32_Service WHERE Name = 'sro32-service'"));

            foreach (ManagementObject wmi_HD in searcher1.Get())
            {
                PropertyDataCollection searcher1_Properties = wmi_HD.Properties;
                foreach (PropertyData searcher1_Property in searcher1_Properties)
                {
                    if (searcher1_Property.Name == "State")
                        state = searcher1_Property.Value.ToString();
                }
            }
            return state;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckSro32StartupUsername()
        {
            string username = GetPelbeBexStartupUsername().ToLower();
            string user = WindowsIdentity.GetCurrent().Name.ToLower();
            // An empty account name, which includes a missing service, counts as a match.
            if (username == "") return true;
            // With no backslash, IndexOf gives -1, so idx is 0 and the whole name is kept; for
            // "pc\alice", idx is 3 and the result is "alice".
            int idx = username.IndexOf('\\') + 1;
            string username_without_computer_name = username.Substring(idx, username.Length - idx);
            int idx1 = user.IndexOf('\\') + 1;
            string user_without_computer_name = user.Substring(idx1, user.Length - idx1);

            bool checker = username_without_computer_name == user_without_computer_name;
            // The method returns false only when the service is Running and the lowercased names
            // differ.
            if (GetPelbeBexState() == "Running")
            {
                if (!checker)
                {
                    frmMessageBox2.ShowDialog("Cлужба sro32 запущена под учетной записью пользователя " + user_without_computer_name + " вы можете пользоваться программой однако сервис мониторинга не будет доступен. Если вы хотите пользоваться сервисом мониторинга запустите программу под учетной записью " + username_without_computer_name + ".", "Warning");
                    return false;
                }
                else return true;
            }
            else return true;
        }
    }
}
