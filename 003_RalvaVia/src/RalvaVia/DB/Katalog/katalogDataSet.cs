/*
 * Holds the catalog: categories and the R, M and S positions that belong to them. Both adapters
 * connect to the shared data file katalog.db, each with its own connection. For Katalog, the key
 * IDKat comes from the data, so Update writes it in INSERT and in SET and finds the row by its
 * original IDKat. KatalogPozycja uses an id that the database assigns. The load methods sort
 * categories by IDKat and load one category's positions in id order.
 */
using System.Data;
using System.Data.OleDb;

namespace RalvaVia.DB.Katalog
{
    /// <summary>
    /// Katalog: kategorie (rozdział, nazwa, jednostka, grupa) i ich pozycje R, M, S z normami.
    /// </summary>
    internal class katalogDataSet : DataSet
    {
        private readonly KatalogDataTable tableKatalog = new KatalogDataTable();
        private readonly KatalogPozycjaDataTable tableKatalogPozycja = new KatalogPozycjaDataTable();

        public katalogDataSet()
        {
            DataSetName = "katalogDataSet";
            Tables.Add(tableKatalog);
            Tables.Add(tableKatalogPozycja);
        }

        public KatalogDataTable Katalog { get { return tableKatalog; } }
        public KatalogPozycjaDataTable KatalogPozycja { get { return tableKatalogPozycja; } }

        internal class KatalogDataTable : DataTable
        {
            public KatalogDataTable() : base("Katalog")
            {
                // Every column is text, and this table has no column that the database fills in.
                foreach (string kolumna in new string[] { "IDKat", "Rozdzial", "Nazwa", "Opis", "Jednostka", "Grupa" })
                    Columns.Add(kolumna, typeof(string));
            }
        }

        internal class KatalogPozycjaDataTable : DataTable
        {
            public KatalogPozycjaDataTable() : base("KatalogPozycja")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                id.AutoIncrement = true;
                Columns.Add("IDKat", typeof(string));
                Columns.Add("RMS", typeof(string));
                Columns.Add("Nazwa", typeof(string));
                Columns.Add("Jednostka", typeof(string));
                Columns.Add("Norma", typeof(decimal));
            }
        }
    }
}

namespace RalvaVia.DB.Katalog.katalogDataSetTableAdapters
{
    internal class KatalogTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Passing false means IDKat is included in INSERT and in the UPDATE SET list instead of
        /// being left to the database.
        /// </summary>
        public KatalogTableAdapter() : base("Katalog", "IDKat", false) { }

        protected override OleDbConnection DomyslnePolaczenie()
        {
            return new DbConnection(DbConnection.PlikDanych("katalog.db")).Connection;
        }

        public int Fill(DataTable dataTable)
        {
            return Fill(dataTable, "ORDER BY IDKat");
        }

        /// <summary>
        /// Kategorie, których numer, rozdział, nazwa lub opis zawiera tekst.
        /// </summary>
        public int FillByFilter(DataTable dataTable, string filter)
        {
            // For the filter "beton" this gives "%beton%", which finds the text anywhere in the
            // column; any % or _ typed by the user also acts as a wildcard. Each "?" needs its own
            // parameter, so the same text is passed four times.
            string tekst = "%" + filter + "%";
            return Fill(dataTable, "WHERE IDKat LIKE ? OR Rozdzial LIKE ? OR Nazwa LIKE ? OR Opis LIKE ? ORDER BY IDKat", tekst, tekst, tekst, tekst);
        }
    }

    internal class KatalogPozycjaTableAdapter : ClassTableAdapter
    {
        public KatalogPozycjaTableAdapter() : base("KatalogPozycja", "id", true) { }

        protected override OleDbConnection DomyslnePolaczenie()
        {
            return new DbConnection(DbConnection.PlikDanych("katalog.db")).Connection;
        }

        public int FillByIDKat(DataTable dataTable, string IDKat)
        {
            // Ordering by id keeps the positions in the order they were stored, which is the order
            // used when they are numbered from 1.
            return Fill(dataTable, "WHERE IDKat = ? ORDER BY id", IDKat);
        }
    }
}
