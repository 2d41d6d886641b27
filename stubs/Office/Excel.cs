// Stand-in for the Excel interop types (Excel is a host program not available here): a workbook keeps
// the cells the code writes, and making the application visible shows each workbook's sheets in a grid window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps each value written through a range in its sheet's dictionary and each bold setting in
    /// a list, and turns them into a read-only DataGridView per sheet only when the workbook's
    /// window is shown.
    /// </summary>
    public class Application
    {
        private bool m_Visible;

        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Setting true shows a window for each open workbook.</summary>
        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                foreach (Workbook book in Workbooks.Items)
                {
                    book.ShowWindow(value);
                }
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>Adds a new workbook with the three default sheets.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored and every workbook gets three sheets, whereas Excel uses the
            // argument to pick a template and takes the sheet count from its own setting.
            var book = new Workbook("Book" + (Items.Count + 1));
            Items.Add(book);
            return book;
        }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        void Activate();
    }

    public class Workbook : _Workbook
    {
        private readonly string m_Name;
        private Form m_Window;

        internal Workbook(string name)
        {
            m_Name = name;
            Sheets = new Sheets();
            for (int i = 1; i <= 3; i++)
            {
                Sheets.Items.Add(new Worksheet(Sheets, "Sheet" + i));
            }
        }

        public Sheets Sheets { get; private set; }

        public void Activate()
        {
            if (m_Window != null)
            {
                m_Window.Activate();
            }
        }

        internal void ShowWindow(bool visible)
        {
            if (!visible)
            {
                if (m_Window != null)
                {
                    m_Window.Hide();
                }
                return;
            }
            if (m_Window == null || m_Window.IsDisposed)
            {
                m_Window = new Form { Text = m_Name, Size = new Size(800, 500), StartPosition = FormStartPosition.CenterScreen };
                var tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
                foreach (Worksheet sheet in Sheets.Items)
                {
                    var page = new TabPage(sheet.Name);
                    page.Controls.Add(sheet.CreateGrid());
                    tabs.TabPages.Add(page);
                }
                m_Window.Controls.Add(tabs);
            }
            m_Window.Show();
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        /// <summary>A sheet by name (case-insensitive, as Excel does) or by 1-based number.</summary>
        public object this[object Index]
        {
            get
            {
                if (Index is int)
                {
                    return Items[(int)Index - 1];
                }
                foreach (Worksheet sheet in Items)
                {
                    if (string.Equals(sheet.Name, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase))
                    {
                        return sheet;
                    }
                }
                throw new ArgumentException("No sheet named " + Index);
            }
        }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range get_Range(object Cell1, object Cell2);
        void Delete();
    }

    public class Worksheet : _Worksheet
    {
        private readonly Sheets m_Owner;
        internal readonly Dictionary<Point, object> Values = new Dictionary<Point, object>();
        internal readonly List<KeyValuePair<Range, bool>> BoldSettings = new List<KeyValuePair<Range, bool>>();

        internal Worksheet(Sheets owner, string name)
        {
            m_Owner = owner;
            Name = name;
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        /// <summary>The rectangle between two A1-style cell names, e.g. ("a1", "p1").</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            // Only single cell names such as "B12" are parsed; unlike Excel, a combined address
            // like "A1:B2" in Cell1 ends in a FormatException from int.Parse.
            Point a = ParseCell(Convert.ToString(Cell1));
            Point b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : ParseCell(Convert.ToString(Cell2));
            return new Range(this, Math.Min(a.Y, b.Y), Math.Min(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.X, b.X));
        }

        public void Delete()
        {
            // Removes the sheet without condition, even the last one; Excel refuses to delete a
            // workbook's only visible sheet.
            m_Owner.Items.Remove(this);
        }

        /// <summary>"B12" becomes column 2 (X), row 12 (Y).</summary>
        private static Point ParseCell(string name)
        {
            int col = 0;
            int i = 0;
            for (; i < name.Length && char.IsLetter(name[i]); i++)
            {
                col = col * 26 + char.ToUpperInvariant(name[i]) - 'A' + 1;
            }
            return new Point(col, int.Parse(name.Substring(i)));
        }

        internal DataGridView CreateGrid()
        {
            int rows = 1;
            int cols = 1;
            foreach (Point p in Values.Keys)
            {
                rows = Math.Max(rows, p.Y);
                cols = Math.Max(cols, p.X);
            }
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 50 };
            for (int c = 1; c <= cols; c++)
            {
                grid.Columns.Add("C" + c, ColumnName(c));
            }
            grid.Rows.Add(rows);
            foreach (KeyValuePair<Point, object> cell in Values)
            {
                grid.Rows[cell.Key.Y - 1].Cells[cell.Key.X - 1].Value = Convert.ToString(cell.Value);
            }
            var bold = new System.Drawing.Font(grid.Font, FontStyle.Bold);
            foreach (KeyValuePair<Range, bool> setting in BoldSettings)
            {
                for (int r = 1; r <= rows; r++)
                {
                    for (int c = 1; c <= cols; c++)
                    {
                        if (setting.Key.Contains(r, c))
                        {
                            grid.Rows[r - 1].Cells[c - 1].Style.Font = setting.Value ? bold : null;
                        }
                    }
                }
            }
            for (int r = 0; r < rows; r++)
            {
                grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
            return grid;
        }

        private static string ColumnName(int col)
        {
            string name = "";
            for (; col > 0; col = (col - 1) / 26)
            {
                name = (char)('A' + (col - 1) % 26) + name;
            }
            return name;
        }
    }

    /// <summary>A rectangle of cells (1-based rows and columns, inclusive).</summary>
    public class Range
    {
        private readonly Worksheet m_Sheet;
        private readonly int m_Top, m_Left, m_Bottom, m_Right;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            m_Sheet = sheet;
            m_Top = top;
            m_Left = left;
            m_Bottom = bottom;
            m_Right = right;
            Font = new Font(this);
        }

        /// <summary>The value of a cell, counted from the range's top-left cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                // Gives the stored value itself, or null for an empty cell, where Excel's indexer
                // gives a Range for that cell.
                object value;
                m_Sheet.Values.TryGetValue(Cell(RowIndex, ColumnIndex), out value);
                return value;
            }
            set { m_Sheet.Values[Cell(RowIndex, ColumnIndex)] = value; }
        }

        public Font Font { get; private set; }

        private Point Cell(object row, object col)
        {
            return new Point(m_Left + Convert.ToInt32(col) - 1, m_Top + Convert.ToInt32(row) - 1);
        }

        internal void SetBold(bool bold)
        {
            m_Sheet.BoldSettings.Add(new KeyValuePair<Range, bool>(this, bold));
        }

        internal bool Contains(int row, int col)
        {
            return row >= m_Top && row <= m_Bottom && col >= m_Left && col <= m_Right;
        }
    }

    public class Font
    {
        private readonly Range m_Range;
        private object m_Bold = false;

        internal Font(Range range)
        {
            m_Range = range;
        }

        public object Bold
        {
            get { return m_Bold; }
            set
            {
                m_Bold = value;
                m_Range.SetBold(Convert.ToBoolean(value));
            }
        }
    }
}
