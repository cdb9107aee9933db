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
            // Mono resets only the settings already read, so they are read first.
            RalvaVia.Properties.Settings.Default.Slowniki.ToString();
            RalvaVia.Properties.Settings.Default.Reset();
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
