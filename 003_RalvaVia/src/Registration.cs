/*
 * Keeps the registration state and the contact details shown for the program in static fields.
 * Initialise must run first, because it creates the Reg instance that every other method uses.
 * CheckRegisterData and CheckRegistration advance the call hash through a7. When a3 accepts the
 * hash and a4's text has at least eight lines, they copy those lines into the contact fields;
 * otherwise they fill the fields with placeholder values and set the demo flag. CheckRegisterData
 * also rewrites the first open form's title, and GetFullInfo formats the fields into one text
 * block.
 */
using System;
using reg;

static class Registration
{

    /// <summary>
    /// Public mutable fields filled by the check methods. They stay null until a check has run.
    /// </summary>
    internal static string UserName = null;
    internal static string Address = null;
    internal static string _adres = null;
    internal static string _zipCode = null;
    internal static string _city = null;
    internal static string PhoneNumber = null;
    internal static string Fax = null;
    internal static string Mail = null;
    internal static bool Beta = false;
    private static string dopisek = "";


    internal static string Dopisek
    {
        // Trimmed for display, so " (beta!) " is returned without its outer spaces. The window
        // title uses the untrimmed field.
        get { return dopisek.Trim(); }
    }

    internal static bool IsDemo
    {
        get { return isDemo; }
    }

    private static Reg Rejestracja = null;
    private static uint programID = 0;
    private static string haszWywolania = "";
    /// <summary>
    /// Passed by reference to a7 on every check together with haszWywolania, so both carry state
    /// from one call to the next.
    /// </summary>
    private static int NumerWywolania = 1;
    private static bool isDemo = true;



    /// <summary>
    /// Must be called before any other method here; without it Rejestracja is null and every check
    /// throws a NullReferenceException. The value that a1_fast writes through its ref argument
    /// becomes the starting haszWywolania.
    /// </summary>
    internal static void Initialise(uint ProgramID, bool IsBeta, string langName)
    {

        Rejestracja = new Reg();
        Beta = IsBeta;
        if (Beta) dopisek = " (beta!) ";
        programID = ProgramID;
        string identyfikator = Rejestracja.a5(programID);
        string machineName = Rejestracja.a8();
        Rejestracja.a1_fast(machineName, langName, identyfikator, programID, System.Windows.Forms.Application.ProductVersion, ref haszWywolania);
    }

    internal static void CheckRegisterData(string headerText)
    {
        if (Beta) dopisek = " (beta!) ";
        Rejestracja.a7(ref haszWywolania, ref NumerWywolania);
        //wszytaj dane rejestracyjne
        if (Rejestracja.a3(haszWywolania))
        {
            Rejestracja.a7(ref haszWywolania, ref NumerWywolania);
            string[] daneRejestracyjne = Rejestracja.a4(haszWywolania).Split('\n');
            // With fewer than eight lines control falls through to the placeholder branch. Fields
            // are taken by position: 0 is the user name, 1 to 3 are the address parts, and 5 to 7
            // are phone, fax and mail.
            if (daneRejestracyjne != null && daneRejestracyjne.Length >= 8)
            {
                UserName = daneRejestracyjne[0];
                Address = daneRejestracyjne[1] + "\n" + daneRejestracyjne[2] + " " + daneRejestracyjne[3];
                PhoneNumber = daneRejestracyjne[5];
                Fax = daneRejestracyjne[6];
                Mail = daneRejestracyjne[7];
                if (System.Windows.Forms.Application.OpenForms.Count > 0 && !String.IsNullOrEmpty(headerText))
                {
                    // In the header template, %1% becomes the product name plus the untrimmed beta
                    // suffix, %2% the product version and %3% the user name. Only the first open
                    // form is retitled, and nothing changes when no form is open or the template
                    // is empty.
                    System.Windows.Forms.Application.OpenForms[0].Text = headerText.Replace("%1%", System.Windows.Forms.Application.ProductName + dopisek).
                        Replace("%2%", System.Windows.Forms.Application.ProductVersion).
                        Replace("%3%", UserName);
                    isDemo = false;
                }
                return;
            }

        }

        isDemo = true;



        string name = "EFNP"; //DEMO
        string Name = "";
        // Builds the placeholder name by shifting each character of the string down one code
        // point.
        for (int i = 0; i < name.Length; i++)
        {
            Name += Convert.ToChar(Convert.ToInt32(name[i]) - 1);
        }

        UserName = Name;
        // All placeholder contact values are built from that name or from fixed digit strings.
        Address = "ul." + Name + " 1\n00-00 " + Name;
        PhoneNumber = "+00 00 000 000";
        Fax = "+00 00 000 000";
        Mail = Name + "@" + Name + ".pl";
        if (System.Windows.Forms.Application.OpenForms.Count > 0 && !String.IsNullOrEmpty(headerText))
        {
            System.Windows.Forms.Application.OpenForms[0].Text = headerText.Replace("%1%", System.Windows.Forms.Application.ProductName + dopisek).
                Replace("%2%", System.Windows.Forms.Application.ProductVersion).
                Replace("%3%", UserName);

        }
    }


    /// <summary>
    /// Returns isDemo, so true means the program is not registered. Unlike CheckRegisterData, it
    /// also fills _adres, _zipCode and _city and leaves window titles unchanged.
    /// </summary>
    internal static bool CheckRegistration()
    {

        Rejestracja.a7(ref haszWywolania, ref NumerWywolania);
        //wszytaj dane rejestracyjne


        if (Rejestracja.a3(haszWywolania))
        {
            Rejestracja.a7(ref haszWywolania, ref NumerWywolania);
            string[] daneRejestracyjne = Rejestracja.a4(haszWywolania).Split('\n');
            if (daneRejestracyjne != null && daneRejestracyjne.Length >= 8)
            {
                UserName = daneRejestracyjne[0];
                Address = daneRejestracyjne[1] + "\n" + daneRejestracyjne[2] + " " + daneRejestracyjne[3];
                _adres = daneRejestracyjne[1];
                _zipCode = daneRejestracyjne[2];
                _city = daneRejestracyjne[3];
                PhoneNumber = daneRejestracyjne[5];
                Fax = daneRejestracyjne[6];
                Mail = daneRejestracyjne[7];

                isDemo = false;
                return isDemo;

            }

        }
        isDemo = true;

        string name = "EFNP"; //DEMO
        string Name = "";
        for (int i = 0; i < name.Length; i++)
        {
            Name += Convert.ToChar(Convert.ToInt32(name[i]) - 1);
        }

        UserName = Name;
        Address = "ul." + Name + " 1\n00-00 " + Name;
        PhoneNumber = "+00 00 000 000";
        Fax = "+00 00 000 000";
        Mail = Name + "@" + Name + ".pl";

        return isDemo;
    }

    internal static void ShowRegistrationForm()
    {
        Rejestracja.a7(ref haszWywolania, ref NumerWywolania);
        // CheckRegistration then reloads the fields and the demo flag from the current
        // registration state.
        Rejestracja.a2(haszWywolania);
        CheckRegistration();
    }

    internal static string GetFullInfo()
    {
        string inf = "";
        // The user name and address are always written. A null field adds nothing, because
        // concatenating null yields an empty string.
        inf += UserName;
        inf += "\n" + Address;
        if (!String.IsNullOrEmpty(PhoneNumber))
        {
            // A major OS version below 6 gets a text prefix; later versions get the ☎ symbol.
            if (Environment.OSVersion.Version.Major < 6)
            {
                inf += "\ntel.:" + PhoneNumber;
            }
            else
            {
                inf += "\n" + "☎" + PhoneNumber;
            }
        }
        if (!String.IsNullOrEmpty(Fax))
        {
            inf += "\n" + "Fax:" + Fax;
        }
        if (!String.IsNullOrEmpty(Mail))
        {
            inf += "\n" + "e-mail:" + Mail;
        }
        return inf;
    }
}
