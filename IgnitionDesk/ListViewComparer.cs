namespace IgnitionDesk
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// Orders list view items by the text of one column: as numbers when both texts are numbers,
    /// as dates when both are dates, otherwise as text without regard to case.
    /// </summary>
    public class ListViewComparer : IComparer
    {
        private readonly int m_Column;
        private readonly SortOrder m_Order;

        public ListViewComparer(int column, SortOrder order)
        {
            m_Column = column;
            m_Order = order;
        }

        public int Compare(object x, object y)
        {
            string a = ColumnText((ListViewItem)x);
            string b = ColumnText((ListViewItem)y);
            int result;
            double numberA, numberB;
            DateTime dateA, dateB;
            if (double.TryParse(a, out numberA) && double.TryParse(b, out numberB))
            {
                result = numberA.CompareTo(numberB);
            }
            else if (DateTime.TryParse(a, out dateA) && DateTime.TryParse(b, out dateB))
            {
                result = DateTime.Compare(dateA, dateB);
            }
            else
            {
                result = String.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
            }
            return m_Order == SortOrder.Descending ? -result : result;
        }

        private string ColumnText(ListViewItem item)
        {
            return m_Column < item.SubItems.Count ? item.SubItems[m_Column].Text : "";
        }
    }
}
