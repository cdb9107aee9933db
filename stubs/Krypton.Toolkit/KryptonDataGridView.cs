// Stand-in for the Krypton Toolkit, written from this project's callers: the data grid and its
// columns are the Windows Forms ones; StateSelected sets the colour of selected cells.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        readonly GridStateSelected stateSelected;

        public KryptonDataGridView()
        {
            stateSelected = new GridStateSelected(this);
        }

        public GridStateSelected StateSelected { get { return stateSelected; } }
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
