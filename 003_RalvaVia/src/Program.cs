/*
 * Starts the Windows Forms application. It trims the log, loads the language strings from
 * Data\Lang.xml next to the executable, and opens the main window. When the first command-line
 * argument is an existing file, that path is passed to the window. Any exception from startup or
 * the message loop is logged and shown.
 */
using System;
using System.Windows.Forms;
using RalvaVia;

static class Program
{
    /// <summary>
    /// Static so that other code, including the print generators, can read captions through
    /// Program.Lang.
    /// </summary>
    public static Lang Lang;
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        try
        {
            Logger.CleanupLog(5);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Program.ProgramPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            Program.Lang = new Lang(Program.ProgramPath + "\\Data\\Lang.xml");
            if (args.Length > 0 && System.IO.File.Exists(args[0]))
            {
                mainWindow = new MainWindow(args[0]);
            }
            else
            {
                mainWindow = new MainWindow();
            }
            Application.Run(mainWindow);
        }
        catch (Exception e)
        {
            Logger.LogAndDisplayError(e);
        }
    }
    static MainWindow mainWindow;
    public static string ProgramPath;
    
}
