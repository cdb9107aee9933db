/*
 * Opens one SQLite protocol file through a shared connection and builds a statistics table from
 * it. GenerateProtocolStatistic takes the table types from GetOnlyTable and checks each one with
 * TableExist. For each table found, GetStatystykiForFaktura dispatches to a counter that runs
 * COUNT(*) queries and appends a title row plus count rows. Open must succeed before any query,
 * because every helper attaches the _Connection field to its command. Titles and typed settings
 * come from the SettingShortString table. Most helpers log failures through Logger and return
 * false, null or a default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

using System.Windows.Forms;

namespace SelraFen.Protocol
{
    /// <summary>
    /// Instacja obsługi protolu
    /// </summary>
    class classProtokol
    {
        /// <summary>
        /// Dodaje dane do podanej tablicy
        /// </summary>
        /// <param name="typ">Typ danych tabeli</param>
        /// <param name="tabela">Tabela z danymi.Null spowoduje zwrócenie danych ze statystyki</param>
        internal void GetStatystykiForFaktura(TableAndElements typ, DataTable tabela)
        {
            // TableR07, TableR08, TableR20 and TableR21 get two sub-counts each, on their RL
            // columns. Every other type, including TableH, goes to the single-count base routine.
            switch (typ)
            {
                case TableAndElements.TableR07:
                    ProtocolTableR07_FillStatisticForFactura(typ, tabela);
                    break;
                case TableAndElements.TableR08:
                    ProtocolTableR08_FillStatisticForFactura(TableAndElements.TableR08, tabela);
                    break;
                case TableAndElements.TableR20:
                     ProtocolTableR20_FillStatisticForFactura(TableAndElements.TableR20, tabela);
                    break;
                case TableAndElements.TableR21:
                    ProtocolTableR21_FillStatisticForFactura(TableAndElements.TableR21, tabela);
                    break;

                default:
                    ProtocolTableBase_FillStatisticForFactura(typ, tabela);
                    break;
            }
        }


        
        /// <summary>
        /// Holds the column names that the statistic queries use. Most types keep the defaults. The
        /// constructor swaps some of them for TableH, whose title and symbol live in differently
        /// named columns.
        /// </summary>
        internal class SpecificColumnNameClass
        {
            /// <summary>
            /// These defaults apply to every table type unless the constructor overrides them.
            /// </summary>
            protected string columnNameTABk_1_ID = "TABk_1_ID";
            protected string columnRowInfo = "TAB_ImportFrom";
            protected string columnNameTAB_Index = "TAB_Index";
            protected string columnNameRowTyp = "TAB_RowTyp";
            protected string columnTitleText = "TAB_Name";
            protected string columnSymbol = "TAB_Symbol";
            protected string columnOcena = "TAB_Evaluate"; //'Ocena  (czy OK)
            protected String columnUwagi = "TAB_Warnings"; //'Uwagi
            protected String columnNo = "TAB_1"; //'Lp. // Wartość
            protected string columnTreeID = "TAB_TreID";

            


            public SpecificColumnNameClass(TableAndElements typ)
            {
                // Only TableH changes anything here. It reads its title from TAB_2 and its symbol
                // from TAB_1a, and it has no evaluation column.
                switch (typ)
                {
                    case TableAndElements.TableH:
                        this.columnTitleText = "TAB_2";
                        // ColumnOcena then returns null for TableH, so any caller that builds SQL
                        // from it has to handle the missing column.
                        this.columnOcena = null;
                        this.columnSymbol = "TAB_1a";

                        break;

                }
                
            }

            internal string ColumnNameTABk_1_ID { get { return this.columnNameTABk_1_ID; } }

            internal string ColumnRowInfo { get { return this.columnRowInfo; } }

            internal string ColumnNameTAB_Index {get{return this.columnNameTAB_Index;}}

            internal string ColumnNameRowTyp { get { return this.columnNameRowTyp; } }

            /// <summary>
            /// This property and ColumnSymbol are virtual, so a derived class can supply other
            /// column names for the title and symbol.
            /// </summary>
            internal virtual string ColumnTitleText { get { return this.columnTitleText; } }

            internal virtual string ColumnSymbol { get { return this.columnSymbol; } }

            internal string ColumnOcena { get { return this.columnOcena; } }

            internal string ColumnUwagi { get { return this.columnUwagi; } }

            internal string ColumnNo { get { return this.columnNo; } }

            internal string ColumnTreeID { get { return this.columnTreeID; } }
        }



        /// <summary>
        /// Uchwyt do połączenia bazy DB
        /// </summary>
        public SQLiteConnection Connection { get { return this._Connection; } }
        /// <summary>
        /// Uchwyt do połączenia bazy DB
        /// </summary>
        private SQLiteConnection _Connection = null;


        /// <summary>
        /// Plik protoklu
        /// </summary>
        internal string FileName { get { return this.plik; } }
        /// <summary>
        /// Plik protoklu
        /// </summary>
        private string plik = null;



        /// <summary>
        /// Only stores the path. Nothing touches the database until Open creates the connection.
        /// </summary>
        internal classProtokol(string _plik)
        {
            this.plik = _plik;
        }


        /// <summary>
        /// Uwtórz stringa dla połączenia z bazą DB
        /// </summary>
        /// <param name="plik">Ścieżka do pliku dla połączenia do tej</param>
        /// <returns></returns>
        string generateConnectionString(string plik)
        {
            return @"Data Source=" + plik + @";Version=3;PRAGMA count_changes=OFF;PRAGMA temp_store=MEMORY;PRAGMA encoding = ""UTF-8"";Password=YOUR_DATABASE_PASSWORD;PRAGMA locking_mode = EXCLUSIVE;UseUTF8Encoding=True;";
        }

        /// <summary>
        /// Opens a fresh connection on the stored path and assigns it to _Connection. On any
        /// exception, _Connection becomes null and false is returned, so later queries on this
        /// instance fail inside their own try blocks and get logged.
        /// </summary>
        public Boolean Open(bool openCopyIfExist,bool asNew,bool fastOpen)
        {
            Boolean odp = false;
            try
            {
               

                _Connection = new SQLiteConnection(generateConnectionString(this.plik));
                _Connection.Open();
                
                odp = true;
            }
            catch (Exception e)
            {
                _Connection = null;
                Logger.WriteError("Open: " + e.Message);
                odp = false;
            }
            return odp;
        }

        public void Close(bool saveChange)
        {
            // Acts only while the connection exists and is Open. A connection in any other state
            // is kept in the field. After a successful close, Connection returns null until Open
            // is called again.
            if (_Connection != null)
            {
                if (_Connection.State == ConnectionState.Open)
                {
                    _Connection.Close();
                    _Connection.Dispose();
                    _Connection = null;
                    GC.Collect();
                }
            }
        }

        

        /// <summary>
        /// Rebuilds the database file with VACUUM on the current connection. It has no try/catch,
        /// so a VACUUM failure, or a missing connection, propagates to the caller.
        /// </summary>
        internal void Defragmentacja()
        {
            GC.Collect();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "VACUUM;";
            cmd.Connection = this._Connection;
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            // Blocks the calling thread for 500 ms, then lets WinForms process pending messages.
            System.Threading.Thread.Sleep(500);
            Application.DoEvents();
        }

        /// <summary>
        /// Wykonuje polecenie
        /// </summary>
        /// <param name="cmd">Polecenie</param>
        /// <returns></returns>
        internal Boolean WykonajPolecenie(SQLiteCommand cmd, string transactionLabel, out Object odp)
        {
            // Returns true and puts the first column of the first row into odp. Per ADO.NET, odp
            // is null when there are no rows. On an exception it logs the SQL text, sets odp to
            // null and returns false.
            try
            {
                cmd.Connection = this._Connection;
                odp = cmd.ExecuteScalar();
                return true;
            }
            catch (Exception e)
            {
                Logger.WriteError("WykonajPolecenie-sql=" + cmd.CommandText + " :" + e.Message);
                odp = null;
                return false;
            }
        }

        /// <summary>
        /// Wykonuje polecenie
        /// </summary>
        /// <param name="cmd">Polecenie</param>
        /// <returns></returns>
        internal bool WykonajPolecenie(SQLiteCommand cmd,string transactionLabel)
        {
            // Runs the same path but throws away the scalar, so only success or failure reaches
            // the caller.
            Object obd = null;
            return this.WykonajPolecenie(cmd, transactionLabel, out obd);
        }

        internal object ExecuteScalar(SQLiteCommand cmd)
        {
            return this.ExecuteScalar(cmd, false);
        }
        /// <summary>
        /// A failed query and a query with no rows both return null, so callers cannot tell them
        /// apart. runAsTry only decides whether the failure is logged.
        /// </summary>
        internal object ExecuteScalar(SQLiteCommand cmd, Boolean runAsTry)
        {
            try
            {
                cmd.Connection = this._Connection;
                return cmd.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (!runAsTry)
                    Logger.WriteError("WykonajPolecenie-sql=" + cmd.CommandText + " :" + e.Message);
                return null;
            }
        }

        internal bool ExecuteNonQuery(SQLiteCommand cmd)
        {
            // Returns true on success no matter how many rows were affected. Unlike Execute, it
            // leaves the command for the caller to dispose.
            try
            {
                cmd.Connection = this._Connection;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Logger.WriteError("ExecuteNonQuery=" + cmd.CommandText + " :" + e.Message);
                return false;
            }
        }

        internal Boolean Execute(SQLiteCommand cmd)
        {
            return this.Execute(cmd, null, null);
        }

        internal Boolean Execute(SQLiteCommand cmd, String undoText)
        {
            return this.Execute(cmd, null, undoText);
        }

        internal Boolean Execute(SQLiteCommand cmd, DataTable tabela)
        {
            return this.Execute(cmd, tabela, null);
        }

        /// <summary>
        /// With a null table, the command runs as a non-query. Otherwise a data adapter fills the
        /// given table, adding rows and any columns it lacks. On success the command is disposed
        /// here, so callers must not reuse it afterwards. On failure it is logged and left
        /// undisposed.
        /// </summary>
        internal Boolean Execute(SQLiteCommand cmd, DataTable tabela, String undoText)
        {
            try
            {
                SQLiteDataAdapter adap = null;
                cmd.Connection = this._Connection;
                if (tabela == null)
                {
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    adap = new SQLiteDataAdapter(cmd);
                    adap.Fill(tabela);
                }

                if (adap != null)
                {
                    adap.Dispose();
                    adap = null;
                }
                cmd.Dispose();
                cmd = null;
                return true;
            }
            catch (Exception e)
            {
                Logger.WriteError("WykonajPolecenie-sql=" + cmd.CommandText + " :" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must close it. The method returns null on
        /// failure.
        /// </summary>
        internal SQLiteDataReader ExecuteDataReader(SQLiteCommand cmd)
        {
            try
            {
                cmd.Connection = this._Connection;
                SQLiteDataReader r = cmd.ExecuteReader();
                return r;
            }
            catch (Exception e)
            {
                Logger.WriteError("WykonajPolecenie-sql=" + cmd.CommandText + " :" + e.Message);
                return null;
            }
        }


        #region ProtokolStatistic
        // Tabela SettingShortString // _Setting
        public string SettingShortStringGet(string key, string defaultValue)
        {
            // The key goes in as a parameter, so it is never spliced into the SQL. A null or empty
            // key returns defaultValue without running a query. So does a missing row, because
            // ExecuteScalar gives null.
            string odp = defaultValue;
            try
            {
                if (!String.IsNullOrEmpty(key))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.Connection = this._Connection;
                    cmd.CommandText = @"SELECT `SET_Value` FROM `SettingShortString` WHERE `SET_Key`=@SET_Key";
                    cmd.Parameters.Add("@SET_Key", DbType.String, 255);
                    cmd.Parameters["@SET_Key"].Value = key;
                    Object valueObj = cmd.ExecuteScalar();
                    cmd.Dispose();
                    // A stored NULL arrives as DBNull, whose ToString() is an empty string. That
                    // empty string comes back instead of defaultValue.
                    if (valueObj != null)
                    {
                        odp = valueObj.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteError("GetSettingShortString(Key:[" + key + "]):" + e.Message);
                odp = defaultValue;
            }
            return odp;

        }


        public int SettingShortStringGet(string key, int defaultValue)
        {
            // Passes null as the fallback so that a missing key can be told apart from a stored
            // value. Examples: stored "12" gives 12; "abc", or an empty string from a NULL value,
            // fails TryParse and gives defaultValue.
            String odp = this.SettingShortStringGet(key, null);
            if (odp == null)
            {
                return defaultValue;
            }
            int value = 0;
            if (!int.TryParse(odp, out value))
            {
                value = defaultValue;
            }
            return value;
        }
        public Boolean SettingShortStringGet(string key, Boolean defaultValue)
        {
            // Boolean.TryParse accepts "True" or "false" in any letter case, but not "1" or "0".
            // Those fall back to defaultValue.
            String odp = this.SettingShortStringGet(key, null);
            if (odp == null)
            {
                return defaultValue;
            }

            Boolean value = false;
            if (!Boolean.TryParse(odp, out value))
            {
                value = defaultValue;
            }
            return value;
        }

        public double SettingShortStringGet(string key, double defaultValue)
        {
            // double.TryParse follows the current culture. A stored decimal separator that does
            // not match that culture fails to parse and yields defaultValue.
            String odp = this.SettingShortStringGet(key, null);
            if (odp == null)
            {
                return defaultValue;
            }
            double value = 0;
            if (!double.TryParse(odp, out value))
            {
                value = defaultValue;
            }
            return value;
        }
        
        /// <summary>
        /// Sprawdza czy wartośc z kluczem jakkolwiek testowanym istnieje .
        /// </summary>
        /// <param name="key">SET_Key podstawowa frawda</param>
        /// <param name="like">SET_Key w poleceniu </param>
        /// <returns></returns>
        public Boolean SettingShortStringExistKey(string key, Boolean like)
        {

            // With like = true, the key is a LIKE pattern, so % and _ act as wildcards. Otherwise
            // the match is exact. The method returns true as soon as the count is above zero. An
            // empty key, a zero count or an error gives false.
            Boolean odp = false;
            try
            {
                if (!String.IsNullOrEmpty(key))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.Connection = this._Connection;
                    cmd.CommandText = @"SELECT COUNT(*) FROM `SettingShortString`  WHERE ";
                    if (like)
                    {
                        cmd.CommandText += "`SET_Key` LIKE @SET_Key";
                    }
                    else
                    {
                        cmd.CommandText += "`SET_Key`=@SET_Key";
                    }
                    cmd.Parameters.Add("@SET_Key", DbType.String, 255);
                    cmd.Parameters["@SET_Key"].Value = key;

                    Object valueObj = cmd.ExecuteScalar();
                    cmd.Dispose();

                    if (valueObj != null)
                    {
                        int count = 0;
                        if (int.TryParse(valueObj.ToString(), out count))
                        {
                            if (count > 0)
                                return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteError(@"ExistKeySettingShort(key:[" + key + @"],like:" + like.ToString() + @"): " + e.Message);
                odp = false;
            }
            return odp;

        }

        /// <summary>
        /// Returns every matching setting. Each dictionary key is the stored key with the pattern
        /// text removed. Example: with key "Cfg.%" and like = true, the stored key "Cfg.Color"
        /// becomes "Color".
        /// </summary>
        public Dictionary<string, string> LoadToDictionaryWithKeySettingShort(string key, bool like)
        {
            SQLiteCommand cmd = null;
            SQLiteDataReader rdr = null;
            Dictionary<string, string> odp = new Dictionary<string, string>();
            try
            {
                if (!String.IsNullOrEmpty(key))
                {
                    cmd = new SQLiteCommand();
                    cmd.Connection = this._Connection;
                    cmd.CommandText = @"SELECT `SET_Key`,`SET_Value` FROM `SettingShortString`  WHERE ";
                    if (like)
                    {
                        cmd.CommandText += "`SET_Key` LIKE @SET_Key";
                    }
                    else
                    {
                        cmd.CommandText += "`SET_Key`=@SET_Key";
                    }
                    cmd.Parameters.Add("@SET_Key", DbType.String, 255);
                    cmd.Parameters["@SET_Key"].Value = key;
                    rdr = cmd.ExecuteReader();
                    // Strips the wildcard so that the rest of the pattern can be cut out of each
                    // returned key. String.Replace with a null new value deletes every occurrence.
                    key = key.Replace("%", null);
                    while (rdr.Read())
                    {
                        // Replace removes the pattern text wherever it appears, not only at the
                        // start. If two stored keys reduce to the same text, Add throws. The catch
                        // below logs that, and the caller gets the entries read so far. A NULL key
                        // or value makes GetString throw in the same way.
                        odp.Add(rdr.GetString(0).Replace(key, null), rdr.GetString(1));
                    }

                }
            }
            catch (Exception e)
            {
                Logger.WriteError("ExistKeySettingShort(key:[" + key + "],like:" + like.ToString() + "): " + e.Message);

            }
            // Runs after the try, whether it succeeded or not, so the reader and the command are
            // always released.
            if (rdr != null)
            {
                rdr.Close();
                rdr.Dispose();
                rdr = null;
            }

            if (cmd != null)
            {
                cmd.Dispose();
                cmd = null;
            }
            return odp;
        }
        
        
        




        internal DataTable GenerateProtocolStatistic()
        {
            // Columns added by name default to the string type, so the numeric counts and the
            // "x.1" or "x.2" codes are all stored as text. Because the table already has columns,
            // the fill routines skip adding their own TAB_2 column.
            DataTable tab = new DataTable();
            tab.Columns.Add("TAB_RowTyp");
            tab.Columns.Add("TAB_TableTyp");
            tab.Columns.Add("TAB_InfoTyp");
            tab.Columns.Add("TAB_Name");
            tab.Columns.Add("TAB_1");

            // Rows are appended in enum order. A title row is followed by its count rows, and
            // types with no database table add nothing.
            foreach (TableAndElements el in GetOnlyTable())
            {
                if (TableExist(el.ToString())) GetStatystykiForFaktura(el, tab);
            }
            return tab;
        }

        /// <summary>
        /// wyświetlanie tytułu dla zaznaczonego protokółu
        /// </summary>
        /// <param name="element">wybrany element</param>
        /// <returns>Tytuł dla wybranego elementu</returns>
        internal string TableAndObjectElements_Title(TableAndElements element)
        {
            
        
            // For TableH the key is "TableAndElements.TableH.Title". A missing setting leaves the
            // title null.
            string key = "TableAndElements." + Enum.GetName(typeof(TableAndElements), element) + ".Title";
            string title = this.SettingShortStringGet(key,null);
            return title;
          

        }

        /// <summary>
        /// sqlite_master holds indexes, views and triggers as well as tables, so any schema object
        /// with this exact name counts. A failed query returns null, which is treated as "does not
        /// exist".
        /// </summary>
        internal bool TableExist(string tableName)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE name=@name";
            cmd.Parameters.Add("@name", DbType.String, 255);
            cmd.Parameters["@name"].Value = tableName;
            Object obj = this.ExecuteScalar(cmd);
            cmd.Dispose();
            
            if (obj == null) return false;
            else  if (obj.ToString() == "0") return false; else return true;

        }
        #endregion ProtokolStatistic
        
        internal void ProtocolTableBase_FillStatisticForFactura(TableAndElements typ, DataTable tabela)
        {
            // Picks the title column for this type: TAB_Name by default, TAB_2 for TableH.
            SpecificColumnNameClass scol = new SpecificColumnNameClass(typ);
           
            SQLiteCommand cmd = new SQLiteCommand();
            // Counts data rows whose title column is neither empty nor NULL. The table name is the
            // enum name. The row-type filter compares with rowType.DataRow, which is written into
            // the SQL as 1.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "` WHERE `" + scol.ColumnNameRowTyp + "` = " + ((int)rowType.DataRow).ToString() + " AND (`" + scol.ColumnTitleText + "`<>''  AND `" + scol.ColumnTitleText + "` IS NOT NULL)";
            object obj = this.ExecuteScalar(cmd);
            cmd.Dispose();
            // SQLite returns COUNT(*) as Int64. Any other result, such as null after a failed
            // query, adds nothing. A count of zero adds nothing either.
            if (obj is Int64)
            {
                if (((long)obj) <= 0) return;

                if (tabela == null) tabela = new DataTable();
                // This only runs when the table has no columns at all. The table built by
                // GenerateProtocolStatistic already has them.
                if (tabela.Columns.Count == 0)
                {
                    tabela.Columns.Add("TAB_RowTyp");
                    tabela.Columns.Add("TAB_TableTyp");
                    tabela.Columns.Add("TAB_Name");
                    tabela.Columns.Add("TAB_1");
                    tabela.Columns.Add("TAB_2");
                }
                // Example: 3 matching rows in TableR01 add a title row (2, 0, title) and then a
                // data row (1, 0, "", 3).
                DataRow row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.TitleRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = TableAndObjectElements_Title(typ);
                tabela.Rows.Add(row);
                row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.DataRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = "";
                row["TAB_1"] = obj;
                tabela.Rows.Add(row);
            }
        }


        /// <summary>
        /// Zliczanie ilości wykonanych RL1L2, RL2L3,RL3L1 
        /// </summary>
        /// <param name="typ">Typ danych tabeli</param>
        /// <param name="tabela">Tabela z danymi</param>
        internal void ProtocolTableR07_FillStatisticForFactura(TableAndElements typ, DataTable tabela)
        {

            SQLiteCommand cmd = new SQLiteCommand();
           // First count: named data rows in which RL1L2, RL2L3 and RL3L1 are not all filled, and
           // at least one of the TAB_RL1PEN to TAB_RL3PEN columns is filled.
           cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "` WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL)AND  NOT((`TAB_RL1L2`<>'' AND `TAB_RL1L2`IS NOT NULL) AND (`TAB_RL2L3`<>'' AND `TAB_RL2L3`IS NOT NULL) AND (`TAB_RL3L1`<>'' AND `TAB_RL3L1`IS NOT NULL)) AND ((`TAB_RL1PEN`<>'' AND `TAB_RL1PEN`IS NOT NULL) OR (`TAB_RL2PEN`<>'' AND `TAB_RL2PEN`IS NOT NULL) OR (`TAB_RL3PEN`<>'' AND `TAB_RL3PEN`IS NOT NULL) )";
            object obj = this.ExecuteScalar(cmd);

            // Second count: named data rows with at least one of RL1L2, RL2L3 or RL3L1 filled. One
            // row can be counted by both queries.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "`  WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL) AND ((`TAB_RL1L2` <> '' AND `TAB_RL1L2`IS NOT NULL) OR (`TAB_RL2L3` <> '' AND `TAB_RL2L3`IS NOT NULL) OR (`TAB_RL3L1` IS NOT NULL AND `TAB_RL3L1` <> ''))";
            object obj2 = this.ExecuteScalar(cmd);
            cmd.Dispose();
            
            if ((obj is Int64) || (obj2 is Int64))
            {
                // Returns early only when both results are Int64 and both are zero or less.
                // Example: obj = 0 and obj2 = 5 add a title row, a "x.1" row with 0 and a "x.2"
                // row with 5. obj = null and obj2 = 0 add a title row and one "x.2" row with 0.
                if (obj is Int64)
                    if (((long)obj) <= 0) if (obj2 is Int64)
                            if (((long)obj2) <= 0) return;

                if (tabela == null) tabela = new DataTable();
                if (tabela.Columns.Count == 0)
                {
                    tabela.Columns.Add("TAB_RowTyp");
                    tabela.Columns.Add("TAB_TableTyp");
                    tabela.Columns.Add("TAB_Name");
                    tabela.Columns.Add("TAB_1");
                    tabela.Columns.Add("TAB_2");
                }
                DataRow row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.TitleRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = this.TableAndObjectElements_Title(typ);
                tabela.Rows.Add(row);
                // A sub-count row is added only if its query returned an Int64. A failed query
                // leaves that row out.
                if (obj is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    // The suffix marks the sub-count. For TableR07, whose value is 9, the codes
                    // are "9.1" and "9.2", while its title row carries plain 9.
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".1";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj;
                    tabela.Rows.Add(row);
                }
                if (obj2 is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".2";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj2;
                    tabela.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Zliczanie ilości wykonanych RL1L2, RL2L3,RL3L1 
        /// </summary>
        /// <param name="typ">Typ danych tabeli</param>
        /// <param name="tabela">Tabela z danymi</param>
        internal void ProtocolTableR08_FillStatisticForFactura(TableAndElements typ, DataTable tabela)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            // Same shape as the R07 count. The alternative columns here are TAB_RL1PE to TAB_RL3PE
            // and TAB_RL1N to TAB_RL3N, and any one of them being filled is enough.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "` WHERE `TAB_RowTyp` =" + ((int)rowType.DataRow).ToString() + " AND  (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL)  AND   NOT((`TAB_RL1L2`<>'' AND `TAB_RL1L2` IS NOT NULL)  AND (`TAB_RL2L3`<>'' AND `TAB_RL2L3` IS NOT NULL)  AND (`TAB_RL3L1`<>'' AND `TAB_RL3L1` IS NOT NULL)) AND ((`TAB_RL1PE`<>'' AND `TAB_RL1PE` IS NOT NULL) OR(`TAB_RL2PE`<>'' AND `TAB_RL2PE` IS NOT NULL) OR(`TAB_RL3PE`<>'' AND `TAB_RL3PE` IS NOT NULL) OR(`TAB_RL1N`<>'' AND `TAB_RL1N` IS NOT NULL) OR(`TAB_RL2N`<>'' AND `TAB_RL2N` IS NOT NULL) OR(`TAB_RL3N`<>'' AND `TAB_RL3N` IS NOT NULL))";
            object obj = this.ExecuteScalar(cmd);

            // Same second count as for TableR07: named rows with any of RL1L2, RL2L3 or RL3L1
            // filled.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "`  WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL) AND ((`TAB_RL1L2` <> '' AND `TAB_RL1L2`IS NOT NULL) OR (`TAB_RL2L3` <> '' AND `TAB_RL2L3`IS NOT NULL) OR (`TAB_RL3L1` IS NOT NULL AND `TAB_RL3L1` <> ''))";
            object obj2 = this.ExecuteScalar(cmd);
            cmd.Dispose();

            if ((obj is Int64) || (obj2 is Int64))
            {
                // Same early-return rule as for TableR07: both counts must be Int64 and both zero
                // or less.
                if (obj is Int64)
                    if (((long)obj) <= 0) if (obj2 is Int64)
                            if (((long)obj2) <= 0) return;

                if (tabela == null) tabela = new DataTable();
                if (tabela.Columns.Count == 0)
                {
                    tabela.Columns.Add("TAB_RowTyp");
                    tabela.Columns.Add("TAB_TableTyp");
                    tabela.Columns.Add("TAB_Name");
                    tabela.Columns.Add("TAB_1");
                    tabela.Columns.Add("TAB_2");
                }
                DataRow row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.TitleRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = this.TableAndObjectElements_Title(typ);
                tabela.Rows.Add(row);
                if (obj is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".1";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj;
                    tabela.Rows.Add(row);
                }
                if (obj2 is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".2";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj2;
                    tabela.Rows.Add(row);
                }
            }
        }


        internal void ProtocolTableR20_FillStatisticForFactura(TableAndElements typ, DataTable tabela)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            // Like the R07 count, but it checks the TAB_RL1PE to TAB_RL3PE columns instead of the
            // PEN ones.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "` WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL)AND  NOT((`TAB_RL1L2`<>'' AND `TAB_RL1L2`IS NOT NULL) AND (`TAB_RL2L3`<>'' AND `TAB_RL2L3`IS NOT NULL) AND (`TAB_RL3L1`<>'' AND `TAB_RL3L1`IS NOT NULL)) AND ((`TAB_RL1PE`<>'' AND `TAB_RL1PE`IS NOT NULL) OR (`TAB_RL2PE`<>'' AND `TAB_RL2PE`IS NOT NULL) OR (`TAB_RL3PE`<>'' AND `TAB_RL3PE`IS NOT NULL) )";
            object obj = this.ExecuteScalar(cmd);

            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "`  WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL) AND ((`TAB_RL1L2` <> '' AND `TAB_RL1L2`IS NOT NULL) OR (`TAB_RL2L3` <> '' AND `TAB_RL2L3`IS NOT NULL) OR (`TAB_RL3L1` IS NOT NULL AND `TAB_RL3L1` <> ''))";
            object obj2 = this.ExecuteScalar(cmd);
            cmd.Dispose();

            if ((obj is Int64) || (obj2 is Int64))
            {
                // Returns only when both counts are Int64 and neither is positive. Otherwise it
                // adds a title row and one row for each count that succeeded.
                if (obj is Int64)
                    if (((long)obj) <= 0) if (obj2 is Int64)
                            if (((long)obj2) <= 0) return;

                if (tabela == null) tabela = new DataTable();
                if (tabela.Columns.Count == 0)
                {
                    tabela.Columns.Add("TAB_RowTyp");
                    tabela.Columns.Add("TAB_TableTyp");
                    tabela.Columns.Add("TAB_Name");
                    tabela.Columns.Add("TAB_1");
                    tabela.Columns.Add("TAB_2");
                }
                DataRow row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.TitleRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = this.TableAndObjectElements_Title(typ);
                tabela.Rows.Add(row);
                if (obj is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".1";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj;
                    tabela.Rows.Add(row);
                }
                if (obj2 is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".2";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj2;
                    tabela.Rows.Add(row);
                }
            }
        }

        internal void ProtocolTableR21_FillStatisticForFactura(TableAndElements typ, DataTable tabela)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            // Same pair of queries as for TableR08, run against the TableR21 table.
            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "` WHERE `TAB_RowTyp` =" + ((int)rowType.DataRow).ToString() + " AND  (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL)  AND   NOT((`TAB_RL1L2`<>'' AND `TAB_RL1L2` IS NOT NULL)  AND (`TAB_RL2L3`<>'' AND `TAB_RL2L3` IS NOT NULL)  AND (`TAB_RL3L1`<>'' AND `TAB_RL3L1` IS NOT NULL)) AND ((`TAB_RL1PE`<>'' AND `TAB_RL1PE` IS NOT NULL) OR(`TAB_RL2PE`<>'' AND `TAB_RL2PE` IS NOT NULL) OR(`TAB_RL3PE`<>'' AND `TAB_RL3PE` IS NOT NULL) OR(`TAB_RL1N`<>'' AND `TAB_RL1N` IS NOT NULL) OR(`TAB_RL2N`<>'' AND `TAB_RL2N` IS NOT NULL) OR(`TAB_RL3N`<>'' AND `TAB_RL3N` IS NOT NULL))";
            object obj = this.ExecuteScalar(cmd);

            cmd.CommandText = "SELECT COUNT(*) FROM `" + typ.ToString() + "`  WHERE `TAB_RowTyp` = " + ((int)rowType.DataRow).ToString() + " AND (`TAB_Name`<>'' AND `TAB_Name` IS NOT NULL) AND ((`TAB_RL1L2` <> '' AND `TAB_RL1L2`IS NOT NULL) OR (`TAB_RL2L3` <> '' AND `TAB_RL2L3`IS NOT NULL) OR (`TAB_RL3L1` IS NOT NULL AND `TAB_RL3L1` <> ''))";
            object obj2 = this.ExecuteScalar(cmd);
            cmd.Dispose();

            if ((obj is Int64) || (obj2 is Int64))
            {
                // Same early-return rule and the same ".1" and ".2" row codes as the other RL
                // counters.
                if (obj is Int64)
                    if (((long)obj) <= 0) if (obj2 is Int64)
                            if (((long)obj2) <= 0) return;

                if (tabela == null) tabela = new DataTable();
                if (tabela.Columns.Count == 0)
                {
                    tabela.Columns.Add("TAB_RowTyp");
                    tabela.Columns.Add("TAB_TableTyp");
                    tabela.Columns.Add("TAB_Name");
                    tabela.Columns.Add("TAB_1");
                    tabela.Columns.Add("TAB_2");
                }
                DataRow row = tabela.NewRow();
                row["TAB_RowTyp"] = ((int)rowType.TitleRow);
                row["TAB_TableTyp"] = (int)typ;
                row["TAB_Name"] = this.TableAndObjectElements_Title(typ);
                tabela.Rows.Add(row);
                if (obj is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".1";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj;
                    tabela.Rows.Add(row);
                }
                if (obj2 is Int64)
                {
                    row = tabela.NewRow();
                    row["TAB_RowTyp"] = ((int)rowType.DataRow);
                    row["TAB_TableTyp"] = ((int)typ).ToString()+".2";
                    row["TAB_Name"] = "";
                    row["TAB_1"] = obj2;
                    tabela.Rows.Add(row);
                }
            }
        }







        #region Helpers

        /// <summary>
        /// Enum.GetValues returns the members sorted by value, which is their declaration order
        /// here. Seven element types are skipped, which leaves 20 table types: the 19 TableR
        /// entries and TableH.
        /// </summary>
        internal static TableAndElements[] GetOnlyTable()
        {
            List<TableAndElements> lr = new List<TableAndElements>();


            foreach (TableAndElements value in Enum.GetValues(typeof(TableAndElements)))
            {
                switch (value)
                {
                    case TableAndElements.DEFINITION:
                    case TableAndElements.MainInfo:
                    case TableAndElements.NoTableTyp:
                    case TableAndElements.ZalacznikA:
                    case TableAndElements.ZalacznikB:
                    case TableAndElements.ZalacznikC:
                    case TableAndElements.ZalacznikD:
                        continue;
                    default:
                        lr.Add(value);
                        break;
                }
            }
           
            return lr.ToArray();
        }

        /// <summary>
        /// Wielodziedziczenie Flag
        /// </summary>
        [Flags]
        internal enum rowType : long
        {
            /// <summary>
            /// These values are written into TAB_RowTyp, cast to int: data rows are 1 and title
            /// rows are 2. The SQL filters compare with the same numbers.
            /// </summary>
            NaN = 0,
            DataRow = 1,
            TitleRow = 2
        }
        #endregion
    }
}
