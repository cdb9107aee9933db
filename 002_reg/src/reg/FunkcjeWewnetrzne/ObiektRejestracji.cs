using System;
using System.Windows.Forms;
using reg.Properties;
using System.Security.Cryptography;
using Microsoft.Win32;
using reg.Wydruk;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using System.Security;
using System.Management;
using profil;
using VistaStyleProgressBar;
using reg_wspulne.Programy;

namespace reg.FunkcjeWewnetrzne
{
    /// <summary>
    /// Signature for handlers receiving pasted text together with its source object.
    /// </summary>
    internal delegate void OnPastEventHandler(object source, String tekst);

    
}
