using System;




using System.Windows.Forms;



using ComponentFactory.Krypton.Toolkit;



namespace RalvaVia.Forms

{
    /// <summary>
    /// Price-list grid: everything centred except the third column, which is left aligned.
    /// </summary>
    internal class DataGridViewCennik : KryptonDataGridView

    {

        public DataGridViewCennik():base()

        {

            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



            this.ColumnAdded += new DataGridViewColumnEventHandler(onDgvCennik_ColumnAdded);



            this.DataError += new DataGridViewDataErrorEventHandler(DataGridViewCennik_DataError);

        }



        private void onDgvCennik_ColumnAdded(object sender, DataGridViewColumnEventArgs e)

        {

            // Index is the position at the time the column is added, so reordering columns later
            // keeps the earlier alignment.
            if (e.Column.Index == 2)

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            }

            else

            {

                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }

        }



        /// <summary>
        /// Handles values the grid cannot show. Lowercase "r", "m" and "s" are uppercased. An
        /// unknown value in a combo column is added to that column's items so the cell becomes
        /// valid. Anything else is logged and refused: the cell keeps its earlier value.
        /// </summary>
        private void DataGridViewCennik_DataError(object sender, DataGridViewDataErrorEventArgs e)

        {

            var errorCell = Convert.ToString(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);



            if (errorCell == "r" || errorCell == "m" || errorCell == "s")

            {

                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = errorCell.ToUpper();

            }

            else if (this.Columns[e.ColumnIndex] is KryptonDataGridViewComboBoxColumn)

            {

                ((KryptonDataGridViewComboBoxColumn)this.Columns[e.ColumnIndex]).Items.Add(errorCell);



            }

            else

            {

                Logger.LogError("Invalid DataGridViewCennik cell value: " + errorCell + ". Row: " + e.RowIndex + " Column: " + e.ColumnIndex);

                this.CancelEdit();

            }

        }

    }

}
