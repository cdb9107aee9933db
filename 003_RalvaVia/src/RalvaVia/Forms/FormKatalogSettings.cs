/*
 * Edits a two-level catalog held in one typed dataset. The upper grid shows categories and the
 * lower grid shows the positions of the selected category. Load fills the categories. Each change
 * of the selected category writes pending position edits, reloads the positions for that
 * category's IDKat and rebinds the lower grid. A filter search saves both tables, clears them and
 * refills the categories by the filter text. Grid data errors are resolved in code instead of
 * being shown, and the Norma column accepts only digits and commas.
 */
using System;
using System.Windows.Forms;

namespace RalvaVia.Forms
{
    public partial class FormKatalogSettings : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public FormKatalogSettings()
        {
            InitializeComponent();

            #region Automatyczne tłumaczenie
            // Grid column headers are not in any Controls collection, so the two methods below
            // look up each header by form name and column name, passing "!!!" as the third
            // argument.
            Program.Lang.AutoReadForControls(this.Controls, this.Name);
            TranslateDgvKatalogCategories();
            TranslateDgvPositions();
            #endregion

            // The designer code only removes this handler, so this line is the one place it is
            // attached.
            DgvPositions.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DgvPositions_EditingControlShowing);
        }
        private void TranslateDgvKatalogCategories()
        {
            iDKatDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, iDKatDataGridViewTextBoxColumn.Name, "!!!");
            rozdzialDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, rozdzialDataGridViewTextBoxColumn.Name, "!!!");
            nazwaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, nazwaDataGridViewTextBoxColumn.Name, "!!!");
            opisDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, opisDataGridViewTextBoxColumn.Name, "!!!");
            jednostkaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, jednostkaDataGridViewTextBoxColumn.Name, "!!!");
            grupaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, grupaDataGridViewTextBoxColumn.Name, "!!!");
        }
        /// <summary>
        /// The hidden id and IDKat columns get no translated header.
        /// </summary>
        private void TranslateDgvPositions()
        {
            rMSDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, rMSDataGridViewTextBoxColumn.Name, "!!!");
            nazwaDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, nazwaDataGridViewTextBoxColumn1.Name, "!!!");
            normaDataGridViewTextBoxColumn.HeaderText = Program.Lang.ReadString(this.Name, normaDataGridViewTextBoxColumn.Name, "!!!");
            jednostkaDataGridViewTextBoxColumn1.HeaderText = Program.Lang.ReadString(this.Name, jednostkaDataGridViewTextBoxColumn1.Name, "!!!");
        }
        private void onFormKatalogSettings_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Only categories are filled here; positions come from the selection handler for
            // whichever category becomes current.
            katalogTableAdapter.Fill(katalogDataSet.Katalog);
            PowiazSiatke(DgvKatalogCategories, katalogBindingSource, "Katalog");
            PowiazSiatke(DgvPositions, katalogPozycjaBindingSource, "KatalogPozycja");

            this.Cursor = Cursors.Default;
        }
        private void onButtonSave_Click(object sender, EventArgs e)
        {
            // Positions are written before categories. If either Update throws, the exception
            // leaves this handler before AcceptChanges runs. Otherwise AcceptChanges then marks
            // all rows of both tables as unchanged.
            katalogPozycjaTableAdapter.Update(katalogDataSet.KatalogPozycja);
            katalogTableAdapter.Update(katalogDataSet.Katalog);

            katalogDataSet.KatalogPozycja.AcceptChanges();
            katalogDataSet.Katalog.AcceptChanges();
        }

        private void onDgvKatalogCategories_SelectionChanged(object sender, EventArgs e)
        {
            if (DgvKatalogCategories.CurrentRow != null)
            {
                // Convert.ToString turns a null or DBNull cell into an empty string rather than
                // throwing.
                string IDKat = Convert.ToString(DgvKatalogCategories.CurrentRow.Cells[this.iDKatDataGridViewTextBoxColumn.Name].Value);
                // ClearBeforeFill is true, so this replaces the positions with those of the
                // current category only; the edits of the positions shown so far are written first.
                katalogPozycjaTableAdapter.Update(katalogDataSet.KatalogPozycja);
                katalogPozycjaTableAdapter.FillByIDKat(katalogDataSet.KatalogPozycja, IDKat);
                PowiazSiatke(DgvPositions, katalogPozycjaBindingSource, "KatalogPozycja");
            }
        }
        private void onDgvPositions_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvKatalogCategories.CurrentRow != null)
            {
                // Every finished edit stamps the selected category's IDKat into the hidden IDKat
                // cell of that row. A newly typed position is thereby linked to the category shown
                // above it.
                string IDKat = Convert.ToString(DgvKatalogCategories.CurrentRow.Cells[this.iDKatDataGridViewTextBoxColumn.Name].Value);
                DgvPositions.Rows[e.RowIndex].Cells[this.iDKatDataGridViewTextBoxColumn1.Name].Value = IDKat;
            }
        }

        private void onDgvPositions_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // For example, "r" typed or loaded into the RMS column is not among its items "R", "M"
            // and "S", so it raises this error and is stored as "R".
            string text = Convert.ToString(DgvPositions.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (text == "r" || text == "m" || text == "s")
            {
                DgvPositions.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = text.ToUpper();
            }
            else if (DgvPositions.Columns[e.ColumnIndex] is ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn)
            {
                ((ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn)DgvPositions.Columns[e.ColumnIndex]).Items.Add(text);
            }
            else
            {
                // Values that fail in a plain text column are refused: the cell keeps its earlier value.
                DgvPositions.CancelEdit();
            }
        }

        private void onDgvKatalogCategories_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Same handling as the positions grid, without the R/M/S case: an unknown unit is
            // added to the combo items so the row can show it.
            string text = Convert.ToString(DgvKatalogCategories.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

            if (DgvKatalogCategories.Columns[e.ColumnIndex] is ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn)
            {
                ((ComponentFactory.Krypton.Toolkit.KryptonDataGridViewComboBoxColumn)DgvKatalogCategories.Columns[e.ColumnIndex]).Items.Add(text);
            }
            else
            {
                DgvKatalogCategories.CancelEdit();
            }
        }

        private void onFormKatalogSettings_Shown(object sender, EventArgs e)
        {
            // The filter box is disabled in the designer until this point, so no search can run
            // before Load has filled the data.
            textBoxFilter.DefaultText = Program.Lang.ReadString(this.Name, textBoxFilter.Name, "!!!");
            textBoxFilter.Enabled = true;
        }
        private void onTextBoxFilter_Search()
        {
            this.Cursor = Cursors.WaitCursor;

            // Positions are cleared along with categories, so no positions of a category the
            // filter drops stay on screen; the edits of both are written first.
            onButtonSave_Click(this, EventArgs.Empty);
            katalogDataSet.KatalogPozycja.Clear();
            katalogDataSet.Katalog.Clear();
            // The filter text is passed as is; an empty box still goes through FillByFilter.
            katalogTableAdapter.FillByFilter(katalogDataSet.Katalog, textBoxFilter.Text);
            PowiazSiatke(DgvKatalogCategories, katalogBindingSource, "Katalog");
            PowiazSiatke(DgvPositions, katalogPozycjaBindingSource, "KatalogPozycja");

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Binds a grid to its table again after a fill. Mono's grid does not follow a refilled
        /// table, binds its columns only when its data source is set, and drops a DataMember set
        /// before the chained binding source has data.
        /// </summary>
        private static void PowiazSiatke(DataGridView siatka, BindingSource zrodlo, string tabela)
        {
            siatka.DataSource = null;
            // Any pending edit on the binding source is dropped so it is not carried into the
            // rebound table.
            zrodlo.CancelEdit();
            zrodlo.DataMember = tabela;
            siatka.DataSource = zrodlo;
        }
        private void DgvPositions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Index 5 is the Norma column, since the hidden id and IDKat columns still count in
            // the column index.
            if (DgvPositions.CurrentCellAddress.X == 5)
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
        }
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid may reuse the same editing TextBox for another text column with this
            // handler still attached, so the column is checked again. Control keys such as
            // Backspace, digits and ',' pass, so "1,5" can be typed. Letters, '.' and '-' are
            // swallowed.
            if (DgvPositions.CurrentCellAddress.X == 5 && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
    }
}
