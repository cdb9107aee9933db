/*
 * Checks the main window's startup state, opening and Save As of estimate files, and that a failed
 * open or save leaves the current estimate and its edits in place. Each test resets data, builds a
 * window over a file, shows it and pumps messages so its pages load. It then inspects controls
 * found by name. Error paths are answered through the message-box helper so no modal box blocks
 * the run.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;
using RalvaVia.Printing;
using Xunit;

namespace RalvaVia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsUnregisteredAsDemoWithTheTitleFromTheTemplate()
        {
            TestProgram.FreshData();
            Windows.CloseAll();
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                Application.DoEvents();

                // Without registration data the program runs as the demo, and the title joins
                // product name, version and registered user name.
                Assert.True(Registration.IsDemo);
                Assert.Equal("+00 00 000 000", Registration.PhoneNumber);
                Assert.Equal(Application.ProductName + " " + Application.ProductVersion + " - " + Registration.UserName, window.Text);
            }
        }

        [Fact]
        public void OpensAnEstimateFileAndSaveAsWritesAFileThatOpensAgain()
        {
            TestProgram.FreshData();
            // The name is set and saved through the business object before any window opens, so
            // the window's first load must read it from the file.
            string file = TestProgram.NewEstimateFile();
            ClassKosztorys kosztorys = new ClassKosztorys(file);
            kosztorys.DaneOgolne.Nazwa = "Hala magazynowa";
            kosztorys.DaneOgolne.SaveChanges();

            string copy = Pe5Protocol.TempPath("kopia.kos");
            // The copy is deleted first, so the asserts afterwards depend on this Save As alone.
            File.Delete(copy);
            using (MainWindow window = new MainWindow(file))
            {
                window.Show();
                Application.DoEvents();
                TextBox nazwa = Windows.Find<TextBox>(window, "textBoxNazwa");
                Assert.Equal("Hala magazynowa", nazwa.Text);

                // The edit is made only in the text box. Save As must carry it into the new file,
                // while the source file keeps the old name.
                nazwa.Text = "Hala magazynowa 2";
                window.ZapiszJako(copy);
            }

            Assert.Equal("Hala magazynowa 2", new ClassKosztorys(copy).DaneOgolne.Nazwa);
            Assert.Equal("Hala magazynowa", new ClassKosztorys(file).DaneOgolne.Nazwa);
            // Reopening the copy in a window shows the written file loads there as well as through
            // the business object.
            using (MainWindow window = new MainWindow(copy))
            {
                window.Show();
                Application.DoEvents();
                Assert.Equal("Hala magazynowa 2", Windows.Find<TextBox>(window, "textBoxNazwa").Text);
            }
        }

        [Fact]
        public void AFailedOpenOrSaveKeepsTheEstimateOpenAndPrintShowsTheEditsOfThePages()
        {
            TestProgram.FreshData();
            string tekst = Pe5Protocol.TempPath("tekst.kos");
            // A plain text file with the estimate extension makes the open fail.
            File.WriteAllText(tekst, "to nie jest kosztorys");
            using (MainWindow window = new MainWindow(TestProgram.NewEstimateFile()))
            {
                window.Show();
                Application.DoEvents();
                TextBox nazwa = Windows.Find<TextBox>(window, "textBoxNazwa");
                nazwa.Text = "Hala";
                // The failed open returns false after a message box. Finding the same text box
                // instance afterwards means the pages were not rebuilt.
                Windows.AnswerMessageBox(() => Assert.False(window.OtworzKosztorys(tekst)));
                Assert.Same(nazwa, Windows.Find<TextBox>(window, "textBoxNazwa"));

                // The print options window receives an estimate that already holds the unsaved
                // name typed into the page.
                Windows.Answer<FormPrintOptions>(() => ((ToolStripMenuItem)window.MainMenuStrip.Items["menuPlik"]).DropDownItems["menuDrukuj"].PerformClick(), options =>
                {
                    ClassKosztorys drukowany = (ClassKosztorys)typeof(FormPrintOptions).GetField("kosztorys", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(options);
                    Assert.Equal("Hala", drukowany.DaneOgolne.Nazwa);
                });

                // The VAT box is on the second tab. Emptying it makes the next save fail.
                Windows.Find<TabControl>(window, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                Windows.Find<TextBox>(window, "textBoxVAT").Text = "";
                string kopia = Pe5Protocol.TempPath("nieudany.kos");
                File.Delete(kopia);
                // The failed Save As shows an error, writes no file and keeps the page's edits.
                Windows.AnswerMessageBox(() => window.ZapiszJako(kopia));
                Assert.False(File.Exists(kopia));
                Assert.Equal("Hala", nazwa.Text);
            }
        }
    }
}
