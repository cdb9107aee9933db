using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using RalvaVia.DB.Katalog;
using RalvaVia.DB.Katalog.katalogDataSetTableAdapters;

namespace RalvaVia.DB
{
    /// <summary>
    /// Katalog dla okna katalogu i importu PE5: rozdziały jako kategorie najwyższego poziomu,
    /// kategorie rozdziału, pozycje kategorii i grupy kategorii.
    /// </summary>
    internal class ClassKatalog
    {
        private readonly katalogDataSet dataSet = new katalogDataSet();
        private readonly KatalogTableAdapter katalogTa = new KatalogTableAdapter();
        private readonly KatalogPozycjaTableAdapter pozycjaTa = new KatalogPozycjaTableAdapter();
        /// <summary>
        /// Tekst wyszukiwania; null to cały katalog.
        /// </summary>
        private readonly string filtr;
        private readonly List<ClassCategory> categories = new List<ClassCategory>();

        /// <summary>
        /// Z true wczytuje rozdziały całego katalogu, z false niczego nie wczytuje od razu.
        /// </summary>
        public ClassKatalog(bool wczytajRozdzialy)
        {
            if (wczytajRozdzialy)
                WczytajRozdzialy();
        }

        /// <summary>
        /// Rozdziały kategorii, których numer, rozdział, nazwa lub opis zawiera tekst; kategorie
        /// rozdziału są potem tylko te pasujące.
        /// </summary>
        public ClassKatalog(string filter)
        {
            filtr = filter;
            WczytajRozdzialy();
        }

        /// <summary>
        /// Po jednej kategorii na rozdział, z numerem pierwszej kategorii rozdziału.
        /// </summary>
        public List<ClassCategory> Categories
        {
            get { return categories; }
        }

        private DataTable Kategorie(bool zFiltrem)
        {
            if (zFiltrem && filtr != null)
                katalogTa.FillByFilter(dataSet.Katalog, filtr);
            else
                katalogTa.Fill(dataSet.Katalog);
            return dataSet.Katalog;
        }

        private void WczytajRozdzialy()
        {
            foreach (DataRow row in Kategorie(true).Rows)
                if (!categories.Exists(c => c.Rozdzial == row["Rozdzial"].ToString()))
                    categories.Add(Kategoria(row));
        }

        private static ClassCategory Kategoria(DataRow row)
        {
            ClassCategory category = new ClassCategory();
            category.IDKat = row["IDKat"].ToString();
            category.Rozdzial = row["Rozdzial"].ToString();
            category.Nazwa = row["Nazwa"].ToString();
            category.Opis = row["Opis"].ToString();
            category.Jednostka = row["Jednostka"].ToString();
            return category;
        }

        private List<ClassCategory> KategorieGdzie(bool zFiltrem, string kolumna, string wartosc)
        {
            List<ClassCategory> wynik = new List<ClassCategory>();
            foreach (DataRow row in Kategorie(zFiltrem).Rows)
                if (row[kolumna].ToString() == wartosc)
                    wynik.Add(Kategoria(row));
            return wynik;
        }

        public List<ClassCategory> GetSubCategories(string rozdzial)
        {
            return KategorieGdzie(true, "Rozdzial", rozdzial);
        }

        /// <summary>
        /// Pozycje kategorii numerowane od 1 w kolejności katalogu.
        /// </summary>
        public BindingList<ClassPosition> GetPositionsByCategoryID(string id)
        {
            BindingList<ClassPosition> positions = new BindingList<ClassPosition>();
            pozycjaTa.FillByIDKat(dataSet.KatalogPozycja, id);
            foreach (DataRow row in dataSet.KatalogPozycja.Rows)
            {
                ClassPosition position = new ClassPosition();
                position.No = positions.Count + 1;
                position.IDKat = row["IDKat"].ToString();
                position.RMS = row["RMS"].ToString();
                position.Name = row["Nazwa"].ToString();
                position.Jednostka = row["Jednostka"].ToString();
                position.Norma = row["Norma"].ToString();
                positions.Add(position);
            }
            return positions;
        }

        /// <summary>
        /// Różne grupy kategorii całego katalogu, także pusta.
        /// </summary>
        public List<string> GetGroups()
        {
            List<string> groups = new List<string>();
            foreach (DataRow row in Kategorie(false).Rows)
                if (!groups.Contains(row["Grupa"].ToString()))
                    groups.Add(row["Grupa"].ToString());
            return groups;
        }

        public List<ClassCategory> GetCategoriesFromGroup(string group)
        {
            return KategorieGdzie(false, "Grupa", group);
        }

        /// <summary>
        /// Kategoria z pozycjami albo null, gdy jej nie ma w katalogu.
        /// </summary>
        public ClassCategory GetCategoryByID(string id)
        {
            List<ClassCategory> found = KategorieGdzie(false, "IDKat", id);
            if (found.Count == 0)
                return null;
            found[0].Positions = GetPositionsByCategoryID(id);
            return found[0];
        }

        /// <summary>
        /// Zapisuje grupę kategorii.
        /// </summary>
        public void UpdateCategoryGroup(string group, string idKat)
        {
            foreach (DataRow row in Kategorie(false).Rows)
                if (row["IDKat"].ToString() == idKat)
                    row["Grupa"] = group;
            katalogTa.Update(dataSet.Katalog);
        }
    }
}
