using System;
using System.Data.SQLite;
using System.IO;

namespace RalvaVia.Tests
{
    /// <summary>
    /// Writes a small PE5 protocol file: an SQLite database with the password of classProtokol's
    /// connection string, a title setting per table and the measurement tables it is given.
    /// </summary>
    internal static class Pe5Protocol
    {
        internal static string Write(string path, params string[] sql)
        {
            if (File.Exists(path))
                File.Delete(path);
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + path + ";Version=3;Password=YOUR_DATABASE_PASSWORD;"))
            {
                c.Open();
                SQLiteCommand cmd = c.CreateCommand();
                cmd.CommandText = "CREATE TABLE SettingShortString(SET_Key TEXT, SET_Value TEXT);" + string.Join(";", sql);
                cmd.ExecuteNonQuery();
            }
            return path;
        }

        /// <summary>
        /// A table with a title setting and the given rows (row type, name, further columns).
        /// </summary>
        internal static string Table(string name, string title, string columns, params string[] rows)
        {
            string sql = "INSERT INTO SettingShortString VALUES('TableAndElements." + name + ".Title','" + title + "');"
                + "CREATE TABLE " + name + "(TAB_RowTyp INTEGER, TAB_Name TEXT" + columns + ");";
            foreach (string row in rows)
                sql += "INSERT INTO " + name + " VALUES(" + row + ");";
            return sql;
        }

        internal static string TempPath(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "RalvaVia.Tests");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }
    }
}
