/*
 * Two Krypton grid subclasses that centre their cell text. DataGridViewWyniki styles a six-row
 * grid as it paints, bolding rows 3 and 5 on a light grey background. DataGridViewZestawienie is a
 * read-only-style list with single full-row selection that sets each column's alignment as the
 * column is added.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace RalvaVia.Forms
{
	class DataGridViewWyniki : KryptonDataGridView 
	{
		/// <summary>
		/// Counts the paints that found a six-row grid.
		/// </summary>
		private int executed = 0;

		public DataGridViewWyniki() :base()
		{
			this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			//jako zdarzenia nie wywołuje; Paint wywołuje mnóstwo razy
			if (this.Columns.Count > 0 && this.Rows.Count == 6)
			{
				this.executed++;

				// A null font on row 3 means the styling has not been applied yet, so repeated
				// paints don't create new Font objects each time.
				if (this.Rows[3].DefaultCellStyle.Font == null)
				{
					//Bold the row.
					this.Rows[3].DefaultCellStyle.Font =
					   new Font(this.Font, FontStyle.Bold);
					this.Rows[3].DefaultCellStyle.BackColor = Color.LightGray;
					//Bold the row.
					this.Rows[5].DefaultCellStyle.Font =
					   new Font(this.Font, FontStyle.Bold);
					this.Rows[5].DefaultCellStyle.BackColor = Color.LightGray;
				}
			}
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);

			// Column 0 is centred and header resizing is locked only when the bound data yields
			// exactly six rows.
			if (this.Columns.Count > 0 && this.Rows.Count == 6)
			{
				this.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			}
		}
	}

	class DataGridViewZestawienie : KryptonDataGridView
	{
		public DataGridViewZestawienie() :base()
		{
			this.AllowUserToAddRows = false;

			this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			
			this.RowHeadersVisible = false;
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.MultiSelect = false;

			ColumnAdded += new DataGridViewColumnEventHandler(DataGridViewZestawienie_ColumnAdded); 
		}

		void DataGridViewZestawienie_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
			// Only the second column, at index 1, is left-aligned; every other column is centred.
			if (e.Column.Index == 1)
				e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			else
				e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

	}
}
