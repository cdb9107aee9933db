/*
 * Defines the three tables of an estimate file and the adapters that read and write them. The
 * adapters inherit Fill, Update and Wykonaj from ClassTableAdapter, and each uses the key "id",
 * which the database assigns. Their default connection has no connection string, so Connection
 * must be set before any call. The two kosztorys update methods have no WHERE, so they write to
 * every row of that table. Obmiar and Pozycja also have DeleteAllQuery, which empties the table in
 * the file, and obmiar can report its highest id.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace RalvaVia.DB
{
    /// <summary>
    /// Tabele pliku kosztorysu: dane ogólne i narzuty (kosztorys, jeden wiersz), obmiary i ich
    /// pozycje (Pozycja, powiązane przez idOb z id obmiaru).
    /// </summary>
    internal class DataSetKosztorys : DataSet
    {
        /// <summary>
        /// Each table is created once with the data set, and the properties below always return
        /// these same instances.
        /// </summary>
        private readonly kosztorysDataTable tableKosztorys = new kosztorysDataTable();
        private readonly obmiarDataTable tableObmiar = new obmiarDataTable();
        private readonly PozycjaDataTable tablePozycja = new PozycjaDataTable();

        public DataSetKosztorys()
        {
            DataSetName = "DataSetKosztorys";
            Tables.Add(tableKosztorys);
            Tables.Add(tableObmiar);
            Tables.Add(tablePozycja);
        }

        public kosztorysDataTable kosztorys { get { return tableKosztorys; } }
        public obmiarDataTable obmiar { get { return tableObmiar; } }
        public PozycjaDataTable Pozycja { get { return tablePozycja; } }

        internal class kosztorysDataTable : DataTable
        {
            public kosztorysDataTable() : base("kosztorys")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                // The database assigns id when a row is saved, because the adapters leave this
                // column out of INSERT.
                id.AutoIncrement = true;
                // Update lists its columns in the order they are added here, so changing this
                // order also changes the generated INSERT and UPDATE text.
                foreach (string kolumna in new string[] { "Nr", "Nazwa", "Typ", "Obiekt", "Wlasciciel", "Zamawiajacy", "Wykonawca", "Uwagi" })
                    Columns.Add(kolumna, typeof(string));
                // The hand-written update below puts this name in brackets as [Date]; Update puts
                // all column names in brackets.
                Columns.Add("Date", typeof(DateTime));
                // Each of these groups has one column for R, one for M and one for S; TypBazy
                // binds them all as DbType.Decimal.
                foreach (string kolumna in new string[] { "Kp_R", "Kp_M", "Kp_S", "Kz_R", "Kz_M", "Kz_S", "Z_R", "Z_M", "Z_S", "vat", "Stawka" })
                    Columns.Add(kolumna, typeof(decimal));
                // These two flags are bound as DbType.Boolean when saving.
                Columns.Add("jedna_st", typeof(bool));
                Columns.Add("LiczZyskZKp", typeof(bool));
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call, so renaming a column in the
            /// constructor makes the matching accessor return null.
            /// </summary>
            public DataColumn NrColumn { get { return Columns["Nr"]; } }
            public DataColumn NazwaColumn { get { return Columns["Nazwa"]; } }
            public DataColumn TypColumn { get { return Columns["Typ"]; } }
            public DataColumn ObiektColumn { get { return Columns["Obiekt"]; } }
            public DataColumn WlascicielColumn { get { return Columns["Wlasciciel"]; } }
            public DataColumn ZamawiajacyColumn { get { return Columns["Zamawiajacy"]; } }
            public DataColumn WykonawcaColumn { get { return Columns["Wykonawca"]; } }
            public DataColumn UwagiColumn { get { return Columns["Uwagi"]; } }
            public DataColumn DateColumn { get { return Columns["Date"]; } }
            public DataColumn Kp_RColumn { get { return Columns["Kp_R"]; } }
            public DataColumn Kp_MColumn { get { return Columns["Kp_M"]; } }
            public DataColumn Kp_SColumn { get { return Columns["Kp_S"]; } }
            public DataColumn Kz_RColumn { get { return Columns["Kz_R"]; } }
            public DataColumn Kz_MColumn { get { return Columns["Kz_M"]; } }
            public DataColumn Kz_SColumn { get { return Columns["Kz_S"]; } }
            public DataColumn Z_RColumn { get { return Columns["Z_R"]; } }
            public DataColumn Z_MColumn { get { return Columns["Z_M"]; } }
            public DataColumn Z_SColumn { get { return Columns["Z_S"]; } }
            public DataColumn vatColumn { get { return Columns["vat"]; } }
            public DataColumn StawkaColumn { get { return Columns["Stawka"]; } }
            public DataColumn jedna_stColumn { get { return Columns["jedna_st"]; } }
            public DataColumn LiczZyskZKpColumn { get { return Columns["LiczZyskZKp"]; } }
        }

        /// <summary>
        /// Kolumny w kolejności, w jakiej ClassObmiary dopisuje wiersze.
        /// </summary>
        internal class obmiarDataTable : DataTable
        {
            public obmiarDataTable() : base("obmiar")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                id.AutoIncrement = true;
                Columns.Add("No", typeof(decimal));
                Columns.Add("idKat", typeof(string));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("ilosc", typeof(decimal));
                Columns.Add("jednostka", typeof(string));
                Columns.Add("Wartosc", typeof(decimal));
            }

            public DataColumn idColumn { get { return Columns["id"]; } }
            public DataColumn NoColumn { get { return Columns["No"]; } }
            public DataColumn idKatColumn { get { return Columns["idKat"]; } }
            public DataColumn nazwaColumn { get { return Columns["nazwa"]; } }
            public DataColumn iloscColumn { get { return Columns["ilosc"]; } }
            public DataColumn jednostkaColumn { get { return Columns["jednostka"]; } }
            public DataColumn WartoscColumn { get { return Columns["Wartosc"]; } }

            /// <summary>
            /// Together these two overrides make NewRow and Fill create obmiarRow objects instead
            /// of plain DataRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(obmiarRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new obmiarRow(builder); }
        }

        /// <summary>
        /// Adds no members of its own; it exists only so that rows of this table have their own
        /// type.
        /// </summary>
        internal class obmiarRow : DataRow
        {
            internal obmiarRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Kolumny w kolejności, w jakiej ClassObmiary dopisuje wiersze.
        /// </summary>
        internal class PozycjaDataTable : DataTable
        {
            public PozycjaDataTable() : base("Pozycja")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                id.AutoIncrement = true;
                // Holds the id of the obmiar row that this position belongs to.
                Columns.Add("idOb", typeof(int));
                Columns.Add("IDKat", typeof(string));
                Columns.Add("RMS", typeof(string));
                Columns.Add("Nazwa", typeof(string));
                Columns.Add("Jednostka", typeof(string));
                Columns.Add("Norma", typeof(decimal));
                Columns.Add("Ilosc", typeof(decimal));
                Columns.Add("Cena", typeof(decimal));
                Columns.Add("Wartosc", typeof(decimal));
                Columns.Add("No", typeof(decimal));
            }

            public DataColumn idObColumn { get { return Columns["idOb"]; } }
            public DataColumn IDKatColumn { get { return Columns["IDKat"]; } }
            public DataColumn RMSColumn { get { return Columns["RMS"]; } }
            public DataColumn NazwaColumn { get { return Columns["Nazwa"]; } }
            public DataColumn JednostkaColumn { get { return Columns["Jednostka"]; } }
            public DataColumn NormaColumn { get { return Columns["Norma"]; } }
            public DataColumn IloscColumn { get { return Columns["Ilosc"]; } }
            public DataColumn CenaColumn { get { return Columns["Cena"]; } }
            public DataColumn WartoscColumn { get { return Columns["Wartosc"]; } }
            public DataColumn NoColumn { get { return Columns["No"]; } }

            protected override Type GetRowType() { return typeof(PozycjaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PozycjaRow(builder); }
        }

        internal class PozycjaRow : DataRow
        {
            internal PozycjaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace RalvaVia.DB
{
    /// <summary>
    /// Adaptery tabel pliku kosztorysu; połączenie podaje ClassKosztorys, który otwiera plik.
    /// </summary>
    internal static class DataSetKosztorysTableAdapters
    {
        internal abstract class ClassKosztorysTableAdapter : ClassTableAdapter
        {
            protected ClassKosztorysTableAdapter(string tabela) : base(tabela, "id", true) { }

            /// <summary>
            /// The connection starts with no connection string, so Fill or Wykonaj fails until a
            /// real connection has been set.
            /// </summary>
            protected override OleDbConnection DomyslnePolaczenie()
            {
                return new OleDbConnection();
            }

            public int Fill(DataTable dataTable)
            {
                // An empty condition loads every row, in no guaranteed order.
                return Fill(dataTable, string.Empty);
            }
        }

        internal class kosztorysTableAdapter : ClassKosztorysTableAdapter
        {
            public kosztorysTableAdapter() : base("kosztorys") { }

            public void UpdateDaneOgolneQuery(string Nr, string Nazwa, string Wlasciciel, string Obiekt, string Zamawiajacy, string Wykonawca, string Uwagi, string Typ, DateTime Date)
            {
                // The values are bound by position in the order of the SQL text. Because there is
                // no WHERE, every row of kosztorys is changed.
                Wykonaj("UPDATE kosztorys SET Nr = ?, Nazwa = ?, Wlasciciel = ?, Obiekt = ?, Zamawiajacy = ?, Wykonawca = ?, Uwagi = ?, Typ = ?, [Date] = ?",
                    Nr, Nazwa, Wlasciciel, Obiekt, Zamawiajacy, Wykonawca, Uwagi, Typ, Date);
            }

            public void UpdateNarzuty(decimal Kp_R, decimal Kp_M, decimal Kp_S, decimal Kz_R, decimal Kz_M, decimal Kz_S, bool LiczZyskZKp,
                decimal Z_M, decimal Z_R, decimal Z_S, decimal Stawka, bool jedna_st, decimal vat)
            {
                // Z_M comes before Z_R both in the SQL and in the argument list. Binding is by
                // position, so changing the order in one place but not the other would swap these
                // values.
                Wykonaj("UPDATE kosztorys SET Kp_R = ?, Kp_M = ?, Kp_S = ?, Kz_R = ?, Kz_M = ?, Kz_S = ?, LiczZyskZKp = ?, Z_M = ?, Z_R = ?, Z_S = ?, Stawka = ?, jedna_st = ?, vat = ?",
                    Kp_R, Kp_M, Kp_S, Kz_R, Kz_M, Kz_S, LiczZyskZKp, Z_M, Z_R, Z_S, Stawka, jedna_st, vat);
            }
        }

        internal class obmiarTableAdapter : ClassKosztorysTableAdapter
        {
            public obmiarTableAdapter() : base("obmiar") { }

            public void DeleteAllQuery()
            {
                // Deletes the rows in the file directly; rows already loaded into an
                // obmiarDataTable stay there until the next Fill.
                Wykonaj("DELETE FROM obmiar");
            }

            /// <summary>
            /// Id ostatnio dopisanego obmiaru (największe id).
            /// </summary>
            public int? GetLastAddedId()
            {
                // MAX returns DBNull on an empty table, which becomes null here; with ids 3 and 7
                // the result is 7.
                object id = Wykonaj("SELECT MAX(id) FROM obmiar");
                return id == null || id == DBNull.Value ? (int?)null : Convert.ToInt32(id);
            }
        }

        internal class PozycjaTableAdapter : ClassKosztorysTableAdapter
        {
            public PozycjaTableAdapter() : base("Pozycja") { }

            public void DeleteAllQuery()
            {
                // Like obmiar's DeleteAllQuery, this works on the file only and leaves loaded rows
                // alone.
                Wykonaj("DELETE FROM Pozycja");
            }
        }
    }
}
