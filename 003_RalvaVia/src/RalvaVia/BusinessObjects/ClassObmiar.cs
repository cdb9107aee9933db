/*
 * Represents one work item of the estimate and its list of positions. It can start empty, be
 * copied from a catalogue category, or be filled by ClassObmiary from the file. Setting the item's
 * quantity pushes it down to every position, scaled by each position's norm. The item's value is
 * re-summed from its positions on every read.
 */
using System;
using System.ComponentModel;
using RalvaVia.DB;

namespace RalvaVia.BusinessObjects
{
    class ClassObmiar
    {
        /// <summary>
        /// A BindingList raises ListChanged when positions are added or removed, which bound
        /// controls can follow.
        /// </summary>
        BindingList<ClassPozycja> pozycje;

        string idKat;
        decimal no;
        string rozdzial;
        string nazwa;
        decimal ilosc;
        string jednostka;
        decimal wartosc;

        /// <summary>
        /// rozdzial is not initialised here, so it stays null unless a category or caller sets it.
        /// </summary>
        public ClassObmiar()
        {
            idKat = nazwa = jednostka = string.Empty;
            ilosc = wartosc = no = 0;

            pozycje = new BindingList<ClassPozycja>();
        }
        
        public ClassObmiar(ClassCategory category) : this()
        {
            IdKat = category.IDKat;
            Nazwa = category.Nazwa;
            Jednostka = category.Jednostka;
            Rozdzial = category.Rozdzial;

            foreach (ClassPosition classPosition in category.Positions)
            {
                ClassPozycja positionOb = new ClassPozycja();
                positionOb.IdKat = classPosition.IDKat;
                positionOb.Jednostka = classPosition.Jednostka;
                positionOb.Nazwa = classPosition.Name;
                // Norma arrives as text and is parsed with the current culture; text that is not a
                // number throws FormatException.
                positionOb.Norma = decimal.Parse(classPosition.Norma);
                positionOb.RMS = classPosition.RMS;
                positionOb.No = classPosition.No;
                pozycje.Add(positionOb);
            }
        }

        public BindingList<ClassPozycja> Pozycje
        {
            get
            {
                return pozycje;
            }
            set
            {
                pozycje = value;
            }
        }

        public string IdKat
        {
            get
            {
                return idKat;
            }
            set
            {
                idKat = value;
            }
        }

        public decimal No
        {
            get
            {
                return no;
            }
            set
            {
                no = value;
            }
        }

        public string Rozdzial
        {
            get
            {
                return rozdzial;
            }
            set
            {
                rozdzial = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
                // Each position's quantity is overwritten with this quantity times its norm. For
                // example, 10 with norm 0.5 gives 5, and at a Cena of 20 that position is worth
                // 100.00.
                foreach (ClassPozycja classPozycjaOb in pozycje)
                {
                    classPozycjaOb.SetIlosc(ilosc);
                }
                Calculate();
            }
        }

        public string Jednostka
        {
            get
            {
                return jednostka;
            }
            set
            {
                // A null unit is ignored and the previous unit is kept.
                if (value != null)
                {
                    jednostka = value;
                }
            }
        }

        public decimal Wartosc
        {
            get
            {
                // Every read replaces the stored value with a fresh sum, so a value assigned
                // through the setter lasts only until the next get.
                Calculate();
                return wartosc;
            }
            set
            {
                wartosc = value;
            }
        }

        void Calculate()
        {
            wartosc = 0;
            foreach (ClassPozycja classPozycjaOb in Pozycje)
            {
                wartosc += classPozycjaOb.Wartosc;
            }
            // Rounded to two places; each position value being summed is already rounded to two
            // places.
            wartosc = Math.Round(wartosc, 2);
        }

        internal ClassPozycja CreateNewPozycja()
        {
            ClassPozycja po = new ClassPozycja();
            po.IdKat = IdKat;
            // Numbered one past the current count, so with three positions the new one gets No 4.
            // It is not added to Pozycje; the caller must add it.
            po.No = pozycje.Count + 1;
            return po;
        }
    }
    
}
