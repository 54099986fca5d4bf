/*
 * Orders RotationEvent instances. Two comparers rank events by the referenced regime event's Group
 * or Name. A third ranks by Offset, then by a fixed rank for each concrete event type. The
 * extension Sort reorders an ObservableCollection in place with that third comparer, so bound
 * views get move notifications instead of a reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Services
{
    public class BRIVARAEventGroupListSorter : IComparer<RotationEvent>
    {
        /// <summary>
        /// Both events must have RegimeEventReference.Value set, because Group is read straight
        /// through it.
        /// </summary>
        public int Compare(RotationEvent x, RotationEvent y)
        {
            return x.RegimeEventReference.Value.Group.CompareTo(y.RegimeEventReference.Value.Group);
        }
    }

    public class BRIVARAEventNameListSorter : IComparer<RotationEvent>
    {
        public int Compare(RotationEvent x, RotationEvent y)
        {
            return x.RegimeEventReference.Value.Name.CompareTo(y.RegimeEventReference.Value.Name);
        }
    }

    public static class RotationEventCollectionSorter
    {
        public static void Sort(this System.Collections.ObjectModel.ObservableCollection<RotationEvent> collection)
        {
            var sorter = new BRIVARAEventTypeListSorter();
            // OrderBy is stable, so events the sorter ranks equal keep their current order, and
            // each step moves the item that belongs at i into place. On a RotationEventQueue, its
            // own Sort instance method is chosen over this extension.
            var sortedList = collection.OrderBy(x => x, sorter).ToList();
            for (int i = 0; i < sortedList.Count(); i++)
            {
                collection.Move(collection.IndexOf(sortedList[i]), i);
            }
        }
    }

    public class BRIVARAEventTypeListSorter : IComparer<RotationEvent>
    {
        private static readonly
            Dictionary<Type, int> EventSortDict = new Dictionary<Type, int>()
            {
                {typeof (RotationHarvestingThin),1},
                {typeof (RotationCoppiceHarvestingThin),2},
                {typeof (RotationClearingThin),3},
                {typeof (RotationLimbPruning),4},
                {typeof (RotationTreeLoss),5},
                {typeof (RotationPestAndDisease),6},
                {typeof (RotationForestFire),7},
                {typeof (RotationTreePlanting),8},
                {typeof (RotationTreeRegeneration),9},
                {typeof (RotationChopperRoller),10},
                {typeof (RotationFertilization),11},
                {typeof (RotationTermiteChange),12},
                {typeof (RotationWeedControl),13}
            };

        public int Compare(RotationEvent x, RotationEvent y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x.Offset == y.Offset)
            {
                // Reached only when offsets are equal, and a type not in EventSortDict makes the
                // indexer throw KeyNotFoundException. Example: a RotationHarvestingThin (1)
                // against a RotationTreePlanting (8) gives 1 - 8 = -7, so the thin sorts first.
                var xRank = EventSortDict[x.GetType()];
                var yRank = EventSortDict[y.GetType()];
                return xRank - yRank;
            }
            return x.Offset - y.Offset;
        }
    }
}
