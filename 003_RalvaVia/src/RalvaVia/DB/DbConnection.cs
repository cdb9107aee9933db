using System.Data.OleDb;

namespace RalvaVia.DB
{
    /// <summary>
    /// Połączenie OLE DB z plikiem bazy programu: kosztorysem, cennikiem albo katalogiem.
    /// </summary>
    internal class DbConnection
    {
        private readonly OleDbConnection connection;

        public DbConnection(string plik)
        {
            connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + plik);
        }

        public OleDbConnection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// Plik danych programu (cennik, katalog) we wspólnym folderze danych; przy pierwszym użyciu
        /// kopiowany jest z folderu Data programu.
        /// </summary>
        internal static string PlikDanych(string nazwa)
        {
            string plik = "RalvaVia\\" + nazwa;
            return ApplicationDataAndAccesInSystem.CreatePublicDataFile(Program.ProgramPath + "\\Data\\" + nazwa, plik) + plik;
        }
    }
}
