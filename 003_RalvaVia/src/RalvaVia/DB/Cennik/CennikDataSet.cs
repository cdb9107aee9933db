/*
 * Holds the price list in memory and moves it to and from the shared data file cennik.db.
 * PricelistTableAdapter only supplies the table name, the key column and a default connection; the
 * SQL building, parameter binding and saving come from ClassTableAdapter. Fill loads every row
 * sorted by RMS and then Nazwa, FillByName loads rows whose name is exactly equal to the given
 * text, and Update saves the rows that were added, changed or deleted.
 */
using System.Data;
using System.Data.OleDb;

namespace RalvaVia.DB.Cennik
{
    /// <summary>
    /// Cennik: ceny robocizny (R), materiałów (M) i sprzętu (S) według nazwy.
    /// </summary>
    internal class CennikDataSet : DataSet
    {
        private readonly PricelistDataTable tablePricelist = new PricelistDataTable();

        public CennikDataSet()
        {
            DataSetName = "CennikDataSet";
            Tables.Add(tablePricelist);
        }

        public PricelistDataTable Pricelist { get { return tablePricelist; } }

        internal class PricelistDataTable : DataTable
        {
            public PricelistDataTable() : base("Pricelist")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                // The id numbers given here exist only in memory, because the adapter leaves id
                // out of INSERT and lets the database assign it.
                id.AutoIncrement = true;
                Columns.Add("RMS", typeof(string));
                Columns.Add("Nazwa", typeof(string));
                Columns.Add("Jednostka", typeof(string));
                Columns.Add("Cena", typeof(decimal));
                Columns.Add("IdImport", typeof(string));
            }
        }
    }
}

namespace RalvaVia.DB.Cennik.CennikDataSetTableAdapters
{
    internal class PricelistTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Passing true makes Update skip id in the INSERT and SET lists and match rows only by
        /// their original id.
        /// </summary>
        public PricelistTableAdapter() : base("Pricelist", "id", true) { }

        protected override OleDbConnection DomyslnePolaczenie()
        {
            return new DbConnection(DbConnection.PlikDanych("cennik.db")).Connection;
        }

        public int Fill(DataTable dataTable)
        {
            return Fill(dataTable, "ORDER BY RMS, Nazwa");
        }

        public int FillByName(DataTable dataTable, string Nazwa)
        {
            // This is an exact comparison, not LIKE, so "Cement" does not find "Cement
            // portlandzki".
            return Fill(dataTable, "WHERE Nazwa = ?", Nazwa);
        }

        public int Update(CennikDataSet dataSet)
        {
            return Update(dataSet.Pricelist);
        }
    }
}
