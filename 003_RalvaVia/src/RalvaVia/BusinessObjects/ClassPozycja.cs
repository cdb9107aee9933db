/*
 * Represents one position of a work item: a catalogue entry with its RMS kind, norm, quantity,
 * price and value. Setting Norma, Ilosc or Cena recomputes the value as quantity times price,
 * rounded to two places. The owning work item can instead set the quantity through SetIlosc.
 * GetWartZNarz adds the rates from ClassNarzuty to the value, using the RMS letter to choose which
 * rates apply.
 */
using System;

namespace RalvaVia.BusinessObjects
{
    class ClassPozycja
    {
        /// <summary>
        /// Id of the obmiar row this position belongs to; ClassObmiary matches it against the
        /// obmiar id when loading.
        /// </summary>
        decimal idOb;

        string idKat; // pozycji katalogu
        string rms;
        string nazwa;
        string jednostka;
        decimal norma;
        decimal ilosc;
        decimal cena;
        decimal wartosc; // wartosc = ilosc * cena

        decimal no;

        public ClassPozycja()
        {
            // poczatkowe wartosci zmiennych
            idKat = nazwa = jednostka = string.Empty;
            // rms is not set here and stays null until assigned, so GetWartZNarz returns 0 for
            // such a position.
            ilosc = wartosc = no = 0;
            idOb = 0;
        }

        public decimal IdOb
        {
            get { return idOb; }
            set { idOb = value; }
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

        public string RMS
        {
            get
            {
                return rms;
            }
            set
            {
                rms = value;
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

        public string Jednostka
        {
            get
            {
                return jednostka;
            }
            set
            {
                jednostka = value;
            }
        }

        public decimal Norma
        {
            get
            {
                return norma;
            }
            set
            {
                norma = value;
                // A new norm does not rescale the current quantity; it takes effect at the next
                // SetIlosc.
                Calculate();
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
                Calculate();
            }
        }

        internal decimal SetIlosc(decimal value)
        {
            // The quantity is derived from the work item's quantity: 4 with a norm of 1.5 gives 6.
            ilosc = value * norma;
            Calculate();
            return ilosc;
        }

        public decimal Cena
        {
            get
            {
                return cena;
            }
            set
            {
                cena = value;
                Calculate();
            }
        }

        public decimal Wartosc
        {
            get
            {
                return wartosc;
            }
            set
            {
                // Every assignment is rounded to two places, including a value read from the file.
                wartosc = Math.Round(value, 2);
            }
        }
        
        decimal Calculate()
        {
            // wartosc = ilosc * cena
            Wartosc = Math.Round(Ilosc * Cena, 2);
            return Wartosc;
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

        internal decimal GetWartZNarz(ClassNarzuty narzut)
        {
            decimal wznarz = 0;
            decimal kp = 0;
            // Matching is exact and case-sensitive. Any RMS other than "R", "S" or "M" falls to
            // default and gives 0.
            switch (RMS)
            {
                // With a value of 100, KosztyPosrednie.R of 60 and Zysk.R of 10, the result is 100
                // + 60 + 10 = 170. If LiczZyskZKosztowPosrednich is set, profit on the 60 adds 6,
                // giving 176.00.
                case "R":
                    wznarz += Wartosc;
                    kp = Wartosc * (narzut.KosztyPosrednie.R / 100);
                    wznarz += kp;
                    wznarz += Wartosc * (narzut.Zysk.R / 100);
                    if (narzut.LiczZyskZKosztowPosrednich == true)
                    {
                        wznarz += kp * (narzut.Zysk.R / 100);
                    }
                    break;

                // Same steps as "R", using the S rates.
                case "S":
                    wznarz += Wartosc;
                    kp = Wartosc * (narzut.KosztyPosrednie.S / 100);
                    wznarz += kp;
                    wznarz += Wartosc * (narzut.Zysk.S / 100);
                    if (narzut.LiczZyskZKosztowPosrednich == true)
                    {
                        wznarz += kp * (narzut.Zysk.S / 100);
                    }
                    break;

                // Only the KosztyZakupu.M rate applies: 100 at 5 gives 105.00.
                case "M":
                    wznarz += Wartosc;
                    wznarz += Wartosc * (narzut.KosztyZakupu.M / 100);
                    break;

                default:
                    break;
            }
            wznarz = Math.Round(wznarz, 2);
            return wznarz;
        }
    }
}
