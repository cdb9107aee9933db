// Stand-in for the maker's licence service (activation keys and serial numbers), which is not part
// of this build: every serial number is refused and no activation key can be made, so no key
// passes the registration check.
using System;
using reg.FunkcjeWewnetrzne;

namespace reg_wspulne
{
    internal static partial class funkcjeWspulne
    {
        /// <summary>
        /// Marks every serial number as not valid for any program.
        /// </summary>
        internal static void AnalizujSN(ref KlasaSN sn)
        {
            sn.OK = false;
            sn.Programy = 0;
        }

        /// <summary>
        /// Refuses: no activation key exists here to compare with.
        /// </summary>
        internal static string GenerujAK(int typProgramu, string nazwa, string pesel, string sn)
        {
            throw new NotSupportedException("The licence service is not available: every activation key is refused.");
        }
    }
}
