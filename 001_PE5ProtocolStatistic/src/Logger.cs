/*
 * Appends timestamped text lines to program.log. The file lives in the folder given to
 * CHANGELOGPATH or, by default, in the parent of the common application data folder. Every write
 * opens the file in append mode, writes, closes it and then widens its access rights through
 * SetFileAttributes. A failure while writing is caught and shown in a message box. The display
 * methods log first and then show a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

internal static class Logger
{
    private static string logFilename = "program.log";
	public static bool silentMode = false; 

    private static string _path;
    /// <summary>
    /// The path is used as given and the file name is appended without a separator, so the path
    /// must end with a backslash. An empty or null value restores the default folder.
    /// </summary>
    public static void CHANGELOGPATH(string path)
    {
        _path = path;
    }

    private static string pathToErrorCatalog
    {
        get
        {
			if (!string.IsNullOrEmpty(_path))
				return _path;
			else
				return Path.GetFullPath(Application.CommonAppDataPath + @"\..\");
        }
    }
    private static string pathToErrorLog
    {
        get
        {
            return pathToErrorCatalog + logFilename;
        }
    }
    public static string PathToLogFile
    {
        get
        {
            return pathToErrorCatalog;
        }
    }

    public static void BreakInDebugMode()
    {
    }

    /// <summary>
    /// Unlike WriteError(Exception), this writes the stack trace as an INFO line, and only when
    /// there is one.
    /// </summary>
    public static void LogError(System.Exception e)
    {
        WriteError(e.Message);
        if (e.StackTrace != null)
            LogInfo(e.StackTrace.ToString());
    }
    public static void LogError(string errorText)
    {
        WriteError(errorText);
    }

    public static void LogAndDisplayError(Exception ex)
    {
        WriteError(ex);
        MessageBox.Show(ex.Message);
    }
	
	public static void LogAndDisplayExErrorMessage(Exception ex)
    {
        WriteError(ex);
        MessageBox.Show(ex.Message);
    }	

    public static void LogAndDisplayError(string ErrorMessageName,Exception ex)
    {
        WriteError(ex);
		MessageBox.Show(ErrorMessageName+"\n" + ex.Message);
    }

    public static void ShowErrorWindow(string ErrorMessageName)
    {
		if(string.IsNullOrEmpty(ErrorMessageName))
			ErrorMessageName="Error";
		  MessageBox.Show(ErrorMessageName);
    }
    /// <summary>
    /// Empties the log when it exceeds the limit; for example, 5 gives 5 × 1024 × 1024 = 5,242,880
    /// bytes. The product is an int, so the limit must stay below 2048 megabytes.
    /// </summary>
    public static void CleanupLog(int maxSizeInMegabytes)
    {
        try
        {
            if (File.Exists(pathToErrorLog))
            {
                FileInfo fileInfo = new FileInfo(pathToErrorLog);
                if (fileInfo.Length > (maxSizeInMegabytes * 1024 * 1024))
                {
                    TextWriter tw = new StreamWriter(pathToErrorLog, false);
                    tw.Close();
                }
            }
        }
        catch (Exception ex)
        {
            WriteError(ex);
        }
    }

    internal static void StartLogSession(string ProgramName, string ProgramVersion)
    {
        WriteLog("\n\n\n=============================================================");
        WriteLog("Application: " + ProgramName);
        WriteLog("Version: " + ProgramVersion);
    }

    internal static void LogInfo(string MessageText)
    {
        WriteLog("INFO: " + MessageText);
    }

    public static void WriteError(System.Exception ex)
    {
        WriteLog("ERROR: " + ex.Message);
        WriteLog("\r\nDetails: " + ex.StackTrace);
    }

    public static void WriteError(string text)
    {
        WriteLog("ERROR: " + text);
    }

    private static void WriteLog(string text)
    {
        if (pathToErrorLog != null)
        {
            try
            {
                TextWriter tw = new StreamWriter(pathToErrorLog,true);
                tw.WriteLine(DateTime.Now.ToString() + ": " + text);
                tw.Close();
                ApplicationDataAndAccesInSystem.SetFileAttributes(pathToErrorLog);
            }
            catch (Exception ex)
            {
                // Each failed line shows its own box, so WriteError(Exception) can show two.
                MessageBox.Show(ex.Message+"\r\n" + ex.StackTrace);
            }
        }
    }

    /// <summary>
    /// Writes data as raw bytes in the system default encoding, with no timestamp, between an INFO
    /// line holding the prefix and an INFO end marker. The stream opens without truncation and the
    /// writer seeks to the end, so the bytes are appended just as WriteLog appends.
    /// </summary>
    public static void LogBinaryData(string prefix, string data)
    {
        FileStream destinationStream = null;
        LogInfo(prefix);
        if (pathToErrorLog != null)
        {
            try
            {
                destinationStream = new FileStream(pathToErrorLog, FileMode.OpenOrCreate, FileAccess.Write);
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(destinationStream);
                writer.Seek(0, SeekOrigin.End);
                writer.Write(Encoding.Default.GetBytes(data + Environment.NewLine));
                writer.Close();
                destinationStream.Close();
                destinationStream.Dispose();
                ApplicationDataAndAccesInSystem.SetFileAttributes(pathToErrorLog);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+"\r\n" + ex.StackTrace);
                if (destinationStream != null)
                {
                    destinationStream.Dispose();
                }
            }
        }

        LogInfo("End of binary data");
    }

}
