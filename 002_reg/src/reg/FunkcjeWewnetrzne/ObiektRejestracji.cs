using System;
using System.Windows.Forms;

using reg_wspulne;
using reg_wspulne.Programy;

namespace reg.FunkcjeWewnetrzne
{
    /// <summary>
    /// Signature for handlers receiving pasted text together with its source object.
    /// </summary>
    internal delegate void OnPastEventHandler(object source, String tekst);

    /// <summary>
    /// Komponent rejestracji jednego programu: przyjmuje wywołania z bieżącym haszem, sprawdza i
    /// podaje zapisaną rejestrację, otwiera kreator rejestracji.
    /// </summary>
    internal class ObiektRejestracji : IDisposable
    {
        /// <summary>
        /// Otwarte okno kreatora; kroki kreatora pokazują w nim kolejne kroki.
        /// </summary>
        static internal frmRejestruj oknoRejestracji;

        /// <summary>
        /// Folder komponentu, z licencja.txt i Data\Lang.xml.
        /// </summary>
        static internal string KatalogRoboczy
        {
            get { return System.IO.Path.GetDirectoryName(typeof(ObiektRejestracji).Assembly.Location); }
        }

        private ListaProgramow program;
        private string jezyk;
        private string wersja;
        private string haszWywolania;
        private int numerWywolania;

        /// <summary>
        /// Bez numeru programu (0) program odczytywany jest z zaszyfrowanego kodu programu.
        /// Odpowiada haszem, od którego liczą się kolejne wywołania.
        /// </summary>
        internal void DInitDLL(string kod, string LangCode, string kod_programu, uint number_program, string versia_programu, ref string odp)
        {
            program = number_program != 0 ? (ListaProgramow)number_program : FunkcjeRegPublic.OdszyfrujProgramID(kod_programu);
            Reg.aktualnyProgram = program;
            jezyk = LangCode;
            wersja = versia_programu;
            haszWywolania = kod;
            numerWywolania = 1;
            odp = haszWywolania;
        }

        /// <summary>
        /// Przyjmuje tylko hasz następujący po ostatnio przyjętym.
        /// </summary>
        private bool AutoryzujWywolanie(string hasz)
        {
            if (haszWywolania == null)
                return false;
            string nastepny = haszWywolania;
            int numer = numerWywolania;
            FunkcjeRegPublic.AutoryzujNoweWywolanie(ref nastepny, ref numer);
            if (hasz != nastepny)
                return false;
            haszWywolania = nastepny;
            numerWywolania = numer;
            return true;
        }

        /// <summary>
        /// Wypełnia klasę zapisaną rejestracją programu; false, gdy nic nie zapisano.
        /// </summary>
        private bool WczytajRejestracje(KlasaRejestracjeProgramu k)
        {
            KlasaDaneUrzytkownika d = k.DaneUrzytkownika;
            k.IDProgramu = program;
            bool odczytano = funkcjeReg.OdczytajREG(program, out d.Nazwa, out d.Ulica, out d.Kod, out d.Miasto, out d.Kraj, out d.tel, out d.fax, out d.Email,
                out d.AcceptPE, out d.Reklamy, out k.SN.SN, out k.SN.SNUpdate, out k.wyslano, out k.AK, funkcjeReg.DajHIDCPU(0));
            funkcjeWspulne.AnalizujSN(ref k.SN);
            return odczytano;
        }

        /// <summary>
        /// Sprawdzenie rejestracji, także dla kroku aktywacji kreatora; błąd sprawdzenia to brak
        /// rejestracji.
        /// </summary>
        static internal bool SprawdzRejestracje(KlasaRejestracjeProgramu k)
        {
            try
            {
                return funkcjeReg.SprawdzCzyZarejestrowany(ref k);
            }
            catch (Exception ex)
            {
                Logger.WriteError(ex);
                return false;
            }
        }

        internal void DAktywuj_Dialog(string HaszWywolania)
        {
            if (!AutoryzujWywolanie(HaszWywolania))
                return;
            KlasaRejestracjeProgramu k = new KlasaRejestracjeProgramu();
            WczytajRejestracje(k);
            CH1.Reset();
            using (oknoRejestracji = new frmRejestruj(k))
                oknoRejestracji.ShowDialog();
            oknoRejestracji = null;
        }

        internal bool DSprawdzAktywacje(string HaszWywolania)
        {
            if (!AutoryzujWywolanie(HaszWywolania))
                return false;
            KlasaRejestracjeProgramu k = new KlasaRejestracjeProgramu();
            return WczytajRejestracje(k) && SprawdzRejestracje(k);
        }

        /// <summary>
        /// Wiersze: nazwa, ulica, kod, miasto, kraj, telefon, faks, e-mail.
        /// </summary>
        internal string DDajDaneRejestracyjne(string HaszWywolania)
        {
            if (!AutoryzujWywolanie(HaszWywolania))
                return string.Empty;
            KlasaRejestracjeProgramu k = new KlasaRejestracjeProgramu();
            WczytajRejestracje(k);
            KlasaDaneUrzytkownika d = k.DaneUrzytkownika;
            return string.Join("\n", new string[] { d.Nazwa, d.Ulica, d.Kod, d.Miasto, d.Kraj, d.tel, d.fax, d.Email });
        }

        public void Dispose()
        {
            haszWywolania = null;
            oknoRejestracji = null;
        }
    }
}
