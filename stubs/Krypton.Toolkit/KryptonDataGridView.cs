// Stand-in for the Krypton Toolkit, written from this project's callers: the data grid and its
// columns are the Windows Forms ones; StateSelected sets the colour of selected cells.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        readonly GridStateSelected stateSelected;
        readonly Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode> sizedColumns = new Dictionary<DataGridViewColumn, DataGridViewAutoSizeColumnMode>();
        static readonly FieldInfo newRowEditing = typeof(DataGridView).GetField("new_row_editing", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo prepareEditingRow = typeof(DataGridView).GetMethod("PrepareEditingRow", BindingFlags.NonPublic | BindingFlags.Instance);
        bool addingRow;
        DataGridViewRow addedRow;
        bool addedRowEdited;

        public KryptonDataGridView()
        {
            stateSelected = new GridStateSelected(this);
        }

        public GridStateSelected StateSelected { get { return stateSelected; } }

        /// <summary>
        /// A Mono difference: when the user enters the new-row line of a bound grid, Mono adds an
        /// item to the list, then, finding the current cell on the new-row line again, adds a
        /// second one and leaves the first as a blank row. The first item is kept as the row the
        /// user types into, with the new-row line after it.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            CurrencyManager list = DataSource == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (addingRow)
            {
                KeepAddedRow(list);
                return;
            }
            int count = list == null ? 0 : list.Count;
            // While Mono binds the grid, its rows do not show the list yet, and the user adds no row.
            if (list != null && Rows.Count != count + 1)
                return;
            addingRow = true;
            try
            {
                base.OnUserAddedRow(e);
            }
            finally
            {
                addingRow = false;
            }
            if (list != null && addedRow == null && list.Count > count)
                KeepAddedRow(list);
        }

        /// <summary>
        /// The row of the item just added is the one the user types into; the new-row line
        /// follows it.
        /// </summary>
        void KeepAddedRow(CurrencyManager list)
        {
            addedRow = Rows[list.Count - 1];
            addedRowEdited = false;
            newRowEditing.SetValue(this, false);
            prepareEditingRow.Invoke(this, new object[] { false, false });
            newRowEditing.SetValue(this, true);
        }

        /// <summary>
        /// An added item that the program cancels takes its row with it.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            if (addedRow != null && addedRow.Index < 0)
            {
                addedRow = null;
                newRowEditing.SetValue(this, false);
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (addedRow != null && addedRow.Index == e.RowIndex)
                addedRowEdited = true;
        }

        /// <summary>
        /// When the current cell leaves the added row, the added item is handed on.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (addedRow != null && rowIndex != addedRow.Index)
            {
                int index = addedRow.Index;
                if (!LeaveAddedRow() && rowIndex > index)
                    rowIndex--;
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// When the grid loses the focus, the added item is handed on.
        /// </summary>
        protected override void OnLeave(System.EventArgs e)
        {
            if (addedRow != null)
                LeaveAddedRow();
            base.OnLeave(e);
        }

        /// <summary>
        /// The added item joins the list once a value has been typed into it, and is dropped
        /// otherwise; the grid, which Mono's grid then no longer matches, is laid out again from
        /// the list. Gives back whether the item was kept.
        /// </summary>
        bool LeaveAddedRow()
        {
            EndEdit();
            addedRow = null;
            CurrencyManager list = (CurrencyManager)BindingContext[DataSource, DataMember];
            if (addedRowEdited)
                list.EndCurrentEdit();
            else
                list.CancelCurrentEdit();
            newRowEditing.SetValue(this, false);
            list.Refresh();
            return addedRowEdited;
        }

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
