/*
 * Describes a table header as rows of columns and computes its layout. Each row's width is the sum
 * of its column widths, the table width is the widest row, and heights add up row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

class TabelaNaglowek
{
    public List<Wiersz> wiersze = new List<Wiersz>();
    public List<int> szerokosci_kolumn = new List<int>();

    public class Wiersz
    {
        public List<Kolumna> kolumny = new List<Kolumna>();
        public int Szerokosc_wiersza
        {
            get
            {
                int suma = 0;

                foreach (Kolumna a in kolumny)
                {
                    suma += a.width;
                }

                return suma;

            }

        }

        public int Wysokosc_wiersza = 10;

        public class Kolumna
        {
            public int width;
            public string symbol = "";
            public string opis = "";
            public string name = "";
            public string db_value = "";
            public int hspan;
            public int vspan;
            public bool pionowo;
            public float fontSize = 12F;
        }
    }


    /// <summary>
    /// The top offset of a row is the sum of the heights of the rows above it. Index 0, or an index
    /// at or beyond the row count, gives 0.
    /// </summary>
    public int DajPozycjeTop(int numerwiersza)
    {
        int suma = 0;

        if (numerwiersza < wiersze.Count)
        {
            for (int n = 0; n < numerwiersza; n++)
            {
                suma += wiersze[n].Wysokosc_wiersza;
            }
        }

        return suma;
    }

    /// <summary>
    /// Height of a cell spanning hspan rows from numer_wiersza, cut off at the last row. With row
    /// heights 10, 20 and 15, row 0 with span 2 gives 30, row 1 with span 5 gives 35, and row 2
    /// gives 15 whatever the span. A span of 0 or less gives 0.
    /// </summary>
    public int DajWysokoscKolumny(int hspan, int numer_wiersza)
    {
        int suma = 0;
        if (hspan <= 0)
        {
            return 0;
        }
        // A single-row span, or a start in the last row, returns that row's own height without
        // summing.
        if (hspan == 1 || numer_wiersza > wiersze.Count - 2)
        {
            return wiersze[numer_wiersza].Wysokosc_wiersza;
        }

        int zakres = 0;

        if (numer_wiersza + hspan <= wiersze.Count)
        {
            zakres = numer_wiersza + hspan;
        }
        else
        {
            zakres = wiersze.Count;
        }

        for (int n = numer_wiersza; n < zakres; n++)
        {
            suma += wiersze[n].Wysokosc_wiersza;
        }
        return suma;
    }

    public int Wysokosc
    {
        get
        {
            int suma = 0;
            foreach (Wiersz w in wiersze)
            {
                suma += w.Wysokosc_wiersza;
            }

            return suma;

        }

    }

    public int Szerokosc
    {
        get
        {
            int max = 0;
            int wiersz;
            foreach (Wiersz w in wiersze)
            {
                wiersz = w.Szerokosc_wiersza;

                if (wiersz > max)
                {
                    max = wiersz;
                }

            }

            return max;

        }

    }


}
