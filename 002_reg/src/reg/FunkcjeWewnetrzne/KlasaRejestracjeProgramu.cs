using reg_wspulne;
using reg_wspulne.Programy;

namespace reg.FunkcjeWewnetrzne
{
    /// <summary>
    /// Dane rejestracji programu, tak jak czyta je kreator i sprawdzenie rejestracji.
    /// </summary>
    internal class KlasaRejestracjeProgramu
    {
        internal KlasaSN SN = new KlasaSN();
        internal KlasaDaneUrzytkownika DaneUrzytkownika = new KlasaDaneUrzytkownika();
        /// <summary>
        /// Typ klucza USB, przez który program jest rejestrowany; Nan to rejestracja przez HID.
        /// </summary>
        internal TeleKeyTyp TeleKeyEnable = TeleKeyTyp.Nan;
        internal ListaProgramow IDProgramu;
        internal string AK = "";
        internal bool wyslano;
    }

    /// <summary>
    /// Numer seryjny i programy, na które go wydano.
    /// </summary>
    internal class KlasaSN
    {
        internal int NrWywolania;
        internal bool OK;
        internal string SN = "";
        internal string SNUpdate = "";
        internal ListaProgramow Programy;
    }

    internal class KlasaDaneUrzytkownika
    {
        internal int NrPublic;
        internal string Nazwa = "";
        internal string Ulica = "";
        internal string Kod = "";
        internal string Miasto = "";
        internal string Kraj = "";
        internal string tel = "";
        internal string fax = "";
        internal string Email = "";
        internal bool AcceptPE;
        internal bool Reklamy;
    }
}
