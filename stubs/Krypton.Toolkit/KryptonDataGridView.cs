// Stand-in for the Krypton Toolkit, written from this project's callers: the data grid and its
// columns are the Windows Forms ones; StateSelected sets the colour of selected cells.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        readonly GridStateSelected stateSelected;
        readonly Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode> sizedColumns = new Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode>();

        public KryptonDataGridView()
        {
            stateSelected = new GridStateSelected(this);
        }

        public GridStateSelected StateSelected { get { return stateSelected; } }

        /// <summary>
        /// A Mono difference: Mono gives a Fill column the grid's whole width less only the columns
        /// sized None, so columns sized to their header or cells end up past the right edge. After
        /// each binding such columns are sized here and held at that width (None), so that the
        /// Fill column takes what is left, as on Windows.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (DataGridViewColumn column in Columns)
            {
                DataGridViewAutoSizeColumnMode mode;
                if (!sizedColumns.TryGetValue(column, out mode))
                {
                    mode = column.InheritedAutoSizeMode;
                    if (mode == DataGridViewAutoSizeColumnMode.Fill || mode == DataGridViewAutoSizeColumnMode.None)
                        continue;
                    sizedColumns[column] = mode;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                }
                AutoResizeColumn(column.Index, mode);
            }
            // The layout gives the Fill column its width again.
            PerformLayout();
        }
    }

    public class GridStateSelected
    {
        readonly GridCellState dataCell;

        internal GridStateSelected(DataGridView grid)
        {
            dataCell = new GridCellState(grid);
        }

        public GridCellState DataCell { get { return dataCell; } }
    }

    public class GridCellState
    {
        readonly GridCellBack back;

        internal GridCellState(DataGridView grid)
        {
            back = new GridCellBack(grid);
        }

        public GridCellBack Back { get { return back; } }
    }

    public class GridCellBack
    {
        readonly DataGridView grid;

        internal GridCellBack(DataGridView Grid)
        {
            grid = Grid;
        }

        /// <summary>
        /// The back colour of selected cells; the system highlight until one is set.
        /// </summary>
        public Color Color1
        {
            get { return grid.DefaultCellStyle.SelectionBackColor.IsEmpty ? SystemColors.Highlight : grid.DefaultCellStyle.SelectionBackColor; }
            set { grid.DefaultCellStyle.SelectionBackColor = value; }
        }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class KryptonDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
        public ComboBoxStyle DropDownStyle { get; set; }
    }
}
