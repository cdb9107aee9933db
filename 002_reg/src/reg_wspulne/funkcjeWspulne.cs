using System.Security.Cryptography;
using System.Text;

namespace reg_wspulne
{
    /// <summary>
    /// Funkcje wspólne rejestracji. Obsługa klucza USB i usługa licencji są w stubs/reg.
    /// </summary>
    internal static partial class funkcjeWspulne
    {
        /// <summary>
        /// Skrót MD5 tekstu (UTF-8) jako 32 małe cyfry szesnastkowe.
        /// </summary>
        internal static string KodujMD5(string tekst)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder wynik = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(tekst)))
                    wynik.Append(b.ToString("x2"));
                return wynik.ToString();
            }
        }
    }
}
