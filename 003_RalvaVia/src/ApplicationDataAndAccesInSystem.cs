using System;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Forms;


/// <summary>
/// Path helpers for shared and per-user data folders, plus a step that widens access rights so
/// every account can write the files.
/// </summary>
class ApplicationDataAndAccesInSystem
{
    /// <summary>
    /// Grants FullControl to every account that already has an explicit or inherited rule on the
    /// file. Missing files are skipped, and so are Windows versions below 6 and Mono under Unix.
    /// </summary>
    internal static void SetFileAttributes(string plik)
    {
        
        if (!(File.Exists(plik)))
        {
            return;
        }
        Version wersja = Environment.OSVersion.Version;
        if (wersja.Major < 6 || Environment.OSVersion.Platform == PlatformID.Unix) //windows xp, Mono bez ACL
        {
            return;
        }
        FileSecurity zabezpieczeniaPliku = File.GetAccessControl(plik);
        // Explicit rules are excluded and inherited ones included, so only identities inherited
        // from the parent are widened.
        AuthorizationRuleCollection zasady =
                zabezpieczeniaPliku.GetAccessRules(false, true,
                                            typeof(System.Security.Principal.NTAccount));
        string uzytkownicyGrupa;
        foreach (AuthorizationRule regula in zasady)
        {                
            uzytkownicyGrupa = regula.IdentityReference.Value.ToString();
            zabezpieczeniaPliku.AddAccessRule(new FileSystemAccessRule(uzytkownicyGrupa,
            FileSystemRights.FullControl, AccessControlType.Allow));
        }
        File.SetAccessControl(plik, zabezpieczeniaPliku);

    }

    /// <summary>
    /// Same as SetFileAttributes, but applied to a directory. The new rules are not set to inherit,
    /// so existing children keep their own rights.
    /// </summary>
    internal static void SetDirectoryAttributes(string directory)
    {

        if (!(Directory.Exists(directory)))
        {
            return;
        }
        Version wersja = Environment.OSVersion.Version;
        if (wersja.Major < 6) //windows xp
        {
            return;
        }
        DirectorySecurity zabezpieczeniaFolderu = Directory.GetAccessControl(directory);
        AuthorizationRuleCollection zasady =
                zabezpieczeniaFolderu.GetAccessRules(false, true,
                                            typeof(System.Security.Principal.NTAccount));
        string uzytkownicyGrupa;
        foreach (AuthorizationRule regula in zasady)
        {                
            uzytkownicyGrupa = regula.IdentityReference.Value.ToString();
            zabezpieczeniaFolderu.AddAccessRule(new FileSystemAccessRule(uzytkownicyGrupa,
            FileSystemRights.FullControl, AccessControlType.Allow));
        }
        Directory.SetAccessControl(directory, zabezpieczeniaFolderu);

    }

    #region Publiczne foldery i pliki

    /// <summary>
    /// Zwraca ścieżkę do publicznego folderu z programem. Należy utworzyc własny folder np. ApplicationDataAndAccesInSystem.CreatePublicDirectory("telbetor"). Tworzenie w pch_tron nie jest dozwolone.
    /// </summary>
    static internal string CurrentPublicDataDirectory
    {
        get
        {
            // Goes one level up from CommonAppDataPath and adds a trailing backslash, so callers
            // can append names directly.
            string pch_tron = Path.GetFullPath(Application.CommonAppDataPath + @"\\..\\");
            if (!pch_tron.EndsWith(@"\"))
            {
                pch_tron += @"\";
            }
            return pch_tron;
        }
    }        
            
    /// <summary>
    /// Tworzy publiczny folder dla programu np. "telbetor" we wspólnym folderze danych aplikacji. Dostepny od razu wszystkim uzytkownikom komputera.
    /// </summary>
    /// <param name="DirectoryName">np. "telbetor"</param>
    /// <returns>Zwraca utworzony katalog lub katalog, jesli istnieje od razu.</returns>
    static internal string CreatePublicDirectory(string DirectoryName)
    {

        string directory = null;
        // Returns the same path whether the folder was just created or already existed. No access
        // rights are changed here.
        if (!Directory.Exists(CurrentPublicDataDirectory + DirectoryName))
        {
            Directory.CreateDirectory(CurrentPublicDataDirectory + DirectoryName);
            directory = CurrentPublicDataDirectory + DirectoryName;
        }
        else
        {
            directory = CurrentPublicDataDirectory + DirectoryName;
        }

        return directory;
    }

    /// <summary>
    /// Rekurencyjne kopiowanie wszystkich plików i folderów źródłowego folderu do podfolderów i plików docelowego.
    /// </summary>
    /// <param name="sourceFolder">np. "C:\Documents and settings\test"</param>
    /// <param name="destFolder">np. "C:\Documents and settings\test"</param>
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
    /// Tworzy plik w publicznym katalogu kopiując go z folderu programu. Nie nadpisuje, jeśli plik już istnieje.
    /// </summary>
    /// <param name="sourceFile">np. "Application.StartupPath + @"\bazy\Help.xml"</param>
    /// <param name="destinationFile">np. @"ralvavia\Lang\Help.xml""</param>
    /// <returns>Zwraca Publiczny folder, gdzie utworzono plik</returns>
    static internal string CreatePublicDataFile(string sourceFile, string destinationFile)
    {
        string pch_tron = CurrentPublicDataDirectory;
        // Nothing is copied when the target already exists or the source is missing. The public
        // root is returned either way.
        if (!File.Exists(pch_tron + destinationFile))
        {
            if (File.Exists(sourceFile))
            {
                if (!Directory.Exists(Path.GetDirectoryName(pch_tron + destinationFile)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(pch_tron + destinationFile));
                    // SetFileAttributes returns at once for a directory path, because File.Exists
                    // is false for it, so the new folder keeps its default rights.
                    ApplicationDataAndAccesInSystem.SetFileAttributes(Path.GetDirectoryName(pch_tron + destinationFile));
                }
                File.Copy(sourceFile, pch_tron + destinationFile);
                ApplicationDataAndAccesInSystem.SetFileAttributes(pch_tron + destinationFile);
            }
        }
        return pch_tron;
    }
    #endregion

    #region Prywatne foldery i pliki

    /// <summary>
    /// Zwraca ścieżkę do prywatnego folderu z programem użytkownika.
    /// </summary>
    static internal string CurrentUserDataDirectory
    {
        // Goes one level up from LocalUserAppDataPath and ends with a backslash, like the public
        // path.
        get
        {
            string pch_tron = Path.GetFullPath(Application.LocalUserAppDataPath + @"\\..\\");
            if (!pch_tron.EndsWith(@"\"))
            {
                pch_tron += @"\";
            }
            return pch_tron;
        }
    }

    /// <summary>
    /// Tworzy plik w katalogu użytkownika kopiując go z folderu programu. Nie nadpisuje, jeśli plik już istnieje.
    /// </summary>
    /// <param name="sourceFile">np. "Application.StartupPath + @"\bazy\Help.xml"</param>
    /// <param name="destinationFile">np. @"ralvavia\Lang\Help.xml""</param>
    /// <returns>Zwraca folder programu bieżącego użytkownika.</returns>
    static internal string CreateCurrentUserDataFile(string sourceFile, string destinationFile)
    {
        string pch_tron = CurrentUserDataDirectory;
        // Unlike the public variant, no subfolder is created here. destinationFile must point into
        // a folder that already exists.
        if (!File.Exists(pch_tron + destinationFile))
        {
            if (File.Exists(sourceFile))
            {
                File.Copy(sourceFile, pch_tron + destinationFile);
                ApplicationDataAndAccesInSystem.SetFileAttributes(pch_tron + destinationFile);
            }
        }
        return pch_tron;
    }
    #endregion


    /// <summary>
    /// Rejects an empty path and any path under Program Files or the system folder. The prefix test
    /// is plain and case-sensitive.
    /// </summary>
    static internal bool CanUseThisDirectoryToSaveUserProjectFile(string userDirectory)
    {
        if (String.IsNullOrEmpty(userDirectory))
            return false;

        string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        if (userDirectory.StartsWith(path))
            return false;
        path = Environment.GetFolderPath(Environment.SpecialFolder.System);

        if (userDirectory.StartsWith(path))
            return false;
        return true;
    }
}
