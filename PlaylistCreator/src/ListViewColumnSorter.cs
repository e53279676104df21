/*
 * Compares two ListView rows by the text of one column, ignoring case, so it can serve as a
 * ListView's item sorter. The caller sets SortColumn and Order before sorting. With Order None
 * every pair compares equal, so no order is imposed. A row with fewer subitems than the sort
 * column counts as empty text, which lets one sorter serve lists with different column counts.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PlaylistCreator
{
    public class ListViewColumnSorter : IComparer
    {
        private int sortColumn = 0;
        private SortOrder order = SortOrder.None;

        // Compare the text of the sort column of two ListViewItems, ignoring case
        public int Compare(object x, object y)
        {
            int result = String.Compare(ColumnText((ListViewItem)x), ColumnText((ListViewItem)y), true);

            if (order == SortOrder.Ascending)
            {
                return result;
            }
            else if (order == SortOrder.Descending)
            {
                // Negating reverses the order: "Abe" against "Zed" is negative ascending, so
                // descending puts Zed first.
                return -result;
            }
            return 0;
        }

        // An item without the sort column counts as empty text
        private String ColumnText(ListViewItem item)
        {
            if (sortColumn < item.SubItems.Count)
            {
                return item.SubItems[sortColumn].Text;
            }
            return String.Empty;
        }

        public int SortColumn
        {
            get
            {
                return sortColumn;
            }
            set
            {
                sortColumn = value;
            }
        }

        public SortOrder Order
        {
            get
            {
                return order;
            }
            set
            {
                order = value;
            }
        }
    }
}
