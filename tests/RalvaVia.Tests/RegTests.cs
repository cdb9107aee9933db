/*
 * Drives the registration code through Reg and the frmRejestruj wizard, and reads back a
 * registration stored in the registry. Every Reg session begins with Start, which returns the hash
 * left by a1_fast. The tests then pass that hash and a number by ref through a7 before handing it
 * to a2, a3 or a4. While a2 holds the wizard open modally, Windows.Answer finds the wizard on a
 * timer and fills it in. The last test stores a registration with funkcjeReg.ZapiszREG and reads
 * it back. It then changes one value under the program's key in HKEY_LOCAL_MACHINE and expects the
 * read to fail and the key to be gone.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using reg;
using reg.FunkcjeWewnetrzne;
using reg_wspulne.Programy;
using Xunit;

namespace RalvaVia.Tests
{
    public class RegTests
    {
        /// <summary>
        /// Starts a session as Registration.Initialise does and returns its first call hash.
        /// </summary>
        static string Start(Reg reg)
        {
            // hash starts empty and is passed by ref; the value it holds after the call is what
            // the tests use next.
            string hash = "";
            reg.a1_fast(reg.a8(), "pl", reg.a5((uint)ListaProgramow.RalvaVia), (uint)ListaProgramow.RalvaVia, "1.0", ref hash);
            return hash;
        }

        [Fact]
        public void WizardRefusesAMadeUpKeyAndTheProgramStaysUnregistered()
        {
            using (Reg reg = new Reg())
            {
                string hash = Start(reg);
                int number = 1;
                // Both hash and number are passed by ref and may change, so a2 gets the hash as it
                // stands after this call.
                reg.a7(ref hash, ref number);
                // a2 runs inside Answer because the wizard blocks it; Answer closes the window
                // afterwards if the callback leaves it open.
                Windows.Answer<frmRejestruj>(() => reg.a2(hash), wizard =>
                {
                    // checkBox1 is checked before the first Next, and radioButton1 is expected to
                    // be selected already.
                    Find<CheckBox>(wizard, "checkBox1").CheckState = CheckState.Checked;
                    Assert.True(Find<RadioButton>(wizard, "radioButton1").Checked);
                    Windows.Click(wizard, "ribbonButtonNext");

                    Find<TextBox>(wizard, "textBoxNazwa").Text = "Firma Test";
                    Find<TextBox>(wizard, "textBoxMiasto").Text = "Kraków";
                    Windows.Click(wizard, "ribbonButtonNext");

                    Find<TextBox>(wizard, "textBoxSN").Text = "1234-5678-9012";
                    Find<TextBox>(wizard, "textBoxAK").Text = "01ABCDEF0123456789";
                    Windows.Click(wizard, "ribbonButtonNext");

                    // A refused key leaves the wizard open with a status message, and the name
                    // typed on the previous page is still held in KlasaRejestracji.
                    Assert.StartsWith("Numer seryjny lub klucz aktywacji jest nieprawidłowy", Find<Control>(wizard, "labelStatus").Text);
                    Assert.Equal("Firma Test", wizard.KlasaRejestracji.DaneUrzytkownika.Nazwa);
                    Assert.True(wizard.Visible);
                });

                // The hash is refreshed again before a3, and a3 returning false is what shows that
                // nothing was registered.
                reg.a7(ref hash, ref number);
                Assert.False(reg.a3(hash));
            }
        }

        [Fact]
        public void HardwareKeyStepReportsThatNoKeyIsAttached()
        {
            // The wizard is built straight from a KlasaRejestracjeProgramu, with no Reg session,
            // so the TeleKey setting can be chosen.
            KlasaRejestracjeProgramu registration = new KlasaRejestracjeProgramu();
            registration.TeleKeyEnable = reg_wspulne.TeleKeyTyp.C;
            CH1.Reset();
            using (frmRejestruj wizard = new frmRejestruj(registration))
            {
                wizard.Show();
                Find<CheckBox>(wizard, "checkBox1").CheckState = CheckState.Checked;
                Windows.Click(wizard, "ribbonButtonNext");
                // This radio button leads to the USB key step; with no key attached, the status
                // says so and SN.SN stays empty.
                Find<RadioButton>(wizard, "radioButtonG").Checked = true;
                Windows.Click(wizard, "ribbonButtonNext");

                Assert.Equal("Nie wykryto klucza USB.", Find<Control>(wizard, "labelStatus").Text);
                Assert.Equal("", registration.SN.SN);
            }
        }

        [Fact]
        public void OnlyTheCurrentCallHashIsAccepted()
        {
            using (Reg reg = new Reg())
            {
                string hash = Start(reg);
                int number = 1;
                reg.a7(ref hash, ref number);
                // The registration lines: name, street, post code, city, country, phone, fax, e-mail.
                Assert.Equal(8, reg.a4(hash).Split('\n').Length);
                // The second call with the same hash returns "", so each hash is expected to work
                // only once.
                Assert.Equal("", reg.a4(hash));
                string stale = hash;
                reg.a7(ref hash, ref number);
                // After another a7 call the older hash gives "" and the new one gives the eight
                // lines again.
                Assert.Equal("", reg.a4(stale));
                Assert.Equal(8, reg.a4(hash).Split('\n').Length);
            }
        }

        [Fact]
        public void StoredRegistrationIsReadBackAndClearedWhenAltered()
        {
            // The two flags after the e-mail come back as aktualizacje true and reklamy false; the
            // read must pass the same "hid".
            funkcjeReg.ZapiszREG("Firma", "Dluga 1", "30-001", "Krakow", "Polska", "12 345", "12 346", "biuro@firma.pl", true, false,
                ListaProgramow.RalvaVia, "SN-1", "", false, "AK-1", "hid");
            string nazwa, ulica, kod, miasto, panstwo, telefon, fax, email, sn, snUpdate, ak;
            bool aktualizacje, reklamy, wyslano;

            Assert.True(funkcjeReg.OdczytajREG(ListaProgramow.RalvaVia, out nazwa, out ulica, out kod, out miasto, out panstwo, out telefon,
                out fax, out email, out aktualizacje, out reklamy, out sn, out snUpdate, out wyslano, out ak, "hid"));
            // panstwo, telefon and fax are read but not compared.
            Assert.Equal(new[] { "Firma", "Dluga 1", "30-001", "Krakow", "biuro@firma.pl", "SN-1", "AK-1" },
                new[] { nazwa, ulica, kod, miasto, email, sn, ak });
            Assert.True(aktualizacje);
            Assert.False(reklamy);

            // Overwriting RegisterForCRC with a value that does not match the stored data makes
            // the next read fail. Opening the key for writing under HKEY_LOCAL_MACHINE needs the
            // right to write there.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\JALVORIO\\RalvaVia", true))
                key.SetValue("RegisterForCRC", "0123456789ABCDEF0123456789ABCDEF");

            Assert.False(funkcjeReg.OdczytajREG(ListaProgramow.RalvaVia, out nazwa, out ulica, out kod, out miasto, out panstwo, out telefon,
                out fax, out email, out aktualizacje, out reklamy, out sn, out snUpdate, out wyslano, out ak, "hid"));
            // The failed read is expected to remove the whole key, so opening it again gives null.
            Assert.Null(Registry.LocalMachine.OpenSubKey("SOFTWARE\\JALVORIO\\RalvaVia"));
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            return Windows.Find<T>(root, name);
        }
    }
}
