/*
 * Orders the rows of a WinForms ListView by one column, using the column index and sort direction
 * given to the constructor. Rows that lack the column sort after rows that have it. Dates compare
 * as dates, other text compares as text, and ties fall back to the first column.
 */
namespace TalneRio {
    using System;
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    internal class ListViewItemComparer : IComparer {
        private int col;
        private SortOrder order;
        public ListViewItemComparer() {
            col = 0;
            order = SortOrder.Ascending;
        }
        public ListViewItemComparer(int column, SortOrder order) {
            col = column;
            this.order = order;
        }
        public int Compare(object x, object y) {
            int returnVal = -1;

            ListViewItem.ListViewSubItemCollection xItem = ((ListViewItem)x).SubItems;
            ListViewItem.ListViewSubItemCollection yItem = ((ListViewItem)y).SubItems;

            if (col < xItem.Count && col >= yItem.Count) {
                returnVal = -1;
            }
            else if (col >= xItem.Count && col < yItem.Count) {
                returnVal = 1;
            }
            else if (col >= xItem.Count && col >= yItem.Count) {
                returnVal = 0;
            }
            else {
                DateTime xDate;
                DateTime yDate;

                // Both cells must parse as dates to be compared as dates. Otherwise both compare
                // as culture-aware strings, so in that case 10 sorts before 9.
                if (DateTime.TryParse(xItem[col].Text, out xDate) && DateTime.TryParse(yItem[col].Text, out yDate)) {
                    returnVal = xDate.CompareTo(yDate);
                }
                else {
                    returnVal = String.Compare(xItem[col].Text, yItem[col].Text);
                }
            }
            // Subitem 0 is the row's own text, so this tie-break on the first column can read it
            // even when the sort column is missing.
            if (returnVal == 0) {
                returnVal = String.Compare(xItem[0].Text, yItem[0].Text);
            }
            // The sign is flipped after the tie-break, so every case reverses: in descending
            // order, rows lacking the column come first.
            if (order == SortOrder.Descending)
                returnVal *= -1; 

            return returnVal;
        }
    }
}
