/*
 * Shared base for the table adapters. A subclass gives the table name, the key column, whether the
 * database assigns the key, and a default connection. Fill appends a condition to SELECT * and
 * binds values in order to its "?" placeholders. Wykonaj runs a single command and returns its
 * first value. Update builds INSERT, UPDATE and DELETE commands from the DataTable's columns and
 * lets OleDbDataAdapter choose one for each row by its state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace RalvaVia.DB
{
    /// <summary>
    /// Wspólna część adapterów tabel: połączenie, wypełnianie tabeli zapytaniem z parametrami "?"
    /// i zapis zmian tabeli poleceniami INSERT, UPDATE i DELETE według klucza.
    /// </summary>
    internal abstract class ClassTableAdapter
    {
        private OleDbConnection connection;
        private readonly string tabela;
        private readonly string klucz;
        private readonly bool kluczAutomatyczny;

        /// <summary>
        /// With the default true, Fill empties the table first, so the new rows replace the old
        /// ones; with false, the new rows are added to the rows already there.
        /// </summary>
        private bool clearBeforeFill = true;

        /// <param name="Tabela">Nazwa tabeli w bazie i w zbiorze danych.</param>
        /// <param name="Klucz">Kolumna klucza.</param>
        /// <param name="KluczAutomatyczny">Klucz nadawany przez bazę przy dopisaniu wiersza.</param>
        protected ClassTableAdapter(string Tabela, string Klucz, bool KluczAutomatyczny)
        {
            tabela = Tabela;
            klucz = Klucz;
            kluczAutomatyczny = KluczAutomatyczny;
        }

        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        public OleDbConnection Connection
        {
            get
            {
                // The default connection is created on first use and then kept; the setter
                // replaces it, and setting null makes the next read create a new one.
                if (connection == null)
                    connection = DomyslnePolaczenie();
                return connection;
            }
            set { connection = value; }
        }

        /// <summary>
        /// Połączenie, gdy nie podano innego.
        /// </summary>
        protected abstract OleDbConnection DomyslnePolaczenie();

        private OleDbCommand Polecenie(string sql, object[] wartosci)
        {
            OleDbCommand polecenie = new OleDbCommand(sql, Connection);
            // OLE DB binds parameters by position, so the values must come in the same order as
            // the "?" marks. A null value is sent as DBNull and typed as String, because a null
            // has no type to read.
            foreach (object wartosc in wartosci)
            {
                OleDbParameter parametr = new OleDbParameter();
                parametr.Value = wartosc ?? DBNull.Value;
                parametr.DbType = wartosc == null ? DbType.String : TypBazy(wartosc.GetType());
                polecenie.Parameters.Add(parametr);
            }
            return polecenie;
        }

        /// <summary>
        /// Types that are not listed fall back to String; for example 12.5m maps to Decimal, but a
        /// long or a double maps to String.
        /// </summary>
        private static DbType TypBazy(Type typ)
        {
            if (typ == typeof(decimal)) return DbType.Decimal;
            if (typ == typeof(bool)) return DbType.Boolean;
            if (typ == typeof(DateTime)) return DbType.DateTime;
            if (typ == typeof(int)) return DbType.Int32;
            return DbType.String;
        }

        /// <summary>
        /// Wypełnia tabelę wierszami spełniającymi warunek (pusty warunek to wszystkie wiersze).
        /// </summary>
        protected int Fill(DataTable dataTable, string warunek, params object[] wartosci)
        {
            using (OleDbDataAdapter adapter = new OleDbDataAdapter())
            {
                // The condition is pasted in as written, so an empty one gives "SELECT * FROM
                // Pricelist " and returns every row; user values must go in through the
                // parameters.
                adapter.SelectCommand = Polecenie("SELECT * FROM " + tabela + " " + warunek, wartosci);
                if (ClearBeforeFill)
                    dataTable.Clear();
                // If the connection is closed, OleDbDataAdapter.Fill opens it and closes it again
                // itself; the result is the number of rows added.
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Wykonuje polecenie na otwartym na ten czas połączeniu i zwraca pierwszą wartość wyniku.
        /// </summary>
        protected object Wykonaj(string sql, params object[] wartosci)
        {
            // The connection is closed again only if this method opened it, even when the command
            // throws, so a connection the caller keeps open stays open.
            bool otwarte = Connection.State == ConnectionState.Open;
            if (!otwarte)
                Connection.Open();
            try
            {
                return Polecenie(sql, wartosci).ExecuteScalar();
            }
            finally
            {
                if (!otwarte)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Zapisuje w bazie dodane, zmienione i usunięte wiersze tabeli.
        /// </summary>
        public int Update(DataTable dataTable)
        {
            // One column list, without the key when the database assigns it, drives the INSERT
            // names, the UPDATE SET list and both parameter lists, which keeps each "?" matched to
            // its column. For Pricelist it is RMS, Nazwa, Jednostka, Cena and IdImport.
            List<string> kolumny = new List<string>();
            foreach (DataColumn kolumna in dataTable.Columns)
                if (!(kluczAutomatyczny && kolumna.ColumnName == klucz))
                    kolumny.Add(kolumna.ColumnName);

            using (OleDbDataAdapter adapter = new OleDbDataAdapter())
            {
                adapter.InsertCommand = Polecenie("INSERT INTO " + tabela + " ([" + string.Join("], [", kolumny) + "]) VALUES (" + string.Join(", ", kolumny.ConvertAll(k => "?")) + ")", new object[0]);
                adapter.UpdateCommand = Polecenie("UPDATE " + tabela + " SET [" + string.Join("] = ?, [", kolumny) + "] = ? WHERE [" + klucz + "] = ?", new object[0]);
                adapter.DeleteCommand = Polecenie("DELETE FROM " + tabela + " WHERE [" + klucz + "] = ?", new object[0]);
                // The parameters are added in column order to match the placeholders, and they
                // read each row's current values.
                foreach (string kolumna in kolumny)
                {
                    DbType typ = TypBazy(dataTable.Columns[kolumna].DataType);
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(kolumna, typ, kolumna, DataRowVersion.Current));
                    adapter.UpdateCommand.Parameters.Add(new OleDbParameter(kolumna, typ, kolumna, DataRowVersion.Current));
                }
                // The key parameter is added last to match the WHERE at the end of each command.
                // It reads the row's original value, so a row whose key was edited still finds its
                // stored record.
                DbType typKlucza = TypBazy(dataTable.Columns[klucz].DataType);
                adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_" + klucz, typKlucza, klucz, DataRowVersion.Original));
                adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_" + klucz, typKlucza, klucz, DataRowVersion.Original));
                // Added rows get the INSERT, modified rows the UPDATE and deleted rows the DELETE;
                // the result is the number of rows affected.
                return adapter.Update(dataTable);
            }
        }
    }
}
