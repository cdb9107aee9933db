/*
 * Checks printing and invoicing. It covers how many pages the estimate report previews for the
 * ticked sections, and that the preview's print button writes a PDF with the page text. It also
 * covers invoices made from an estimate being numbered, saved and summed with VAT, plus the
 * unit-prefix and amount-in-words helpers. Pages are counted by printing into a preview controller
 * that cancels the run after 99 pages, so an endless document ends the count instead of hanging.
 * Print options windows are answered through the shared dialog helper, which hands back the
 * previewed document.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;
using RalvaVia.DB;
using RalvaVia.Faktura;
using RalvaVia.Printing;
using reg_wspulne.Programy;
using Xunit;

namespace RalvaVia.Tests
{
    public class PrintingTests
    {
        static void Unregistered()
        {
            // Initialises registration for this program in Polish with no registration data, which
            // leaves it in demo mode as the tests assert.
            Registration.Initialise((uint)ListaProgramow.RalvaVia, false, "pl");
            Registration.CheckRegisterData(null);
        }

        /// <summary>
        /// A preview that stops a document asking for pages without end at its hundredth page.
        /// </summary>
        class BoundedPreview : PreviewPrintController
        {
            public override System.Drawing.Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // Once 99 pages are recorded, Cancel is set, so a document whose HasMorePages
                // never turns false still stops.
                e.Cancel = GetPreviewPageInfo().Length >= 99;
                return base.OnStartPage(document, e);
            }
        }

        /// <summary>
        /// Prints into the bounded preview, so nothing reaches a printer, and returns the number of
        /// pages recorded.
        /// </summary>
        static int Pages(PrintDocument document)
        {
            PreviewPrintController preview = new BoundedPreview();
            document.PrintController = preview;
            document.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// The document the print options window previews for the sections ticked in it.
        /// </summary>
        static PrintDocument Previewed(FormPrintOptions options, params string[] unticked)
        {
            PrintDocument document = null;
            using (options)
            {
                // Each box named is unticked, dropping that section from the preview.
                foreach (string box in unticked)
                    Windows.Find<CheckBox>(options, box).Checked = false;
                options.Show();
                // The preview dialog's document is captured for counting. The using block disposes
                // the options window afterwards.
                Windows.Answer<PrintPreviewDialog>(() => Windows.Click(options, "ButtonPrint"), dialog => document = dialog.Document);
            }
            return document;
        }

        [Fact]
        public void EstimateReportPreviewsTheTickedSectionsOverAsManyPagesAsNeeded()
        {
            TestProgram.FreshData();
            Unregistered();
            ClassKosztorys kosztorys = new ClassKosztorys(TestProgram.NewEstimateFile());
            ClassKatalog katalog = new ClassKatalog(false);
            // Five categories with eight work items each, numbered in order with quantities 1 to
            // 8: 40 items in all.
            foreach (string id in new[] { "0101-01", "0102-01", "0201-01", "0301-01", "0401-05" })
                for (int i = 0; i < 8; i++)
                {
                    ClassObmiar obmiar = new ClassObmiar(katalog.GetCategoryByID(id));
                    obmiar.No = kosztorys.Obmiary.Obmiary.Count + 1;
                    obmiar.Ilosc = i + 1;
                    kosztorys.Obmiary.Obmiary.Add(obmiar);
                }

            Assert.True(Registration.IsDemo);
            // With three sections unticked the report takes one page. Keeping the information
            // section too gives two.
            Assert.Equal(1, Pages(Previewed(new FormPrintOptions(kosztorys), "CheckBoxInformacje", "CheckBoxZestawienie", "CheckBoxKosztorys")));
            int informacjeISuma = Pages(Previewed(new FormPrintOptions(kosztorys), "CheckBoxZestawienie", "CheckBoxKosztorys"));
            Assert.Equal(2, informacjeISuma);
            int wszystkie = Pages(Previewed(new FormPrintOptions(kosztorys)));
            // 40 work items take several estimate pages besides the summaries.
            Assert.True(wszystkie > informacjeISuma + 4, wszystkie.ToString());

            // Remarks taller than a page go on a page of their own, before the footer's page.
            kosztorys.DaneOgolne.Uwagi = string.Join("\n", Enumerable.Repeat("uwaga", 150));
            // PrintReport is built directly with the Informacje and Suma sections.
            // PrintInstruction is given the same parameters through its static field before
            // printing.
            ClassPrintReportParameters sections = new ClassPrintReportParameters();
            sections.printerSettings = new PrinterSettings();
            sections.pageSettings = new PageSettings(sections.printerSettings);
            sections.AddSection(PrintReportSections.Informacje);
            sections.AddSection(PrintReportSections.Suma);
            PrintInstruction.printParameters = sections;
            Assert.Equal(4, Pages(new PrintReport(sections, kosztorys)));

            // A row that does not fit at the bottom of a page is where the next page resumes, though
            // a shorter row after it would fit.
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(850, 1100))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(page))
            {
                // PrintInstruction draws through static fields, so the event args and print area
                // are set from an 850 by 1100 bitmap with 100-unit margins.
                System.Drawing.Rectangle margins = new System.Drawing.Rectangle(100, 100, 650, 900);
                PrintInstruction.printPageEvtArgs = new PrintPageEventArgs(graphics, margins, new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                PrintInstruction.printArea = margins;
                DataTable rows = new DataTable();
                rows.Columns.Add("RMS");
                rows.Columns.Add("Nazwa");
                // The middle name repeats a phrase 300 times, far taller than the space left on
                // the page.
                foreach (string name in new[] { "Kabel", string.Join(" ", Enumerable.Repeat("Rura osłonowa", 300)), "Piasek" })
                    rows.Rows.Add("M", name);
                int last;
                PrintInstruction.PrintObmiarTableElementsMultiPage(rows, 100, 800, 640, 10, 0, out last);
                Assert.Equal(0, last);
            }
        }

        /// <summary>
        /// Presses the print button of the preview the print options window shows, and gives back
        /// the text of the PDF that the printer (CUPS' PDF queue, see README) writes, pages parted
        /// by form feeds.
        /// </summary>
        static string Printed(FormPrintOptions options)
        {
            // The PDF queue writes into the PDF folder under HOME. Files written more than a
            // second before the click are ignored, so an earlier print is not picked up.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (options)
            {
                options.Show();
                Windows.Answer<PrintPreviewDialog>(() => Windows.Click(options, "ButtonPrint"), dialog =>
                {
                    // The preview's print button is the toolbar button tagged 0. Its protected
                    // OnButtonClick is invoked as a click would.
                    ToolBar pasek = dialog.Controls.OfType<ToolBar>().Single();
                    ToolBarButton drukuj = pasek.Buttons.Cast<ToolBarButton>().Single(b => 0.Equals(b.Tag));
                    typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pasek, new object[] { new ToolBarButtonClickEventArgs(drukuj) });
                });
            }
            string pdf = null;
            long size = -1;
            // Polls every 100 ms for up to 30 seconds, stopping once the new PDF has the same size
            // on two polls in a row, so it is no longer growing.
            for (int i = 0; i < 300; i++)
            {
                Thread.Sleep(100);
                pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
                if (pdf != null && new FileInfo(pdf).Length == size)
                    break;
                size = pdf == null ? -1 : new FileInfo(pdf).Length;
            }
            Assert.True(pdf != null, "nothing was printed");
            // The path is quoted so spaces survive, and the "-" argument sends the text to
            // standard output.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = pdftotext.StandardOutput.ReadToEnd();
            // The output is read to the end before waiting, so the process cannot block on a full
            // pipe.
            pdftotext.WaitForExit();
            return text;
        }

        [Fact]
        public void ThePreviewsPrintButtonPrintsThePagesWithTheirText()
        {
            TestProgram.FreshData();
            Unregistered();
            ClassKosztorys kosztorys = new ClassKosztorys(TestProgram.NewEstimateFile());
            kosztorys.DaneOgolne.Nazwa = "Hala magazynowa";
            kosztorys.Obmiary.Obmiary.Add(new ClassObmiar(new ClassKatalog(false).GetCategoryByID("0102-01")));

            string text = Printed(new FormPrintOptions(kosztorys));
            // The printed PDF has as many pages as the preview, counted by form feeds.
            Assert.Equal(Pages(Previewed(new FormPrintOptions(kosztorys))), text.Count(c => c == '\f'));
            foreach (string expected in new[] { "Hala magazynowa", "Koparka 0,25 m3", "Kabel YKY 5x10 mm2 w rowie kablowym", "Podsumowanie kosztorysu", "DEMO" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void InvoiceFromTheEstimateCarriesItsNetTotalAndVatIsNumberedKeptAndPrinted()
        {
            TestProgram.FreshData();
            Unregistered();
            // An in-memory estimate with one material row: 4 × 250 = 1000 net, at 8% VAT.
            ClassKosztorys kosztorys = new ClassKosztorys();
            kosztorys.DaneOgolne.Nazwa = "Instalacja oświetlenia";
            kosztorys.Narzuty.VAT = 8;
            ClassObmiar obmiar = new ClassObmiar();
            ClassPozycja material = new ClassPozycja();
            material.RMS = "M";
            material.Ilosc = 4;
            material.Cena = 250;
            obmiar.Pozycje.Add(material);
            kosztorys.Obmiary.Obmiary.Add(obmiar);
            string rok = DateTime.Today.Year.ToString();

            using (FormFakturaConfig okno = new FormFakturaConfig(kosztorys))
            {
                okno.Show();
                Application.DoEvents();
                // Two invoices are numbered 1 and 2 of the current year, and the second stays
                // selected.
                Windows.Click(okno, "ButtonAddFaktura");
                Windows.Click(okno, "ButtonAddFaktura");
                ListBox lista = Windows.Find<ListBox>(okno, "ListBoxFaktury");
                Assert.Equal(new[] { "1/" + rok, "2/" + rok }, lista.Items.Cast<ClassFaktura>().Select(f => f.NumerFaktury));
                ClassFaktura faktura = (ClassFaktura)lista.SelectedItem;
                // The invoice takes the whole estimate as one position: quantity 1 at its net
                // total of 1000, with the estimate's 8% VAT.
                PozycjaFaktury pozycja = faktura.DaneFaktury.Positions.Single();
                Assert.Equal(new object[] { "Instalacja oświetlenia", 1m, 1000m, 1000m, 8m },
                    new object[] { pozycja.Nazwa, pozycja.Ilosc, pozycja.CenaJednostkowa, pozycja.WartoscNetto, pozycja.VAT });
                TextBox nabywca = Windows.Find<TextBox>(okno, "textBoxNabywca");
                nabywca.Text = "Gmina Nowa Wieś";
                Assert.Equal("Gmina Nowa Wieś", faktura.DaneFaktury.Nabywca);
                // Enter starts a new line of the address instead of pressing OK.
                Assert.True((bool)typeof(TextBox).GetMethod("IsInputKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nabywca, new object[] { Keys.Enter }));

                // A position typed into the new row, column by column, joins the invoice.
                DataGridView pozycje = Windows.Find<DataGridView>(okno, "DgvPozycje");
                // Each value goes into the new row's cell under the column bound to that property,
                // and EndEdit commits it.
                int nowy = pozycje.NewRowIndex;
                foreach (string[] wpis in new[] { new[] { "Nazwa", "Montaż" }, new[] { "Ilosc", "2" }, new[] { "CenaJednostkowa", "100" }, new[] { "VAT", "8" } })
                {
                    pozycje.CurrentCell = pozycje.Rows[nowy].Cells[pozycje.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == wpis[0]).Index];
                    pozycje.BeginEdit(true);
                    pozycje.EditingControl.Text = wpis[1];
                    pozycje.EndEdit();
                }
                // Moving the current cell off the new row commits the typed position.
                pozycje.CurrentCell = pozycje.Rows[0].Cells[1];

                // Invoice 1 is deleted and OK saves the remaining one.
                lista.SelectedIndex = 0;
                Windows.Click(okno, "ButtonDeleteFaktura");
                Windows.Click(okno, "ButtonOk");
            }

            // Reloading settings and loading the invoices anew shows what OK stored.
            RalvaVia.Properties.Settings.Default.Reload();
            ClassFaktury zapisane = new ClassFaktury();
            zapisane.Load();
            ClassFaktura kopia = zapisane.Faktury.Single();
            Assert.Equal("2/" + rok, kopia.NumerFaktury);
            Assert.Equal("Gmina Nowa Wieś", kopia.DaneFaktury.Nabywca);
            // The typed 2 × 100 = 200 follows the 1000 from the estimate. The next number is 3
            // although invoice 1 was deleted.
            Assert.Equal(new[] { 1000m, 200m }, kopia.DaneFaktury.Positions.Select(p => p.WartoscNetto));
            Assert.Equal("3/" + rok, zapisane.GetNextFakturaNumber(null));

            DataTable suma = kopia.DaneFaktury.GetPozycjaSumaTable();
            // At 8% on 1200 net: VAT 96 and gross 1296, on both the rate row and the total row.
            Assert.Equal(new object[] { "8%", "1200", "96", "1296" }, suma.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Razem", "1200", "96", "1296" }, suma.Rows[1].ItemArray);
            Assert.Equal("jeden tysiąc dwieście dziewięćdziesiąt sześć zł 00/100 gr", Formatowanie.LiczbaSlownie(kopia.DaneFaktury.TotalSummBrutto, "zł", "gr"));
            // The invoice prints alone as an original and a copy.
            Assert.Equal(2, Pages(Previewed(new FormPrintOptions(kopia))));
        }

        [Fact]
        public void PrefixesScaleByTheirPowersOfTenAndADigitBeforeTheUnitIsNoPrefix()
        {
            // Micro to nano multiplies by 10^-6 / 10^-9 = 1000, and deci to no prefix by 0.1. In
            // "12V" the character before the unit is a digit, so there is no prefix.
            Assert.Equal(1000m, PrintingUnit.ConvertFromTo(1m, EnumPrefix.μ, EnumPrefix.n));
            Assert.Equal(0.1m, PrintingUnit.ConvertFromTo(1m, EnumPrefix.d, EnumPrefix.NaN));
            Assert.Equal(EnumPrefix.NaN, PrintingUnit.ParsePrefixFromValue("12V"));
        }

        [Fact]
        public void AmountInWordsUsesThePolishFormsOfTeensHundredsThousandsAndMillions()
        {
            // Each thousands and millions word takes its Polish form by count. One gives tysiąc
            // and milion. Counts ending in 2 to 4 give tysiące and miliony, as for 22 thousand and
            // 3 million. Five and the teens give tysięcy and milionów.
            Assert.Equal("zero zł 00/100 gr", Formatowanie.LiczbaSlownie(0m, "zł", "gr"));
            Assert.Equal("dwanaście zł 05/100 gr", Formatowanie.LiczbaSlownie(12.05m, "zł", "gr"));
            Assert.Equal("dwieście piętnaście zł 99/100 gr", Formatowanie.LiczbaSlownie(215.99m, "zł", "gr"));
            Assert.Equal("jeden tysiąc jeden zł 00/100 gr", Formatowanie.LiczbaSlownie(1001m, "zł", "gr"));
            Assert.Equal("dwadzieścia dwa tysiące trzysta zł 00/100 gr", Formatowanie.LiczbaSlownie(22300m, "zł", "gr"));
            Assert.Equal("dwanaście tysięcy zł 00/100 gr", Formatowanie.LiczbaSlownie(12000m, "zł", "gr"));
            Assert.Equal("pięć tysięcy zł 00/100 gr", Formatowanie.LiczbaSlownie(5000m, "zł", "gr"));
            Assert.Equal("jeden milion dwieście trzydzieści cztery tysiące pięćset sześćdziesiąt siedem zł 89/100 gr",
                Formatowanie.LiczbaSlownie(1234567.89m, "zł", "gr"));
            Assert.Equal("trzy miliony zł 00/100 gr", Formatowanie.LiczbaSlownie(3000000m, "zł", "gr"));
            Assert.Equal("pięć milionów zł 00/100 gr", Formatowanie.LiczbaSlownie(5000000m, "zł", "gr"));
        }
    }
}
