/*
 * Grid for catalog categories: centred column headers of fixed height, with one whole row selected
 * at a time. Columns 1 and 2 are left-aligned and the rest are centred.
 */
using System;




using System.Windows.Forms;



using ComponentFactory.Krypton.Toolkit;



namespace RalvaVia.Forms

{
    class DataGridViewKatalogCategories : KryptonDataGridView

    {

        public DataGridViewKatalogCategories()

            : base()

        {

            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.ColumnAdded += new DataGridViewColumnEventHandler(DataGridViewKatalogCategories_ColumnAdded);

            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.MultiSelect = false;

        }



        private void DataGridViewKatalogCategories_ColumnAdded(object sender, DataGridViewColumnEventArgs e)

        {

            // ColumnAdded fires for each column as it is added, so alignment follows a column's
            // position, not its name. Reordering the bound columns changes which ones are
            // left-aligned.
            if (e.Column.Index == 2 || e.Column.Index == 1)

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



            }

            else

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }

        }





    }

}
