/*
 * Drives the PE5 import of the main window from start to finish. A protocol database with three
 * measurement tables is written, and two rows of the dialog's relation grid are mapped through
 * catalogue windows. The import then adds work items to the estimate the window holds. That
 * estimate is read through reflection on the window's private field, and the type 9 pick is
 * checked in the stored settings. A second run with no file checks that an error is shown and
 * nothing is added.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;
using RalvaVia.Forms;
using RalvaVia.Properties;
using Xunit;

namespace RalvaVia.Tests
{
    public class ImportPe5Tests
    {
        /// <summary>
        /// Opens the import dialog from the menuPlik drop-down by item key; a renamed item makes
        /// one of the lookups null and the call throws.
        /// </summary>
        static void ImportCommand(MainWindow window)
        {
            ((ToolStripMenuItem)window.MainMenuStrip.Items["menuPlik"]).DropDownItems["menuImportPe5"].PerformClick();
        }

        [Fact]
        public void MappedMeasurementTablesBecomeWorkItemsOfTheOpenEstimate()
        {
            // Forms and Settings.Default are process-wide, so each test starts from fresh data and
            // no leftover windows.
            TestProgram.FreshData();
            Windows.CloseAll();
            // TableR01 holds three type-1 rows and TableR02 holds one. TableR07 holds two rows
            // whose TAB_RL1PEN column is 0.5 and 0.4.
            string protocol = Pe5Protocol.Write(Pe5Protocol.TempPath("import.pe5"),
                Pe5Protocol.Table("TableR01", "Ciaglosc", "", "1,'obwod 1'", "1,'obwod 2'", "1,'obwod 3'"),
                Pe5Protocol.Table("TableR02", "Izolacja", "", "1,'obwod 1'"),
                Pe5Protocol.Table("TableR07", "Petla", ", TAB_RL1L2 TEXT, TAB_RL2L3 TEXT, TAB_RL3L1 TEXT, TAB_RL1PEN TEXT, TAB_RL2PEN TEXT, TAB_RL3PEN TEXT",
                    "1,'gn 1',NULL,NULL,NULL,'0.5',NULL,NULL", "1,'gn 2',NULL,NULL,NULL,'0.4',NULL,NULL"));
            // Type 4 is mapped through the stored setting, so only type 9 is picked in the dialog.
            // The asserted 0401-01 item with quantity 3 matches TableR01's three rows, and
            // TableR02's single row gives no item.
            Settings.Default.Pe5Type4 = "0401-01; Pomiar ciągłości przewodów ochronnych";

            using (MainWindow window = new MainWindow())
            {
                // Showing the window and pumping messages lets its load handlers run before the
                // menu is used.
                window.Show();
                Application.DoEvents();
                Windows.Answer<FormImportPe5>(() => ImportCommand(window), import =>
                {
                    // Type 9 (TableR07) is mapped in the dialog: its category cell opens the catalogue,
                    // and a second cell opens it again.
                    DataGridView relations = Windows.Find<DataGridView>(import, "DgvRelations");
                    // Rows 6 and 5 are picked in turn from the same catalogue node, so their
                    // category cells must end up equal.
                    foreach (int row in new[] { 6, 5 })
                    {
                        relations.CurrentCell = relations.Rows[row].Cells[2];
                        // OnCellMouseClick is protected, so it is invoked by reflection to raise a
                        // left click on column 2 of the row.
                        typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(relations,
                            new object[] { new DataGridViewCellMouseEventArgs(2, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                        // Takes the most recently opened visible catalogue window, the one this
                        // click brought up.
                        FormKatalog katalog = Application.OpenForms.OfType<FormKatalog>().Last(f => f.Visible);
                        // The pick goes into the category column whichever cell of the row is chosen.
                        relations.CurrentCell = relations.Rows[row].Cells[0];
                        TreeView tree = Windows.Find<TreeView>(katalog, "treeViewCatalog");
                        // The chapter node is selected before its child, as a user would. Node 3,
                        // child 2 is the entry stored as 0401-03 in the settings check below.
                        tree.SelectedNode = tree.Nodes[3];
                        tree.SelectedNode = tree.Nodes[3].Nodes[2];
                        Windows.Click(katalog, "ButtonAdd");
                        katalog.Close();
                    }
                    Assert.Equal(relations.Rows[5].Cells[2].Value, relations.Rows[6].Cells[2].Value);

                    Windows.Find<TextBox>(import, "TextBoxFilePath").Text = protocol;
                    Windows.Click(import, "ButtonOk");
                });
                // The catalogue window goes with the dialog.
                Assert.Empty(Application.OpenForms.OfType<FormKatalog>());

                // The estimate lives in MainWindow's private kosztorys field, which is read by
                // reflection to reach its work items.
                ClassObmiary obmiary = ((ClassKosztorys)typeof(MainWindow).GetField("kosztorys", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).Obmiary;
                // Two items in table order: 0401-01 from TableR01's three rows (quantity 3) and
                // 0401-03 from TableR07's two rows (quantity 2).
                Assert.Equal(new[] { "0401-01", "0401-03" }, obmiary.Obmiary.Select(o => o.IdKat));
                Assert.Equal(new[] { 3m, 2m }, obmiary.Obmiary.Select(o => o.Ilosc));
                Assert.Equal(new[] { 0.45m, 0.45m }, obmiary.Obmiary[0].Pozycje.Select(p => p.Ilosc));
                Assert.Equal(2, Windows.Find<DataGridView>(window, "dgvObmiar").Rows.Count);
                // The dialog writes the type 9 pick back into settings.
                Assert.Equal("0401-03; Pomiar impedancji pętli zwarcia", Settings.Default.Pe5Type9);

                // With no file chosen the error is shown and nothing is added.
                Windows.Answer<FormImportPe5>(() => ImportCommand(window),
                    import => Windows.AnswerMessageBox(() => Windows.Click(import, "ButtonOk")));
                Assert.Equal(2, obmiary.Obmiary.Count);
            }
        }
    }
}
