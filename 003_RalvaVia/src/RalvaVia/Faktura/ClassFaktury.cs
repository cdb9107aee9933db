/*
 * Keeps the program's invoices in one binding list, fills it from the Faktury setting and writes
 * it back there, and picks numbers for new invoices. Load clears the list and adds the saved items
 * to it instead of replacing the list, so anything bound to Faktury keeps the same list.
 * GetNextFakturaNumber scans that list for numbers of the form count/current year.
 */
using System;
using System.ComponentModel;
using RalvaVia.Properties;

namespace RalvaVia.Faktura
{
    /// <summary>
    /// Faktury programu, przechowywane w ustawieniu Faktury.
    /// </summary>
    public class ClassFaktury
    {
        private BindingList<ClassFaktura> faktury = new BindingList<ClassFaktura>();

        public BindingList<ClassFaktura> Faktury
        {
            get { return faktury; }
            set { faktury = value; }
        }

        /// <summary>
        /// Wczytuje faktury zapisane w ustawieniach.
        /// </summary>
        public void Load()
        {
            ClassFaktury zapisane = Settings.Default.Faktury;
            // Returns early when nothing was saved, or when the setting already holds this very
            // object (as after Save). In that case Clear would also empty the list being copied
            // from.
            if (zapisane == null || zapisane == this)
                return;
            faktury.Clear();
            foreach (ClassFaktura faktura in zapisane.Faktury)
                faktury.Add(faktura);
        }

        public void Save()
        {
            // The setting now refers to this object itself, not to a copy made here, and
            // Settings.Default.Save persists it.
            Settings.Default.Faktury = this;
            Settings.Default.Save();
        }

        /// <summary>
        /// Numer nowej faktury: podany, jeśli nie ma go jeszcze żadna faktura, inaczej następny po
        /// ostatnim numerze w bieżącym roku, np. "3/2026" po "2/2026".
        /// </summary>
        public string GetNextFakturaNumber(string numerFaktury)
        {
            int ostatni = 0;
            bool zajety = false;
            foreach (ClassFaktura faktura in faktury)
            {
                // A null number counts as empty, so comparing and splitting it cannot fail.
                string numer = faktura.NumerFaktury ?? string.Empty;
                zajety |= numer == numerFaktury;
                string[] czesci = numer.Split('/');
                int n;
                // Example in 2026 with numbers "1/2026", "2/2026" and "5/2025": "5/2025" is
                // skipped because its year differs, so ostatni ends at 2. Asking for "2/2026"
                // finds it taken, so the result is "3/2026".
                if (czesci.Length == 2 && czesci[1] == DateTime.Today.Year.ToString() && int.TryParse(czesci[0], out n))
                    ostatni = Math.Max(ostatni, n);
            }
            // A null or empty request always gets a generated number. A free, non-empty one is
            // returned as given, in any format.
            if (!string.IsNullOrEmpty(numerFaktury) && !zajety)
                return numerFaktury;
            return (ostatni + 1).ToString() + "/" + DateTime.Today.Year.ToString();
        }

        public void AddFaktura(ClassFaktura faktura)
        {
            faktury.Add(faktura);
        }

        public void DeleteFaktura(ClassFaktura faktura)
        {
            if (faktura != null)
                faktury.Remove(faktura);
        }
    }
}
