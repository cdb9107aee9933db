/*
 * Locates the machine-wide and per-user data folders above the WinForms application data paths,
 * copies files into them only where the target is missing, and widens access rights on what it
 * copies. Both folder properties end in a backslash. The copy methods build each target by
 * appending a relative name to one of them, then pass the copied file to SetFileAttributes. The
 * logger also calls SetFileAttributes after every write. CanUseThisDirectoryToSaveUserProjectFile
 * checks a chosen folder against the Program Files and System folders.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;


class ApplicationDataAndAccesInSystem
{
    /// <summary>
    /// For every account that already has an inherited rule on the file, adds a FullControl allow
    /// rule. Explicit rules are skipped. Does nothing for a missing file, on Windows versions
    /// earlier than 6, or on Mono under Unix, which has no Windows ACLs.
    /// </summary>
    internal static void SetFileAttributes(string plik)
    {
        if (!File.Exists(plik))
            return;
        Version currentVersion = Environment.OSVersion.Version;
        if (currentVersion.Major < 6 || Environment.OSVersion.Platform == PlatformID.Unix)
            return;
        FileSecurity _FileSecurity = File.GetAccessControl(plik);
        // Arguments false, true: inherited rules only, not explicit ones, with identities resolved
        // to account names.
        AuthorizationRuleCollection acl = _FileSecurity.GetAccessRules(false, true, typeof(NTAccount));
        foreach (FileSystemAccessRule ace in acl)
        {
            String identity = ace.IdentityReference.Value.ToString();
            _FileSecurity.AddAccessRule(new FileSystemAccessRule(identity, FileSystemRights.FullControl, AccessControlType.Allow));
        }
        File.SetAccessControl(plik, _FileSecurity);
    }

    /// <summary>
    /// Does the same walk as SetFileAttributes, on a directory, and returns early only when the
    /// directory is missing or the Windows major version is below 6. The rules are built without
    /// inheritance flags, so they cover the directory itself, not its contents.
    /// </summary>
    internal static void SetDirectoryAttributes(string directory)
    {
        if (!Directory.Exists(directory))
            return;
        Version currentVersion = Environment.OSVersion.Version;
        if (currentVersion.Major < 6)
            return;

        DirectorySecurity _DirectorySecurity = Directory.GetAccessControl(directory);
        AuthorizationRuleCollection acl = _DirectorySecurity.GetAccessRules(false, true, typeof(NTAccount));
        foreach (FileSystemAccessRule ace in acl)
        {
            String identity = ace.IdentityReference.Value.ToString();
            _DirectorySecurity.AddAccessRule(new FileSystemAccessRule(identity, FileSystemRights.FullControl, AccessControlType.Allow));
        }
        Directory.SetAccessControl(directory, _DirectorySecurity);
    }

    internal static string CurrentPublicDataDirectory
    {
        get
        {
           
            // CommonAppDataPath ends in a version folder, so one level up is shared by all
            // versions: ...\<company>\<product>\<version> becomes ...\<company>\<product>\.
            string directory = Path.GetFullPath(Application.CommonAppDataPath + @"\..\");
            if (!directory.EndsWith(@"\"))
                directory += @"\";
			
            return directory;
        }
    }

    /// <summary>
    /// Returns the full subfolder path, without a trailing backslash. If the subfolder is absent,
    /// it is created along with any missing parents.
    /// </summary>
    internal static string CreatePublicDirectory(string DirectoryName)
    {
        string directory = null;
        if (!Directory.Exists(CurrentPublicDataDirectory + DirectoryName))
        {
            Directory.CreateDirectory(CurrentPublicDataDirectory + DirectoryName);
            directory = CurrentPublicDataDirectory + DirectoryName;
        }
        else
            directory = CurrentPublicDataDirectory + DirectoryName;

        return directory;
    }

    /// <summary>
    /// Files are copied before the method recurses into subfolders. File.Copy runs without
    /// overwrite, so a same-named file already in the destination throws and leaves the copy
    /// partial.
    /// </summary>
    public static void CopyFolderRecursively(string sourceFolder, string destFolder)
    {
        if (!Directory.Exists(destFolder))
            Directory.CreateDirectory(destFolder);

        string[] files = Directory.GetFiles(sourceFolder);
        foreach (string file in files)
        {
            string name = Path.GetFileName(file);
            string dest = Path.Combine(destFolder, name);
            File.Copy(file, dest);
        }

        string[] folders = Directory.GetDirectories(sourceFolder);
        foreach (string folder in folders)
        {
            string name = Path.GetFileName(folder);
            string dest = Path.Combine(destFolder, name);
            CopyFolderRecursively(folder, dest);
        }
    }

    /// <summary>
    /// Copies only when the target is missing and the source exists, and never overwrites. The
    /// return value is always the public data folder, not the file path.
    /// </summary>
    internal static string CreatePublicDataFile(string sourceFile, string destinationFile)
    {
        string directory = CurrentPublicDataDirectory;
        if (!File.Exists(directory + destinationFile))
        {

            if (File.Exists(sourceFile))
            {
                if (!Directory.Exists(Path.GetDirectoryName(directory + destinationFile)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(directory + destinationFile));
                    SetFileAttributes(Path.GetDirectoryName(directory + destinationFile));
                }
                File.Copy(sourceFile, directory + destinationFile);
                SetFileAttributes(directory + destinationFile);
            }

        }
        return directory;
    }

    internal static string CurrentUserDataDirectory
    {
        get
        {

			string directory = Path.GetFullPath(Application.LocalUserAppDataPath + @"\..\");

            if (!directory.EndsWith(@"\"))
                directory += @"\";

            return directory;
        }
    }

    /// <summary>
    /// Unlike CreatePublicDataFile, this creates no missing subfolder, so destinationFile must lie
    /// in a folder that already exists.
    /// </summary>
    internal static string CreateCurrentUserDataFile(string sourceFile, string destinationFile)
    {
        string directory = CurrentUserDataDirectory;
        if (!File.Exists(directory + destinationFile))
        {
            if (File.Exists(sourceFile))
            {
                File.Copy(sourceFile, directory  + destinationFile);
                SetFileAttributes(directory + destinationFile);
            }
        }
        return directory;
    }

    /// <summary>
    /// The check is a plain prefix match: with Program Files at C:\Program Files, a path under
    /// C:\Program Files (x86) is rejected too.
    /// </summary>
    internal static bool CanUseThisDirectoryToSaveUserProjectFile(string userDirectory)
    {
        if (String.IsNullOrEmpty(userDirectory))
            return false;
        string directory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        if (userDirectory.StartsWith(directory))
            return false;
        directory = Environment.GetFolderPath(Environment.SpecialFolder.System);
        if (userDirectory.StartsWith(directory))
            return false;
        return true;
    }

}
