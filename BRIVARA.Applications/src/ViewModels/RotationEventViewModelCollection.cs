/*
 * An observable collection of event view models kept ordered by a chosen field and direction.
 * Insertion places each new item at its sorted position, ignoring the requested index. It also
 * subscribes to the item's domain event, so an Offset change re-sorts while sorting by date.
 * Changing SortField or SortDirection re-sorts through Move calls, which raise Move notifications
 * rather than a reset. Subscriptions are added and removed in InsertItem, RemoveItem, SetItem and
 * ClearItems.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using BRIVARA.Applications.Services;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    public class RotationEventViewModelCollection : ObservableCollection<RotationEventDefaultViewModel>
    {
        public enum EventSortField
        {
            EventDate,
            EventGroup,
            EventName
        }
        public enum EventSortDirection
        {
            Ascending,
            Descending
        }

        protected override void RemoveItem(int index)
        {
            this[index].RotationEvent.PropertyChanged -= ItemPropertyChanged;

            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, RotationEventDefaultViewModel item)
        {
            item.RotationEvent.PropertyChanged += ItemPropertyChanged;


            // The requested index is not used. For ascending order, the item goes before the first
            // existing item that compares greater, so equal items keep their insertion order.
            // Inserting 3 into 1, 3, 3, 5 stops at 5 and lands at index 3. For descending order,
            // it goes before the first smaller item.
            IComparer<RotationEvent> comparer = this.Comparer;

            for (int i = 0; i < this.Count; i++)
            {
                switch (Math.Sign(comparer.Compare(this[i].RotationEvent, item.RotationEvent)))
                {
                    case 1:
                        if (this._sortDirection == EventSortDirection.Ascending)
                        {
                            base.InsertItem(i, item);
                            return;
                        }
                        break;

                    case -1:
                        if (this._sortDirection == EventSortDirection.Descending)
                        {
                            base.InsertItem(i, item);
                            return;
                        }
                        break;
                }
            }

            // Reached for an empty collection or when no existing item sorts after the new one.
            base.InsertItem(this.Count, item);
        }

        protected override void SetItem(int index, RotationEventDefaultViewModel item)
        {
            // The replacement stays at the given index and is not re-sorted.
            this[index].RotationEvent.PropertyChanged -= ItemPropertyChanged;
            item.RotationEvent.PropertyChanged += ItemPropertyChanged;

            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (var item in this.Items)
                item.RotationEvent.PropertyChanged -= ItemPropertyChanged;

            base.ClearItems();
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Offset")
            {
                // With group or name sorting, offset changes do not reorder the list.
                if (this._sortField == EventSortField.EventDate)
                {
                    Sort();
                }
                
            }
        }

        public EventSortField SortField
        {
            get
            {
                return _sortField;
            }
            set
            {
                if (_sortField == value)
                    return;

                _sortField = value;
                // Setting the same field again returns early and does not re-sort.
                Sort();
            }
        }

        public EventSortDirection SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                if (_sortDirection == value)
                    return;

                _sortDirection = value;
                Sort();
            }
        }

        /// <summary>
        /// A new comparer is built on each access. The date ordering uses BRIVARAEventTypeListSorter.
        /// </summary>
        private IComparer<RotationEvent> Comparer
        {
            get
            {
                switch (this.SortField)
                {
                    case EventSortField.EventGroup:
                        return new BRIVARAEventGroupListSorter();

                    case EventSortField.EventName:
                        return new BRIVARAEventNameListSorter();

                    case EventSortField.EventDate:
                    default:
                        return new BRIVARAEventTypeListSorter();
                }
            }
        }

        /// <summary>
        /// Builds the target order with a stable LINQ sort, then moves each item into place. The
        /// first i slots already hold the first i targets, so each item is found at index i or
        /// later and moved back. Each IndexOf is a linear search.
        /// </summary>
        public void Sort()
        {
            var destinationList = _sortDirection == EventSortDirection.Ascending
                                  ? this.OrderBy(x => x.RotationEvent, this.Comparer).ToList()
                                  : this.OrderByDescending(x => x.RotationEvent, this.Comparer).ToList();

            int count = destinationList.Count();
            for (int i = 0; i < count; i++)
            {
                base.Move(IndexOf(destinationList[i]), i);
            }
        }

        /// <summary>
        /// Both default to their first members, so a new collection sorts ascending by event date.
        /// </summary>
        private EventSortField _sortField;
        private EventSortDirection _sortDirection;
    }
}
