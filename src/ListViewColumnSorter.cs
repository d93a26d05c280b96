using System;
using System.Collections;
using System.Windows.Forms;

namespace Remote_Manager
{
    /// <summary>
    /// Sorts list view items by the text of one column, without regard to case.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text, StringComparison.CurrentCultureIgnoreCase);

            if (Order == SortOrder.Descending)
            {
                return -result;
            }
            return Order == SortOrder.Ascending ? result : 0;
        }
    }
}
