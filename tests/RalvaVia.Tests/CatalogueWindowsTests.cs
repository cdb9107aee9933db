/*
 * Drives three catalogue windows as a user would: the price list, the catalogue editor and the
 * grouped catalogue tree. Each test then reads the stored data back through the data classes, so
 * edits must reach storage and not just the grids. Every test starts from TestProgram.FreshData,
 * which fixes the counts and names asserted, such as 15 price rows, 14 categories and the groups
 * Mieszkanie and Pomiary. Edit commits a cell by moving to another row, Row finds a row by a
 * cell's value, and StaysOpen reads whether a close would be cancelled. Modal windows go through
 * Windows.Answer, given the call that opens the window and the steps to take inside it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RalvaVia.DB;
using RalvaVia.DB.Cennik;
using RalvaVia.Forms;
using Xunit;

namespace RalvaVia.Tests
{
    public class CatalogueWindowsTests
    {
        static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Uses value.Equals(cell) so that an empty (null) cell gives false instead of
            // throwing. First throws InvalidOperationException when no row matches, so a name
            // missing from the starting data fails here.
            return grid.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value));
        }

        /// <summary>
        /// Types a value into a cell and leaves the row, as a user does, so the edit is kept.
        /// </summary>
        static void Edit(DataGridView grid, DataGridViewRow row, string column, object value)
        {
            grid.CurrentCell = row.Cells[column];
            row.Cells[column].Value = value;
            // Row 0 moves to row 1 and any other row moves to row 0, so the grid needs at least
            // two rows.
            grid.CurrentCell = grid.Rows[row.Index == 0 ? 1 : 0].Cells[column];
            // Lets queued window messages run, so the grid's handlers see the edit and the move
            // before the caller checks anything.
            Application.DoEvents();
        }

        /// <summary>
        /// Whether the window stays open when it is closed for the given reason.
        /// </summary>
        static bool StaysOpen(Form window, CloseReason reason)
        {
            FormClosingEventArgs closing = new FormClosingEventArgs(reason, false);
            // OnFormClosing is protected, so reflection calls it directly. This raises FormClosing
            // and runs the window's handling without closing anything; the result is whatever
            // Cancel the handlers leave.
            typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { closing });
            return closing.Cancel;
        }

        [Fact]
        public void PriceListRowEditedAndSavedComesBackAnInvalidPriceIsRefusedAndReopeningAddsNoBlankRow()
        {
            TestProgram.FreshData();
            // Opened twice as the work-items page opens it.
            using (FormCennik cennik = new FormCennik())
            {
                DataGridView lista = Windows.Find<DataGridView>(cennik, "DgvCennik");
                Windows.Answer<FormCennik>(() => cennik.ShowDialog(), okno =>
                {
                    Edit(lista, Row(lista, "nazwaDataGridViewTextBoxColumn", "Piasek"), "cenaDataGridViewTextBoxColumn", 99.5m);
                    DataGridViewRow kabel = Row(lista, "nazwaDataGridViewTextBoxColumn", "Kabel YKY 5x10");
                    lista.CurrentCell = kabel.Cells["cenaDataGridViewTextBoxColumn"];
                    lista.BeginEdit(true);
                    // Non-numeric text goes into Kabel's price. The assertion that follows expects
                    // the cell to keep its earlier 38.9, so the window must refuse the entry.
                    lista.EditingControl.Text = "abc";
                    lista.EndEdit();
                    Assert.Equal(38.9m, kabel.Cells["cenaDataGridViewTextBoxColumn"].Value);
                    // The save is clicked through AnswerMessageBox, for the message box it is
                    // expected to bring up.
                    Windows.AnswerMessageBox(() => Windows.Click(cennik, "ButtonSave"));
                });
                Windows.Answer<FormCennik>(() => cennik.ShowDialog(), okno =>
                {
                    // The second opening still shows 15 rows, not counting the grid's new-row
                    // placeholder.
                    Assert.Equal(15, lista.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    Windows.AnswerMessageBox(() => Windows.Click(cennik, "ButtonSave"));
                });
                // The user's close only hides the window; the program's exit closes it.
                Assert.True(StaysOpen(cennik, CloseReason.UserClosing));
                Assert.False(StaysOpen(cennik, CloseReason.ApplicationExitCall));
            }
            // This is checked after the window is disposed, using freshly loaded data, so 99.5
            // must have been stored.
            Assert.Equal(99.5m, new ClassCennik().GetPriceFor("Piasek"));
            CennikDataSet zapisany = new CennikDataSet();
            new RalvaVia.DB.Cennik.CennikDataSetTableAdapters.PricelistTableAdapter().Fill(zapisany.Pricelist);
            // Fifteen stored rows means neither opening saved a blank row.
            Assert.Equal(15, zapisany.Pricelist.Rows.Count);
        }

        [Fact]
        public void CatalogueEditorShowsThePositionsOfTheSelectedCategorySavesAndFilters()
        {
            TestProgram.FreshData();
            using (FormKatalogSettings okno = new FormKatalogSettings())
            {
                okno.Show();
                Application.DoEvents();
                DataGridView kategorie = Windows.Find<DataGridView>(okno, "DgvKatalogCategories");
                DataGridView pozycje = Windows.Find<DataGridView>(okno, "DgvPositions");
                Assert.Equal(14, kategorie.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // Selecting a cell in category 0401-05's row loads its positions into the second
                // grid.
                kategorie.CurrentCell = Row(kategorie, "iDKatDataGridViewTextBoxColumn", "0401-05").Cells["nazwaDataGridViewTextBoxColumn"];
                Application.DoEvents();
                Assert.Equal(new[] { "R", "S", "S" }, pozycje.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["rMSDataGridViewTextBoxColumn"].Value));

                Edit(pozycje, pozycje.Rows[0], "normaDataGridViewTextBoxColumn", 0.75m);
                // The edit stays while another category is shown.
                foreach (string id in new[] { "0401-01", "0401-05" })
                {
                    // Switching to 0401-01 and back reloads the positions grid; the 0.75 norm
                    // edited above must survive this.
                    kategorie.CurrentCell = Row(kategorie, "iDKatDataGridViewTextBoxColumn", id).Cells["nazwaDataGridViewTextBoxColumn"];
                    Application.DoEvents();
                }
                Assert.Equal(0.75m, pozycje.Rows[0].Cells["normaDataGridViewTextBoxColumn"].Value);
                // A position typed into the new row, column by column, joins the category.
                int nowy = pozycje.NewRowIndex;
                foreach (string[] wpis in new[] { new[] { "nazwaDataGridViewTextBoxColumn1", "Uchwyt" }, new[] { "normaDataGridViewTextBoxColumn", "0,5" } })
                {
                    // Each value is typed through the editing control into the new row, the name
                    // first and then the norm as text.
                    pozycje.CurrentCell = pozycje.Rows[nowy].Cells[wpis[0]];
                    pozycje.BeginEdit(true);
                    pozycje.EditingControl.Text = wpis[1];
                    pozycje.EndEdit();
                }
                // Leaving the new row commits it, so the new-row placeholder moves down by one.
                pozycje.CurrentCell = pozycje.Rows[0].Cells["normaDataGridViewTextBoxColumn"];
                Assert.Equal(nowy + 1, pozycje.NewRowIndex);
                Windows.Click(okno, "ButtonSave");
                // A search keeps an edit made after the save.
                Edit(pozycje, pozycje.Rows[1], "normaDataGridViewTextBoxColumn", 1.25m);

                TextBoxWithTip filter = Windows.Find<TextBoxWithTip>(okno, "textBoxFilter");
                filter.Focus();
                filter.Text = "uziem";
                // The filter's result may not be immediate, so message processing continues for up
                // to five seconds until one category remains. The assertion then requires that
                // category to be 0401-05.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (kategorie.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) != 1 && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal("0401-05", kategorie.Rows[0].Cells["iDKatDataGridViewTextBoxColumn"].Value);
            }
            // Read after the window is disposed. The 1.25 edited after the explicit save is
            // expected in storage as well as the 0.75 saved by the button.
            var zapisane = new ClassKatalog(false).GetPositionsByCategoryID("0401-05");
            // Norms come back as strings and are compared with the decimal's ToString in the
            // current culture.
            Assert.Equal((0.75m).ToString(), zapisane[0].Norma);
            Assert.Equal((1.25m).ToString(), zapisane[1].Norma);
            // The typed position Uchwyt comes last, with an empty RMS because none was entered.
            Assert.Equal(new[] { "R", "S", "S", "" }, zapisane.Select(p => p.RMS));
            Assert.Equal((0.5m).ToString(), zapisane.Single(p => p.Name == "Uchwyt").Norma);
        }

        [Fact]
        public void CatalogueCategoryIsAddedToAGroupToANewGroupAndRemovedFromIt()
        {
            TestProgram.FreshData();
            using (FormKatalog katalog = new FormKatalog())
            {
                katalog.Show();
                Application.DoEvents();
                ComboBox grupy = Windows.Find<ComboBox>(katalog, "ComboBoxGroups");
                // The group list starts with an empty entry, followed by the groups from the
                // starting data.
                Assert.Equal(new object[] { "", "Mieszkanie", "Pomiary" }, grupy.Items.Cast<object>());
                TreeView tree = Windows.Find<TreeView>(katalog, "treeViewCatalog");
                tree.SelectedNode = tree.Nodes[0];
                // Selects the chapter node first, then its third child, which must be category
                // 0102-01.
                tree.SelectedNode = tree.Nodes[0].Nodes[2];
                Assert.Equal("0102-01", ((ClassCategory)tree.SelectedNode.Tag).IDKat);

                ContextMenuStrip menu = tree.ContextMenuStrip;
                menu.Show(tree, 0, 0);
                ToolStripMenuItem grupa = (ToolStripMenuItem)menu.Items["grupaToolStripMenuItem"];
                // Choosing an existing group stores the selected category in it at once, because
                // the next line reads it back from storage.
                grupa.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Pomiary").PerformClick();
                menu.Close();
                Assert.Contains("0102-01", new ClassKatalog(false).GetCategoriesFromGroup("Pomiary").Select(c => c.IDKat));

                // The new-group item opens an input box, which KryptonInputBox builds as a
                // KryptonForm with one TextBox and OK as AcceptButton. The callback fills and
                // accepts it, and the last argument skips FormKatalog when picking the window.
                Windows.Answer<KryptonForm>(() => grupa.DropDownItems["dodajNowaToolStripMenuItem"].PerformClick(), box =>
                {
                    box.Controls.OfType<TextBox>().Single().Text = "Ogród";
                    ((Button)box.AcceptButton).PerformClick();
                }, window => !(window is FormKatalog));
                Assert.Contains("Ogród", grupy.Items.Cast<object>());
                Assert.Contains("0102-01", new ClassKatalog(false).GetCategoriesFromGroup("Ogród").Select(c => c.IDKat));

                grupy.SelectedItem = "Ogród";
                Application.DoEvents();
                // With group Ogród shown, the tree must hold exactly one top-level node, or Single
                // throws.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single();
                menu.Show(tree, 0, 0);
                // Removing from the group must empty both the tree and the stored group.
                menu.Items["usunZGrupyToolStripMenuItem"].PerformClick();
                menu.Close();
                Assert.Empty(tree.Nodes);
                Assert.Empty(new ClassKatalog(false).GetCategoriesFromGroup("Ogród"));
                Assert.False(StaysOpen(katalog, CloseReason.ApplicationExitCall));
            }
        }
    }
}
