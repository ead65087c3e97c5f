/*
 * Sorts DataGridViewRow objects by cell text. Each row comparer picks a primary column from its
 * index and falls back to a fixed tie-break column when the primary cells compare equal. Cell
 * values are turned into strings and compared by AlphanumComparatorFast, which splits the text
 * into digit and non-digit runs, so numbers inside text order by value. The direction sign is kept
 * in a static field per class, so constructing any comparer of a class sets the direction for
 * every existing instance of that class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Index 0, 1 or 2 sorts on that column, with tie-breaks on columns 1, 0 and 1 respectively.
    /// Any other index leaves every pair compared as equal.
    /// </summary>
    public class RowComparer : IComparer
    {
        /// <summary>
        /// Static, so it is shared by all RowComparer instances. SortOrder.None matches neither
        /// branch in the constructor and keeps whatever sign was set last.
        /// </summary>
        private static int sortOrderModifier = 1;

        /// <summary>
        /// Selects both the primary and the tie-break column in Compare.
        /// </summary>
        private int index;

        private AlphanumComparatorFast acf = new AlphanumComparatorFast();

        public RowComparer(SortOrder sortOrder, int index)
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
        /// <summary>
        /// Both arguments must be DataGridViewRow or the casts throw InvalidCastException; each
        /// compared cell needs a non-null Value because ToString is called on it.
        /// </summary>
        public int Compare(object x, object y)
        {
            int _returnValue = 0;

            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            else if (index == 2) _returnValue = acf.Compare(DataGridViewRow1.Cells[2].Value.ToString(), DataGridViewRow2.Cells[2].Value.ToString());

            // The tie-break runs only when the primary cells are equal; for example, with index 1
            // and two rows holding the same text in column 1, column 0 decides.
            if (_returnValue == 0)
            {
                if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
                else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
                else if (index == 2) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            }

            // For example, a raw result of 1 becomes -1 when sorting descending, which reverses
            // the order of the pair.
            return _returnValue * sortOrderModifier;
        }
    }

    /// <summary>
    /// Natural-order comparer: walks both strings chunk by chunk, where a chunk is a maximal run of
    /// digits or of non-digits, and compares the chunks pairwise until one differs.
    /// </summary>
    internal class AlphanumComparatorFast : IComparer
    {
        /// <summary>
        /// Returns 0 when either argument is not a string, so such values count as equal to
        /// anything.
        /// </summary>
        public int Compare(object x, object y)
        {
            string s1 = x as string;
            if (s1 == null)
            {
                return 0;
            }
            string s2 = y as string;
            if (s2 == null)
            {
                return 0;
            }

            int len1 = s1.Length;
            int len2 = s2.Length;
            // Read positions in s1 and s2; each pass of the outer loop moves each one past one
            // whole chunk.
            int marker1 = 0;
            int marker2 = 0;

            // Walk through two the strings with two markers.
            while (marker1 < len1 && marker2 < len2)
            {
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];

                // Some buffers we can build up characters in for each chunk.
                char[] space1 = new char[len1];
                // The buffers are sized to the whole string because a chunk can span all of it;
                // loc1 and loc2 count the characters actually filled.
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;

                // Walk through all following characters that are digits or
                // characters in BOTH strings starting at the appropriate marker.
                // Collect char arrays.
                do
                {
                    // Keeps taking characters while their digit-ness matches the chunk's first
                    // character; for example, "ab12c" yields "ab", then "12", then "c", and the
                    // character that ends a chunk starts the next one.
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 < len1)
                    {
                        ch1 = s1[marker1];
                    }
                    else
                    {
                        break;
                    }
                } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                // Same chunking for the second string, independent of how long the first string's
                // chunk was.
                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 < len2)
                    {
                        ch2 = s2[marker2];
                    }
                    else
                    {
                        break;
                    }
                } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                // If we have collected numbers, compare them numerically.
                // Otherwise, if we have strings, compare them alphabetically.
                string str1 = new string(space1);
                string str2 = new string(space2);

                int result;

                if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                {
                    // Leading zeros are removed, so "007" and "7" become the same chunk.
                    string thisNumericChunk = new string(space1, 0, loc1).TrimStart('0');
                    string thatNumericChunk = new string(space2, 0, loc2).TrimStart('0');
                    // A longer digit run means a larger number; equal lengths are compared
                    // character by character. For example, "9" vs "10" gives lengths 1 and 2, so
                    // the result is negative and 9 sorts before 10 without parsing, which also
                    // avoids integer overflow on long runs.
                    result = thisNumericChunk.Length != thatNumericChunk.Length ? thisNumericChunk.Length.CompareTo(thatNumericChunk.Length) : string.CompareOrdinal(thisNumericChunk, thatNumericChunk);
                }
                else
                {
                    // Reached when at least one chunk is not numeric; String.CompareTo uses
                    // culture-sensitive rules.
                    result = str1.CompareTo(str2);
                }

                // The first unequal chunk decides the whole comparison.
                if (result != 0)
                {
                    return result;
                }
            }
            // Reached when one string runs out with all compared chunks equal, and the length
            // difference decides: for example, "007" vs "7" has equal numeric chunks and returns 3
            // - 1 = 2, so "7" sorts first.
            return len1 - len2;
        }
    }

    //summary
    internal class RowComparerForSummary : IComparer
    {
        /// <summary>
        /// Static and shared by all RowComparerForSummary instances, with the same effect as in
        /// RowComparer.
        /// </summary>
        private static int sortOrderModifier = 1;

        private int index;

        private AlphanumComparatorFast acf = new AlphanumComparatorFast();

        /// <summary>
        /// Only index 0 is handled in Compare; any other index leaves every pair compared as equal.
        /// </summary>
        public RowComparerForSummary(SortOrder sortOrder, int index)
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
            int _returnValue = 0;

            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());


            if (_returnValue == 0)
            {
                // Ties on column 0 are broken by column 7.
                if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[7].Value.ToString(), DataGridViewRow2.Cells[7].Value.ToString());
            }

            return _returnValue * sortOrderModifier;
        }
    }

    /// <summary>
    /// Cells are compared as text chunks by AlphanumComparatorFast, not parsed as DateTime. Index
    /// 0, 1 or 6 selects the primary column, with tie-breaks on columns 6, 6 and 0 respectively.
    /// </summary>
    internal class DateComparer : IComparer
    {
        /// <summary>
        /// Static and shared by all DateComparer instances, so the most recent constructor call
        /// sets the direction for all of them.
        /// </summary>
        private static int sortOrderModifier = 1;

        private int index;

        private AlphanumComparatorFast acf = new AlphanumComparatorFast();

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
            int _returnValue = 0;

            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            else if (index == 6) _returnValue = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());

            if (_returnValue == 0)
            {
                if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());
                else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[6].Value.ToString(), DataGridViewRow2.Cells[6].Value.ToString());
                else if (index == 6) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            }

            return _returnValue * sortOrderModifier;
        }
    }

    //Payroll
    internal class PayrollRowComparer : IComparer
    {
        /// <summary>
        /// Static and shared by all PayrollRowComparer instances, so the most recent constructor
        /// call sets the direction for all of them.
        /// </summary>
        private static int sortOrderModifier = 1;

        private int index;

        private AlphanumComparatorFast acf = new AlphanumComparatorFast();

        public PayrollRowComparer(SortOrder sortOrder, int index)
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
            int _returnValue = 0;

            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // Index 0, 1 or 2 selects the primary column; any other index leaves the result at 0.
            if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            else if (index == 2) _returnValue = acf.Compare(DataGridViewRow1.Cells[2].Value.ToString(), DataGridViewRow2.Cells[2].Value.ToString());

            if (_returnValue == 0)
            {
                // Tie-breaks are columns 7, 0 and 1 for primary columns 0, 1 and 2 respectively.
                if (index == 0) _returnValue = acf.Compare(DataGridViewRow1.Cells[7].Value.ToString(), DataGridViewRow2.Cells[7].Value.ToString());
                else if (index == 1) _returnValue = acf.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
                else if (index == 2) _returnValue = acf.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            }

            return _returnValue * sortOrderModifier;
        }
    }
}
