/*
 * Exercises the estimate's pages hosted in a test form. It covers general data with the phrase
 * dictionary and logo, rates with saved defaults and labour repricing, work items with the
 * catalogue and price list windows, and a summary filtered by row kind. Each test changes controls
 * as a user would, raising protected handlers by reflection where needed. It then checks the
 * business objects and what a reopened file holds. Settings.Default is process-wide and saved to
 * disk, so tests reset data first, and some save and reload settings to prove values come from
 * storage.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;
using RalvaVia.Forms;
using RalvaVia.Properties;
using Xunit;

namespace RalvaVia.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// OnMouseClick is protected, so it is invoked directly to raise a left click without a
        /// real mouse.
        /// </summary>
        static void MouseClick(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        [Fact]
        public void GeneralDataAreSavedWithTheLogoAndADictionaryPhraseGoesIntoTheClickedBox()
        {
            // The logo file in the data folder is removed first, so its existence at the end shows
            // the page saved it.
            TestProgram.FreshData();
            string file = TestProgram.NewEstimateFile();
            string logo = Path.Combine(TestProgram.Folder, "Data", "logo.png");
            File.Delete(logo);
            ClassKosztorys kosztorys = new ClassKosztorys(file);
            using (Form window = Windows.Host(new FormDaneOgolne(kosztorys.DaneOgolne)))
            {
                Windows.Find<ComboBox>(window, "ComboBoxKosztorys").Text = "Powykonawczy";
                Windows.Find<TextBox>(window, "textBoxNr").Text = "7/2026";
                Windows.Find<TextBox>(window, "textBoxObiekt").Text = "Szkoła";
                TextBox wykonawca = Windows.Find<TextBox>(window, "textBoxWykonawca");
                // Clicking the contractor box makes it the target of the phrase chosen in the
                // dictionary.
                MouseClick(wykonawca);
                Windows.Answer<FormDict>(() => Windows.Click(window, "ButtonDictionaries"), dictionary =>
                {
                    TextBox fraza = Windows.Find<TextBox>(dictionary, "TextBoxItem");
                    ListBox frazy = Windows.Find<ListBox>(dictionary, "ListBoxItems");
                    // The first Add creates a phrase that is then typed as Alfa. The second Add
                    // creates another, typed as a two-line text.
                    Windows.Click(dictionary, "ButtonAdd");
                    fraza.Text = "Alfa";
                    Windows.Click(dictionary, "ButtonAdd");
                    fraza.Text = "Elektro Sp. z o.o.\r\nul. Długa 1";
                    // Each phrase keeps its own text when another is picked.
                    frazy.SelectedIndex = 0;
                    Assert.Equal("Alfa", fraza.Text);
                    // With the second phrase selected, OK puts its text into the box clicked
                    // before and leaves the other boxes unchanged.
                    frazy.SelectedIndex = 1;
                    Windows.Click(dictionary, "ButtonOK");
                });
                Assert.Equal("Elektro Sp. z o.o.\r\nul. Długa 1", wykonawca.Text);
                Assert.Equal("Szkoła", Windows.Find<TextBox>(window, "textBoxObiekt").Text);
                // Both phrases are kept in the settings list in the order they were added.
                Assert.Equal(new[] { "Alfa", "Elektro Sp. z o.o.\r\nul. Długa 1" }, Settings.Default.Slowniki.Cast<string>());

                // The multi-line boxes take three lines, with Mono's line breaks too.
                TextBox uwagi = Windows.Find<TextBox>(window, "textBoxUwagi");
                // The box already holds three lines, so OnKeyDown must suppress Enter instead of
                // adding a fourth.
                uwagi.Text = "a\nb\nc";
                KeyEventArgs enter = new KeyEventArgs(Keys.Enter);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uwagi, new object[] { enter });
                Assert.True(enter.SuppressKeyPress);

                string picture = Pe5Protocol.TempPath("logo.png");
                // A 40 by 20 PNG is written for the logo box to load. SetLogo loads it, and the
                // hosted page's SaveChanges then writes the data and the logo file.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 20))
                    bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
                Windows.Find<ScalingPictureBox>(window, "pictureBoxLogo").SetLogo(picture);
                ((ICanSaveChanges)window.Controls[0]).SaveChanges();
            }

            // Reopening the file shows what SaveChanges wrote.
            ClassKosztorys opened = new ClassKosztorys(file);
            Assert.Equal("Powykonawczy", opened.DaneOgolne.Typ);
            Assert.Equal("7/2026", opened.DaneOgolne.Nr);
            Assert.Equal("Elektro Sp. z o.o.\r\nul. Długa 1", opened.DaneOgolne.Wykonawca);
            Assert.True(File.Exists(logo));
            // Once the logo file exists, a fresh picture box gets an image from SetDefaultLogo.
            ScalingPictureBox shown = new ScalingPictureBox();
            shown.SetDefaultLogo();
            Assert.NotNull(shown.Image);
        }
    
        [Fact]
        public void RatesAreSavedAsDefaultsRestoredAndANewLabourRateRepricesLabourRows()
        {
            TestProgram.FreshData();
            ClassKosztorys kosztorys = new ClassKosztorys(TestProgram.NewEstimateFile());
            // A work item from category 0301-01 with quantity 2 supplies the labour row repriced
            // at the end.
            ClassObmiar obmiar = new ClassObmiar(new RalvaVia.DB.ClassKatalog(false).GetCategoryByID("0301-01"));
            obmiar.Ilosc = 2;
            kosztorys.Obmiary.Obmiary.Add(obmiar);
            // Defaults read and saved unchanged at the end of a run are still there at the next.
            Settings.Default.Vat.ToString();
            Settings.Default.Save();
            Settings.Default.Reload();
            using (Form window = Windows.Host(new FormNarzuty(kosztorys.Narzuty)))
            {
                TextBox zyskR = Windows.Find<TextBox>(window, "textBoxZyskR");
                // The page starts from the estimate's profit rate of 12. Restoring defaults fills
                // VAT with 23.
                Assert.Equal("12", zyskR.Text);
                Windows.Click(window, "ButtonRestoreDefaults");
                Assert.Equal("23", Windows.Find<TextBox>(window, "textBoxVAT").Text);
                zyskR.Text = "20";
                // Saving as defaults confirms with a message box. The save and reload make the
                // next restore read the stored value.
                Windows.AnswerMessageBox(() => Windows.Click(window, "ButtonSaveAsDefaults"));
                Settings.Default.Save();
                Settings.Default.Reload();
                // Typing updates the business object at once. Restoring then brings back the saved
                // 20 in both the box and the object.
                zyskR.Text = "5";
                Assert.Equal(5m, kosztorys.Narzuty.Zysk.R);
                Windows.Click(window, "ButtonRestoreDefaults");
                Assert.Equal("20", zyskR.Text);
                Assert.Equal(20m, kosztorys.Narzuty.Zysk.R);

                // Recalculating at labour rate 40 asks for confirmation first.
                Windows.Find<TextBox>(window, "textBoxStawkaRG").Text = "40";
                Windows.AnswerMessageBox(() => Windows.Click(window, "ButtonRecalculateRG"));
            }
            // Only the first row, labour, takes the new rate; the other two keep a price of 0.
            Assert.Equal(new[] { 40m, 0m, 0m }, obmiar.Pozycje.Select(p => p.Cena));
            // 2 x 2.5 r-g at 40.
            Assert.Equal(200m, obmiar.Pozycje[0].Wartosc);
        }

        /// <summary>
        /// Makes the row's first visible cell current, which selects the row. Pumping messages lets
        /// selection handlers rebind dependent grids.
        /// </summary>
        static void SelectRow(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>
        /// Adds the catalogue category at the given chapter and category index through the
        /// catalogue window, as the Add button of the work-items page does.
        /// </summary>
        static void AddFromCatalogue(Form window, int chapter, int category)
        {
            Windows.Answer<FormKatalog>(() => Windows.Click(window, "ButtonAdd"), katalog =>
            {
                TreeView tree = Windows.Find<TreeView>(katalog, "treeViewCatalog");
                // The chapter node is selected before its child, as a user expanding the tree
                // would.
                tree.SelectedNode = tree.Nodes[chapter];
                tree.SelectedNode = tree.Nodes[chapter].Nodes[category];
                Windows.Click(katalog, "ButtonAddAndClose");
            });
        }

        [Fact]
        public void WorkItemsComeFromTheCataloguePricedFromThePriceListAndCanBeEditedMovedAndDeleted()
        {
            TestProgram.FreshData();
            ClassKosztorys kosztorys = new ClassKosztorys(TestProgram.NewEstimateFile());
            // The labour rate of 30 becomes the price of labour rows added from the catalogue.
            kosztorys.Narzuty.StawkaRG = 30;
            using (Form window = Windows.Host(new FormObmiar(kosztorys.Obmiary, kosztorys.Narzuty)))
            {
                // The first category of chapters 0 and 1 gives work items 0101-01 and 0201-01,
                // numbered 1 and 2.
                AddFromCatalogue(window, 0, 0);
                AddFromCatalogue(window, 1, 0);
                ClassObmiar przewody = kosztorys.Obmiary.Obmiary[0];
                Assert.Equal("0101-01", przewody.IdKat);
                Assert.Equal(1m, przewody.Ilosc);
                // Labour is not in the price list, so it takes the labour rate.
                Assert.Equal(new[] { 30m, 2.85m, 5m }, przewody.Pozycje.Select(p => p.Cena));
                Assert.Equal(new[] { 1m, 2m }, kosztorys.Obmiary.Obmiary.Select(o => o.No));

                DataGridView obmiary = Windows.Find<DataGridView>(window, "dgvObmiar");
                // Quantity 10 rescales each row's quantity to 1.2, 10.2 and 0.5. The value is
                // 30×1.2 + 2.85×10.2 + 5×0.5 = 36 + 29.07 + 2.5 = 67.57.
                obmiary.Rows[0].Cells["iloscDataGridViewTextBoxColumn1"].Value = 10m;
                Assert.Equal(new[] { 1.2m, 10.2m, 0.5m }, przewody.Pozycje.Select(p => p.Ilosc));
                Assert.Equal(67.57m, przewody.Wartosc);

                // Moving the second item up swaps the two items.
                SelectRow(obmiary, 1);
                Windows.Click(window, "ButtonMoveUp");
                Assert.Equal(new[] { "0201-01", "0101-01" }, kosztorys.Obmiary.Obmiary.Select(o => o.IdKat));

                // The lower grid shows the rows of the selected work item: move its last row up,
                // add a row from the price list, then delete it.
                ClassObmiar gniazdo = kosztorys.Obmiary.Obmiary[0];
                // Selecting an item binds the lower grid to that item's own row list, not a copy.
                SelectRow(obmiary, 0);
                DataGridView pozycje = Windows.Find<DataGridView>(window, "dgvZestawienie");
                Assert.Same(gniazdo.Pozycje, pozycje.DataSource);
                // Moving row 2 up puts the installation box before the socket.
                SelectRow(pozycje, 2);
                Windows.Click(window, "ButtonMoveUp2");
                Assert.Equal(new[] { "Robocizna", "Puszka instalacyjna", "Gniazdo wtyczkowe podtynkowe" }, gniazdo.Pozycje.Select(p => p.Nazwa));
                Windows.Answer<FormCennik>(() => Windows.Click(window, "ButtonAdd2"), cennik =>
                {
                    DataGridView lista = Windows.Find<DataGridView>(cennik, "DgvCennik");
                    // The price list row is found by its name, so the test does not rely on the
                    // list's order.
                    SelectRow(lista, lista.Rows.Cast<DataGridViewRow>().First(r => "Oprawa oświetleniowa LED".Equals(r.Cells["nazwaDataGridViewTextBoxColumn"].Value)).Index);
                    Windows.Click(cennik, "ButtonAddAndClose");
                });
                ClassPozycja oprawa = gniazdo.Pozycje.Last();
                // The added row keeps the price list's kind, name and price, and takes the work
                // item's category id.
                Assert.Equal(new object[] { "M", "Oprawa oświetleniowa LED", 89m, "0201-01" }, new object[] { oprawa.RMS, oprawa.Nazwa, oprawa.Cena, oprawa.IdKat });
                // The added row is the fourth, index 3, so deleting it leaves three rows.
                SelectRow(pozycje, 3);
                Windows.Click(window, "ButtonDelete2");
                Assert.Equal(3, gniazdo.Pozycje.Count);

                // Delete removes the item just moved, the one row selected.
                SelectRow(obmiary, 0);
                Windows.Click(window, "ButtonMoveDown");
                Assert.Single(obmiary.SelectedRows.Cast<DataGridViewRow>());
                Windows.Click(window, "ButtonDelete");
                Assert.Equal(new[] { "0101-01" }, kosztorys.Obmiary.Obmiary.Select(o => o.IdKat));
            }
        }

        [Fact]
        public void SummaryListsOnlyTheRowsOfItsKind()
        {
            TestProgram.Start();
            ClassObmiary obmiary = new ClassObmiary();
            obmiary.Obmiary.Add(new ClassObmiar(new RalvaVia.DB.ClassKatalog(false).GetCategoryByID("0102-01")));
            // Built for kind S, the summary lists only rows of that kind from category 0102-01.
            FormZestawienie zestawienie = new FormZestawienie(obmiary, ClassRMSConstants.S);
            using (Form window = Windows.Host(zestawienie))
            {
                // As the main window does when the page is shown.
                zestawienie.BindDgv(obmiary, ClassRMSConstants.S);
                DataGridView grid = Windows.Find<DataGridView>(window, "DgvZestawienie");
                Assert.Equal(new[] { "Koparka 0,25 m3", "Samochód dostawczy do 0,9 t" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => ((ClassPozycja)r.DataBoundItem).Nazwa));
                // Every column shows within the grid.
                Assert.InRange((grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) + grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width), 0, grid.ClientSize.Width);
            }
        }
    }
}
