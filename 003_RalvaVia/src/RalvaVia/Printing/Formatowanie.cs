/*
 * Spells a decimal amount out in Polish words for printouts. LiczbaSlownie splits the whole part
 * into groups of three digits; Trojka spells each group and Forma picks its thousand, million or
 * billion word. The hundredths are written as digits over 100.
 */
using System;

namespace RalvaVia.Printing
{
    /// <summary>
    /// Zapis kwot na wydrukach.
    /// </summary>
    internal static class Formatowanie
    {
        private static readonly string[] jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        private static readonly string[] nascie = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        private static readonly string[] dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        private static readonly string[] setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        /// <summary>
        /// Formy rzędów: jeden, 2–4 (bez 12–14), pozostałe.
        /// </summary>
        private static readonly string[,] rzedy = {
            { "", "", "" },
            { "tysiąc", "tysiące", "tysięcy" },
            { "milion", "miliony", "milionów" },
            { "miliard", "miliardy", "miliardów" } };

        /// <summary>
        /// Kwota słownie z walutą i groszami, np. 1234,56 → "jeden tysiąc dwieście trzydzieści
        /// cztery zł 56/100 gr".
        /// </summary>
        internal static string LiczbaSlownie(decimal kwota, string waluta, string grosze)
        {
            // Math.Round rounds halves to even here, so 0,125 becomes 0,12; after it the fraction
            // has at most two digits, which makes setneCzesci an exact 0 to 99.
            kwota = Math.Round(kwota, 2);
            string znak = kwota < 0 ? "minus " : string.Empty;
            kwota = Math.Abs(kwota);
            long calosc = (long)Math.Truncate(kwota);
            int setneCzesci = (int)((kwota - calosc) * 100);

            string slownie = string.Empty;
            // Each pass takes the lowest three digits and then divides by 1000, and rzad picks the
            // row of rzedy; a group of zero is skipped, so 1 000 005 reads "jeden milion pięć".
            for (int rzad = 0; calosc > 0; rzad++, calosc /= 1000)
            {
                int trojka = (int)(calosc % 1000);
                if (trojka > 0)
                    slownie = (Trojka(trojka) + " " + Forma(trojka, rzad)).Trim() + " " + slownie;
            }
            // A whole part of zero, e.g. 0,45, gives "zero" before the currency.
            if (slownie.Length == 0)
                slownie = "zero";
            return znak + slownie.Trim() + " " + waluta + " " + setneCzesci.ToString("00") + "/100 " + grosze;
        }

        private static string Trojka(int liczba)
        {
            int dziesiatkiJednosci = liczba % 100;
            string wynik = setki[liczba / 100];
            if (dziesiatkiJednosci >= 10 && dziesiatkiJednosci < 20)
                wynik += " " + nascie[dziesiatkiJednosci - 10];
            else
                wynik += " " + dziesiatki[dziesiatkiJednosci / 10] + " " + jednosci[dziesiatkiJednosci % 10];
            // Empty table entries leave doubled or edge spaces, e.g. 105 gives "sto  pięć";
            // splitting and joining drops them.
            return string.Join(" ", wynik.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private static string Forma(int liczba, int rzad)
        {
            int jednostki = liczba % 10;
            int dziesiatkiJednosci = liczba % 100;
            // Only a group of exactly 1 takes the first form, so 101 thousand reads "sto jeden
            // tysięcy".
            if (liczba == 1)
                return rzedy[rzad, 0];
            // Units 2 to 4 take the second form unless the last two digits are 12 to 14: 22 gives
            // "tysiące", while 12 and 112 give "tysięcy".
            if (jednostki >= 2 && jednostki <= 4 && (dziesiatkiJednosci < 12 || dziesiatkiJednosci > 14))
                return rzedy[rzad, 1];
            return rzedy[rzad, 2];
        }
    }
}
