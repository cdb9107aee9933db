/*
 * Grid for measurement rows: centred fixed-height headers, no row headers and a single full-row
 * selection. Column 2 is left-aligned and stretched to fill the remaining width; the other columns
 * are centred.
 */
using System;




using System.Windows.Forms;



using ComponentFactory.Krypton.Toolkit;



namespace RalvaVia.Forms

{
    internal class DataGridViewObmiar : KryptonDataGridView

    {

        public DataGridViewObmiar()

            : base()

        {

            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.RowHeadersVisible = false;

            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.MultiSelect = false;

            this.ColumnAdded += new DataGridViewColumnEventHandler(DataGridViewObmiar_ColumnAdded);

        }



        private void DataGridViewObmiar_ColumnAdded(object sender, DataGridViewColumnEventArgs e)

        {

            // Only column 2 gets Fill, so it alone takes up the width the other columns leave when
            // the grid is resized.
            if (e.Column.Index == 2)

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                e.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            }

            else

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }

        }



    }

}
