// Stand-in for the grouping grid control: a DataGridView whose Sort orders the rows by a column and,
// when GroupTemplate.Column is set, puts a header row before each run of equal values. Clicking a
// header row collapses or expands its group.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace OutlookGrid
{
    /// <summary>Says which column the rows are grouped by.</summary>
    public class OutlookGridGroupTemplate
    {
        public DataGridViewColumn Column { get; set; }
    }

    /// <summary>A grid row; group header rows have IsGroupRow set.</summary>
    public class OutlookGridRow : DataGridViewRow
    {
        public bool IsGroupRow { get; internal set; }
        internal bool Collapsed;

        public override object Clone()
        {
            var row = (OutlookGridRow)base.Clone();
            row.IsGroupRow = IsGroupRow;
            return row;
        }
    }

    public class OutlookGrid : DataGridView
    {
        public OutlookGrid()
        {
            GroupTemplate = new OutlookGridGroupTemplate();
            RowTemplate = new OutlookGridRow();
        }

        public OutlookGridGroupTemplate GroupTemplate { get; private set; }
        public Image ExpandIcon { get; set; }
        public Image CollapseIcon { get; set; }
        public bool PaintEnhancedSelection { get; set; }

        /// <summary>Stops grouping and removes the group header rows.</summary>
        public void ClearGroups()
        {
            GroupTemplate.Column = null;
            for (int i = Rows.Count - 1; i >= 0; i--)
            {
                var row = Rows[i] as OutlookGridRow;
                if (row != null && row.IsGroupRow)
                {
                    Rows.RemoveAt(i);
                }
                else
                {
                    Rows[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears the rows and columns, then, when a source is given (a DataTable, or a DataSet with
        /// the table's name as member), adds a column per data column and a row per data row.
        /// </summary>
        public void BindData(object dataSource, string dataMember)
        {
            DataSource = null;
            Rows.Clear();
            Columns.Clear();
            DataTable table = dataSource as DataTable;
            var set = dataSource as DataSet;
            if (set != null)
            {
                table = string.IsNullOrEmpty(dataMember) ? set.Tables[0] : set.Tables[dataMember];
            }
            if (table == null)
            {
                return;
            }
            foreach (DataColumn column in table.Columns)
            {
                Columns.Add(column.ColumnName, column.Caption);
            }
            foreach (DataRow data in table.Rows)
            {
                var row = new OutlookGridRow();
                row.CreateCells(this, data.ItemArray);
                Rows.Add(row);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Sorting is done by Sort below, so that group rows stay in place.
            e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
            base.OnColumnAdded(e);
        }

        /// <summary>Orders the data rows by the column and groups them by GroupTemplate.Column.</summary>
        public new void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            int sortIndex = dataGridViewColumn.Index;
            var values = new List<object[]>();
            foreach (DataGridViewRow row in Rows)
            {
                var outlookRow = row as OutlookGridRow;
                if (outlookRow != null && outlookRow.IsGroupRow)
                {
                    continue;
                }
                var cells = new object[Columns.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = row.Cells[i].Value;
                }
                values.Add(cells);
            }
            // A stable sort, so equal values keep their order.
            var order = new List<int>();
            for (int i = 0; i < values.Count; i++)
            {
                order.Add(i);
            }
            order.Sort((a, b) =>
            {
                int c = CompareValues(values[a][sortIndex], values[b][sortIndex]);
                return c != 0 ? (direction == ListSortDirection.Ascending ? c : -c) : a.CompareTo(b);
            });

            Rows.Clear();
            int groupIndex = GroupTemplate.Column == null ? -1 : GroupTemplate.Column.Index;
            for (int n = 0; n < order.Count; n++)
            {
                object[] cells = values[order[n]];
                if (groupIndex >= 0 && (n == 0 || CompareValues(values[order[n - 1]][groupIndex], cells[groupIndex]) != 0))
                {
                    AddGroupRow(cells[groupIndex], order, values, n, groupIndex);
                }
                var row = new OutlookGridRow();
                row.CreateCells(this, cells);
                Rows.Add(row);
            }
            foreach (DataGridViewColumn column in Columns)
            {
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dataGridViewColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        private void AddGroupRow(object value, List<int> order, List<object[]> values, int first, int groupIndex)
        {
            int count = 0;
            while (first + count < order.Count && CompareValues(values[order[first + count]][groupIndex], value) == 0)
            {
                count++;
            }
            var cells = new object[Columns.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = "";
            }
            cells[0] = GroupTemplate.Column.HeaderText + ": " + Convert.ToString(value) + " (" + count + (count == 1 ? " item)" : " items)");
            var header = new OutlookGridRow { IsGroupRow = true };
            header.CreateCells(this, cells);
            header.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            header.DefaultCellStyle.BackColor = SystemColors.Control;
            Rows.Add(header);
        }

        private static int CompareValues(object a, object b)
        {
            double x, y;
            if (double.TryParse(Convert.ToString(a), out x) && double.TryParse(Convert.ToString(b), out y))
            {
                return x.CompareTo(y);
            }
            if (a != null && b != null && a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // A click on a group header row hides or shows the rows under it.
            var header = e.RowIndex >= 0 ? Rows[e.RowIndex] as OutlookGridRow : null;
            if (header != null && header.IsGroupRow)
            {
                header.Collapsed = !header.Collapsed;
                for (int i = e.RowIndex + 1; i < Rows.Count; i++)
                {
                    var row = Rows[i] as OutlookGridRow;
                    if (row != null && row.IsGroupRow)
                    {
                        break;
                    }
                    Rows[i].Visible = !header.Collapsed;
                }
            }
            m_HeaderCellClicked = e.RowIndex < 0;
            base.OnCellClick(e);
            CellClick?.Invoke(this, e);
        }

        /// <summary>
        /// A click on a cell, or on a column header (RowIndex -1), which the callers group on. Mono's
        /// grid raises no CellClick for a column header (its OnCellClick needs a row), so this
        /// event is raised from the header click when the click brought none.
        /// </summary>
        public new event DataGridViewCellEventHandler CellClick;

        private bool m_HeaderCellClicked;

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (!m_HeaderCellClicked)
            {
                CellClick?.Invoke(this, new DataGridViewCellEventArgs(e.ColumnIndex, -1));
            }
            m_HeaderCellClicked = false;
            base.OnColumnHeaderMouseClick(e);
        }
    }
}
