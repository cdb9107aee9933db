// Stand-in for the USB key (TeleKey) driver, a device this machine does not have: every call
// reports that no key is attached, so the callers end in their own error returns.
using System;

namespace reg_wspulne
{
    internal static partial class funkcjeWspulne
    {
        /// <summary>
        /// Device passwords; no device answers them here.
        /// </summary>
        internal static readonly ushort PASS1 = 0;
        internal static readonly ushort PASS2 = 0;

        /// <summary>
        /// One byte at a time: ilosc == 1 is the driver's error return (no key).
        /// </summary>
        internal static bool TVK_TeleKey(int polecenie, ushort haslo1, ushort haslo2, ref ushort ilosc, ref ushort offset, ref ushort bajt)
        {
            ilosc = 1;
            bajt = 0;
            return false;
        }

        /// <summary>
        /// A block of bytes: a length of 1 is the driver's error return (no key).
        /// </summary>
        internal static bool TVK_TeleKey(int polecenie, ushort haslo1, ushort haslo2, ref ushort dlugosc, ref ushort offset, ref byte[] dane)
        {
            dlugosc = 1;
            return false;
        }

        /// <summary>
        /// A block read into a pinned buffer, which is left as it is (zeros).
        /// </summary>
        internal static bool TVK_TeleKeyTMP(int polecenie, ushort haslo1, ushort haslo2, ref ushort dlugosc, ref ushort offset, IntPtr bufor)
        {
            dlugosc = 1;
            return false;
        }
    }
}
