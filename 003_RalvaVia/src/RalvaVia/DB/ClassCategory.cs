/*
 * Holds one category as read-write properties plus a BindingList of its positions, which raises
 * change events when items are added or removed.
 */
using System.ComponentModel;

namespace RalvaVia.DB
{
    class ClassCategory
    {
        // Prywatne zmienne
        private string idkat;
        private string rozdzial;
        private string nazwa;
        private string opis;
        private string jednostka;
        /// <summary>
        /// Stays null until assigned, because the constructor does not create it; Positions must be
        /// set before items can be added.
        /// </summary>
        private BindingList<ClassPosition> positions;

        // Publiczne właściwości
        public string IDKat
        {
            get { return idkat; }
            set { idkat = value; }
        }
        public string Rozdzial
        {
            get { return rozdzial; }
            set { rozdzial = value; }
        }
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
        /// <summary>
        /// The setter swaps in a whole new list, so anything bound to the old list keeps showing
        /// that list.
        /// </summary>
        public BindingList<ClassPosition> Positions
        {
            get { return positions; }
            set { positions = value; }
        }

        /// <summary>
        /// Leaves every field null; values arrive only through the setters.
        /// </summary>
        public ClassCategory()
        {
        }


    }
}
