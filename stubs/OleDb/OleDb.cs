// Stand-in for the OLE DB provider (System.Data.OleDb) and the Jet engine, which Mono does not
// have: compiled into the RalvaVia assembly, so these are the OleDb types the program uses. They
// hand on to SQLite (System.Data.SQLite): the "Data Source" of the Jet-style connection string is
// an SQLite database file, and commands take positional "?" parameters, as OLE DB does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SQLiteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }

        /// <summary>
        /// The file named by Data Source (a Windows path is read with the platform's separator).
        /// </summary>
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object file;
                // Backslashes are turned into the platform's directory separator here. The real
                // OleDbConnection returns the Data Source value exactly as written.
                return builder.TryGetValue("Data Source", out file) ? file.ToString().Replace('\\', Path.DirectorySeparatorChar) : string.Empty;
            }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                // An open connection is closed and the new string is taken. The real
                // OleDbConnection refuses a new connection string while open and throws
                // InvalidOperationException.
                Close();
                connectionString = value ?? string.Empty;
                sqlite = null;
            }
        }

        internal SQLiteConnection Sqlite
        {
            get
            {
                if (sqlite == null)
                    sqlite = new SQLiteConnection("Data Source=" + DataSource + ";Version=3;FailIfMissing=True;");
                return sqlite;
            }
        }

        public override string Database { get { return string.Empty; } }
        public override string ServerVersion { get { return Sqlite.ServerVersion; } }
        public override ConnectionState State { get { return sqlite == null ? ConnectionState.Closed : sqlite.State; } }

        public override void Open()
        {
            Sqlite.Open();
        }

        public override void Close()
        {
            if (sqlite != null)
                sqlite.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Sqlite.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && sqlite != null)
                sqlite.Dispose();
            sqlite = null;
            base.Dispose(disposing);
        }
    }

    public class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Starts at 0 here, while the real OleDbCommand starts at 30 seconds. It is also never
        /// passed on to the SQLite command built in Polecenie.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// The SQLite command for one execution: the parameters' current values, bound in order to
        /// the "?" placeholders.
        /// </summary>
        private SQLiteCommand Polecenie()
        {
            SQLiteCommand command = new SQLiteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter parameter in parameters)
                command.Parameters.Add(new SQLiteParameter(parameter.DbType, parameter.Value ?? DBNull.Value));
            return command;
        }

        public override int ExecuteNonQuery()
        {
            using (SQLiteCommand command = Polecenie())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SQLiteCommand command = Polecenie())
                return command.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Polecenie().ExecuteReader(behavior);
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// Does nothing, whereas the real OleDbCommand asks the provider to stop a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing, whereas the real OleDbCommand has the provider prepare the command.
        /// </summary>
        public override void Prepare()
        {
        }
    }

    public class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        /// <summary>
        /// A parameter filled from the column of the row an adapter updates.
        /// </summary>
        public OleDbParameter(string name, DbType type, string sourceColumn, DataRowVersion sourceVersion) : this()
        {
            ParameterName = name;
            DbType = type;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> lista = new List<OleDbParameter>();

        public override int Add(object value)
        {
            // Takes a parameter that already belongs to another collection. The real
            // OleDbParameterCollection throws ArgumentException for such a parameter.
            lista.Add((OleDbParameter)value);
            return lista.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)lista).CopyTo(array, index); }
        public override int Count { get { return lista.Count; } }
        public override IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public override int IndexOf(object value) { return lista.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return lista.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { lista.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { lista.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { lista.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return lista; } }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return lista[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { lista[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    /// <summary>
    /// Fills and updates through DbDataAdapter with the OleDb commands above.
    /// </summary>
    public class OleDbDataAdapter : DbDataAdapter
    {
    }
}
