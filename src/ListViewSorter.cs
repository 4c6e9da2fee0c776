using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    /// <summary>
    /// Compares two list items by the text of one column, in the list's Sorting order. Texts that
    /// both read as numbers compare as numbers, all others as text.
    /// </summary>
    public class ListViewSorter : IComparer
    {
        public int ByColumn = 0;

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            string textX = ByColumn < itemX.SubItems.Count ? itemX.SubItems[ByColumn].Text : "";
            string textY = ByColumn < itemY.SubItems.Count ? itemY.SubItems[ByColumn].Text : "";

            double numX, numY;
            int result;
            if (double.TryParse(textX.Trim(), out numX) && double.TryParse(textY.Trim(), out numY))
                result = numX.CompareTo(numY);
            else
                result = String.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);

            SortOrder order = itemX.ListView != null ? itemX.ListView.Sorting : SortOrder.Ascending;
            return order == SortOrder.Descending ? -result : result;
        }
    }
}
