/*
 * Grid for position rows with centred, fixed-height headers and one whole row selected at a time.
 * Column 3 is left-aligned and all the others are centred.
 */
using System;




using System.Windows.Forms;



using ComponentFactory.Krypton.Toolkit;



namespace RalvaVia.Forms

{
    class DataGridViewPositions : KryptonDataGridView

    {

        public DataGridViewPositions()

            : base()

        {

            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.ColumnAdded += new DataGridViewColumnEventHandler(DataGridViewPositions_ColumnAdded);

            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.MultiSelect = false;

        }



        private void DataGridViewPositions_ColumnAdded(object sender, DataGridViewColumnEventArgs e)

        {

            // The index is the column's position when it is added, so this relies on column 3
            // keeping its place in the bound data.
            if (e.Column.Index == 3)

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
