using System;

namespace reg_wspulne.Programy
{
    /// <summary>
    /// Programy obsługiwane przez rejestrację, po jednym bicie na program. Bit 2 oznacza program
    /// rejestrowany na sprzęt (klucz w rejestrze z identyfikatorem komputera).
    /// </summary>
    [Flags]
    public enum ListaProgramow : int
    {
        RalvaVia = 1
    }
}
