using System;
using reg_wspulne;
using reg_wspulne.Programy;

namespace reg
{
    /// <summary>
    /// Uzgadnianie wywołań między programem a komponentem rejestracji: każde wywołanie niesie hasz
    /// następujący po poprzednim, więc komponent przyjmuje tylko bieżący hasz.
    /// </summary>
    internal static class FunkcjeRegPublic
    {
        /// <summary>
        /// Pierwszy hasz sesji, inny przy każdym uruchomieniu.
        /// </summary>
        internal static string GenerujHaszInicjacji()
        {
            return funkcjeWspulne.KodujMD5(Environment.MachineName + Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Przesuwa numer wywołania i wylicza z niego oraz poprzedniego haszu następny hasz.
        /// </summary>
        internal static string AutoryzujNoweWywolanie(ref string stareWywolanie, ref int numer)
        {
            numer++;
            stareWywolanie = funkcjeWspulne.KodujMD5(stareWywolanie + numer.ToString());
            return stareWywolanie;
        }

        internal static string ZaszyfrujProgramID(ListaProgramow program)
        {
            return Convert.ToBase64String(BitConverter.GetBytes((uint)program));
        }

        internal static ListaProgramow OdszyfrujProgramID(string haszIDProgramu)
        {
            return (ListaProgramow)BitConverter.ToUInt32(Convert.FromBase64String(haszIDProgramu), 0);
        }
    }
}
