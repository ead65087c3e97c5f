/*
 * Lets a bound grid sort by a column. ApplySortCore reorders the backing items in place by one
 * property's value, records the property and direction that the Core overrides report, and raises
 * a Reset so the grid redraws. RemoveSortCore only clears that record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// A BindingList that a DataGridView can sort by clicking a column header: the items are
    /// reordered by the value of the column's property.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            items.Sort(delegate (T x, T y)
            {
                // Comparer.Default puts nulls first and needs comparable values. For 3 and 7 it
                // returns a negative number, which descending negates so 7 comes first.
                int result = Comparer.Default.Compare(prop.GetValue(x), prop.GetValue(y));
                return direction == ListSortDirection.Ascending ? result : -result;
            });

            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            // A Reset with index -1 tells bound views that any row may have moved.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The items keep their sorted order; only the reported state changes.
            isSorted = false;
            sortProperty = null;
        }
    }
}
