/*
 * Orders DataGridView rows for an IComparer-based sort, comparing cell text with
 * AlphanumComparatorFast on the chosen column and breaking ties with a second column, then
 * flipping the sign for descending order.
 */
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{

    class DateComparer : IComparer
    {
        /// <summary>
        /// Result multiplier: -1 for Descending and 1 for Ascending, so one comparison serves both
        /// directions.
        /// </summary>
        private static int sortOrderModifier = 1;

        private int index;

        AlphanumComparatorFast acf = new AlphanumComparatorFast();

        public DateComparer(SortOrder sortOrder, int index)
        {
            this.index = index;
            if (sortOrder == SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }
        public int Compare(object x, object y)
        {
            int compareResult = 0;

            // Both arguments must be DataGridViewRow, and every compared cell needs a non-null
            // Value, since ToString is called on it.
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // Only columns 0, 1 and 6 are compared; any other index leaves the result 0, so all
            // rows compare equal.
            if (index == 0)
                compareResult = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            else if (index == 1)
                compareResult = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            else if (index == 6)
                compareResult = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());

            // Ties fall back to column 6 when sorting by column 0 or 1, and to column 0 when
            // sorting by column 6: rows with equal column 0 text are ordered by their column 6
            // text.
            if (compareResult == 0)
            {
                if (index == 0)
                    compareResult = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());
                else if (index == 1)
                    compareResult = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());
                else if (index == 6)
                    compareResult = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            }

            // Example: a primary result of 1 becomes -1 under Descending, so x sorts before y.
            return compareResult * sortOrderModifier;
        }
    }
}
