/*
 * Static helpers that a setup step uses to find the folder holding this assembly, get the security
 * identifier for Everyone, and delete, create or recreate files and folders, then add allow or
 * deny rules to their access control lists. The class has no shared state, so each call works only
 * from its arguments. The recreate methods delete first and then create, because the create
 * methods leave an existing file untouched. Permission changes read the current list, add rules in
 * memory and write the whole list back.
 */
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ReportOrganizer.SetupCustomAction
{
    public static class FileDirectoryPermissionService
    {
        /// <summary>
        /// https://social.msdn.microsoft.com/Forums/vstudio/en-US/8b5075d4-bdb2-4194-8e81-dfca5c1bbed2/how-to-get-the-current-path-of-exe-file-in-custom-action?forum=vssetup
        /// </summary>
        /// <returns></returns>
        public static string GetExecutingAssemblyPath()
        {
            // Gives the directory of the assembly file this code is loaded from, which can differ
            // from the directory of the process that loaded it.
            string s = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            return s;
        }

        public static SecurityIdentifier GetSidForEveryone()
        {
            // The Everyone SID needs no domain, so null is passed for the domain identifier.
            SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

            return sid;
        }

        public static void DeleteFile(string szFilenameWithPath)
        {
            // A missing file is not an error, so recreating a path that does not exist yet still
            // works.
            if (File.Exists(szFilenameWithPath))
            {
                File.Delete(szFilenameWithPath);
            }
        }
        public static void CreateFile(string szFilenameWithPath)
        {
            // A length of 0 makes an empty file.
            CreateFile(szFilenameWithPath, 0);
        }
        public static void ReCreateFile(string szFilenameWithPath)
        {
            ReCreateFile(szFilenameWithPath, 0);
        }
        public static void ReCreateFile(string szFilenameWithPath, long lFileSize)
        {
            // The delete must come first: CreateFile skips a path that already exists, so the new
            // length would otherwise never be applied.
            DeleteFile(szFilenameWithPath);
            CreateFile(szFilenameWithPath, lFileSize);
        }
        public static void CreateFile(string szFilenameWithPath, long lFileSize)
        {
            // An existing file is left as it is, and its length is not changed.
            if (!File.Exists(szFilenameWithPath))
            {
                //https://docs.microsoft.com/en-us/dotnet/api/system.io.filestream.setlength?view=netframework-4.8
                using (var oFileStream = new FileStream(szFilenameWithPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // Sets the new file's length to lFileSize bytes; for example, 1024 gives a 1
                    // KB file, and a negative size throws.
                    oFileStream.SetLength(lFileSize);
                }
            }
        }

        /// <summary>
        /// https://www.c-sharpcorner.com/forums/setting-permissions-on-file
        /// </summary>
        /// <param name="szFilenameWithPath"></param>
        /// <param name="si"></param>
        /// <param name="fileSystemRights"></param>
        /// <param name="accessControlType"></param>
        public static void AddFilePermission(string szFilenameWithPath, SecurityIdentifier si, FileSystemRights fileSystemRights, AccessControlType accessControlType)
        {
            // The list is changed only in this local copy until SetAccessControl writes it back.
            FileSecurity securityDescriptorFileInfoFDirectory = File.GetAccessControl(szFilenameWithPath);
            securityDescriptorFileInfoFDirectory.AddAccessRule(new FileSystemAccessRule(si, fileSystemRights, accessControlType));
            File.SetAccessControl(szFilenameWithPath, securityDescriptorFileInfoFDirectory);
        }

        public static void DeleteDirectory(string szFoldernameWithPath)
        {
            if (Directory.Exists(szFoldernameWithPath))
            {
                // Without the recursive flag this throws if the directory still holds files or
                // subdirectories.
                Directory.Delete(szFoldernameWithPath);
            }
        }

        public static DirectoryInfo ReCreateDirectory(string szFoldernameWithPath)
        {
            DeleteDirectory(szFoldernameWithPath);
            // CreateDirectory also returns normally if the directory is already there, and it
            // creates any missing parent folders.
            return CreateDirectory(szFoldernameWithPath);
        }

        public static DirectoryInfo CreateDirectory(string szFoldernameWithPath)
        {
            return Directory.CreateDirectory(szFoldernameWithPath);
        }

        /// <summary>
        /// https://www.c-sharpcorner.com/forums/setting-permissions-on-file
        /// </summary>
        /// <param name="szFoldernameWithPath"></param>
        /// <param name="si"></param>
        /// <param name="fileSystemRights"></param>
        /// <param name="accessControlType"></param>
        public static void AddDirectoryPermission(string szFoldernameWithPath, SecurityIdentifier si, FileSystemRights fileSystemRights, AccessControlType accessControlType)
        {
            DirectorySecurity securityDescriptorFileInfoFDirectory = Directory.GetAccessControl(szFoldernameWithPath);
            // With PropagationFlags.None, this rule covers the folder itself and is inherited by
            // the files beneath it.
            securityDescriptorFileInfoFDirectory.AddAccessRule(new FileSystemAccessRule(si, fileSystemRights, InheritanceFlags.ObjectInherit, PropagationFlags.None, accessControlType));
            // A second rule makes subfolders inherit too, so files and folders created later get
            // the same rights.
            securityDescriptorFileInfoFDirectory.AddAccessRule(new FileSystemAccessRule(si, fileSystemRights, InheritanceFlags.ContainerInherit, PropagationFlags.None, accessControlType));
            Directory.SetAccessControl(szFoldernameWithPath, securityDescriptorFileInfoFDirectory);
        }
    }
}
