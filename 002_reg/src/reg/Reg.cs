/*
 * Public COM-facing entry point for registration. a1 or a1_fast builds a fresh ObiektRejestracji
 * and returns the starting hash through odp. After that, a2, a3 and a4 must each pass the next
 * hash in the chain to show the wizard, check activation or read the stored user data. a5 to a8
 * keep no state and only forward to FunkcjeRegPublic, so a caller can encode program IDs and
 * compute each next hash itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using reg.FunkcjeWewnetrzne;
using reg_wspulne.Programy;


namespace reg
{
    /// <summary>
    /// AutoDual generates a class interface that exposes every public member, ProdyctVersion
    /// included, to COM clients.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Reg : IDisposable
    {
        internal static ListaProgramow aktualnyProgram;


        public string ProdyctVersion { get { return Application.ProductVersion; } }

        ObiektRejestracji Rejestracja;


        public Reg()
        {
        }

        /// <summary>
        /// Passes 0 as the program number, so DInitDLL decodes the program from kod_programu. A
        /// repeated call replaces the object and restarts the hash chain.
        /// </summary>
        public void a1(string kod, string LangCode, string kod_programu, string versia_programu, ref string odp)
        {
            Rejestracja = new ObiektRejestracji();
            Rejestracja.DInitDLL(kod, LangCode, kod_programu, 0, versia_programu, ref odp);
        }

        /// <summary>
        /// A nonzero number_program is cast to ListaProgramow directly, and kod_programu is then
        /// ignored.
        /// </summary>
        public void a1_fast(string kod, string LangCode, string kod_programu,uint number_program, string versia_programu, ref string odp)
        {
            Rejestracja = new ObiektRejestracji();
            Rejestracja.DInitDLL(kod, LangCode, kod_programu, number_program, versia_programu, ref odp);
        }

        /// <summary>
        /// Works only after a1 or a1_fast has created Rejestracja. A hash that is not next in the
        /// chain makes the call return without showing the wizard.
        /// </summary>
        public void a2(string HaszWywolania)
        {
            Rejestracja.DAktywuj_Dialog(HaszWywolania);
        }

        /// <summary>
        /// Returns false both for a rejected hash and for a missing or invalid registration.
        /// </summary>
        public bool a3(string HaszWywolania)
        {
            return Rejestracja.DSprawdzAktywacje(HaszWywolania);
        }

        public string a4(string HaszWywolania)
        {
            return Rejestracja.DDajDaneRejestracyjne(HaszWywolania);
        }

        public string a5(uint program)
        {
            return FunkcjeRegPublic.ZaszyfrujProgramID((ListaProgramow)program);
        }

        public uint a6(string haszIDProgramu)
        {
            return (uint)FunkcjeRegPublic.OdszyfrujProgramID(haszIDProgramu);
        }

        /// <summary>
        /// Takes the previous hash and number by ref and receives the advanced values back. This
        /// call does not touch the chain held by Rejestracja.
        /// </summary>
        public string a7(ref string stareWywolanie, ref int numer)
        {
            return FunkcjeRegPublic.AutoryzujNoweWywolanie(ref stareWywolanie, ref numer);
        }

        public string a8()
        {
            return FunkcjeRegPublic.GenerujHaszInicjacji();
        }

        public void Dispose()
        {
            if (Rejestracja != null)
                Rejestracja.Dispose();
            Rejestracja = null;
        }
    }
}
