/*
 * Adds in-place sorting to an ObservableCollection. Either Sort overload orders the items by a
 * key, optionally with a comparer, and InternalSort then rearranges the existing items with Move
 * calls. Direction values other than Ascending and Descending leave the collection unchanged.
 */
namespace BRIVARA.Applications.Services
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    public class SortableObservableCollection<T> : ObservableCollection<T>
    {
        public void Sort<TKey>(Func<T, TKey> keySelector, ListSortDirection direction)
        {
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    this.InternalSort(this.Items.OrderBy(keySelector));
                    break;
                case ListSortDirection.Descending:
                    this.InternalSort(this.Items.OrderByDescending(keySelector));
                    break;
            }
        }

        public void Sort<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer, ListSortDirection direction)
        {
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    this.InternalSort(this.Items.OrderBy(keySelector, comparer));
                    break;
                case ListSortDirection.Descending:
                    this.InternalSort(this.Items.OrderByDescending(keySelector, comparer));
                    break;
            }
        }

        private void InternalSort(IEnumerable<T> sortedItems)
        {
            // The sorted order is built first because OrderBy is lazy, and Move below changes
            // Items while the loop runs.
            var sortedItemsList = sortedItems.ToList();

            foreach (var item in sortedItemsList)
            {
                // Each item is moved to its sorted index, in sorted order. For example, [c,a,b]
                // becomes [a,c,b] after a, then [a,b,c] after b, and c is already in place.
                this.Move(this.IndexOf(item), sortedItemsList.IndexOf(item));
            }
        }
    }
}
