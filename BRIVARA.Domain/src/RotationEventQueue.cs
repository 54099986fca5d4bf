/*
 * Keeps RotationEvent items ordered as they enter and while they change. Each insert or
 * replacement subscribes to the item's PropertyChanged, and each remove or clear unsubscribes. An
 * Offset change on a contained event therefore triggers Sort, which reorders the queue with
 * BRIVARAEventTypeListSorter.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using BRIVARA.Applications.Services;
using BRIVARA.Domain;

namespace BRIVARA.Domain
{
    public class RotationEventQueue : ObservableCollection<RotationEvent>
    {
        protected override void RemoveItem(int index)
        {
            this[index].PropertyChanged -= ItemPropertyChanged;
            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, RotationEvent item)
        {
            item.PropertyChanged += ItemPropertyChanged;
            // Inserts before the first existing item that compares greater, so equal items keep
            // their insertion order; the comparison is RotationEvent's CompareTo, which asks the
            // sorter.
            for (int i = 0; i < Count; i++)
            {
                // Math.Sign folds any comparison magnitude into -1, 0 or 1. Example: with three
                // items that compare below, equal to and above the new one, the loop passes the
                // first two and inserts at index 2.
                switch (Math.Sign(this[i].CompareTo(item)))
                {
                    case -1:
                        { break; }
                    case 0:
                        { break; }
                    case 1:
                        { base.InsertItem(i, item); return;}
                }
            }
            // Reached when no item compares greater, including when the queue is empty, so the
            // item is appended.
            base.InsertItem(Count, item);
        }

        protected override void SetItem(int index, RotationEvent item)
        {
            this[index].PropertyChanged -= ItemPropertyChanged;
            item.PropertyChanged += ItemPropertyChanged;
            base.SetItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (RotationEvent item in this.Items)
            {
                item.PropertyChanged -= ItemPropertyChanged;
            }
            base.ClearItems();
            
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Offset") { Sort(); }
        }
        
        public void Sort()
        {
            var sorter = new BRIVARAEventTypeListSorter();
            var sortedList = this.OrderBy(x => x, sorter).ToList();
            for (int i = 0; i < sortedList.Count(); i++)
            {
                // Move runs ObservableCollection.MoveItem, which does not call the overridden
                // RemoveItem or InsertItem, so handlers stay attached while reordering.
                this.Move(this.IndexOf(sortedList[i]), i);
            }
        }
    }
}
