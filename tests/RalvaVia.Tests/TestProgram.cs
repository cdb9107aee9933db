using System;
using System.IO;
using System.Reflection;
using RalvaVia.DB;

namespace RalvaVia.Tests
{
    /// <summary>
    /// Sets up what Program.Main sets up (the program folder and its texts) and gives each test
    /// fresh copies of the program's data.
    /// </summary>
    internal static class TestProgram
    {
        internal static readonly string Folder = Path.GetDirectoryName(typeof(TestProgram).Assembly.Location);

        internal static void Start()
        {
            if (Program.Lang != null)
                return;
            Program.ProgramPath = Folder;
            FieldInfo lang = typeof(Program).GetField("Lang");
            lang.SetValue(null, Activator.CreateInstance(lang.FieldType, Folder + "\\Data\\Lang.xml"));
        }

        /// <summary>
        /// The price list and the catalogue as shipped, in the shared data folder.
        /// </summary>
        internal static void FreshData()
        {
            Start();
            foreach (string file in new string[] { "cennik.db", "katalog.db" })
            {
                File.Delete(DbConnection.PlikDanych(file).Replace('\\', '/'));
                DbConnection.PlikDanych(file);
            }
            // A new user's settings: none saved yet (Mono keeps them in a folder named after the exe).
            string exe = Path.GetFileName(Assembly.GetEntryAssembly().Location) + "_*";
            foreach (string company in Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)))
                foreach (string folder in Directory.GetDirectories(company, exe))
                    File.Delete(Path.Combine(folder, "user.config"));
            RalvaVia.Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// A copy of the empty estimate that ships with the program.
        /// </summary>
        internal static string NewEstimateFile()
        {
            Start();
            string file = Pe5Protocol.TempPath(Guid.NewGuid().ToString("N") + ".kos");
            File.Copy(Path.Combine(Folder, "Data", "pusty.kos"), file);
            return file;
        }
    }
}
