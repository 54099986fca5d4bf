/*
 * Stores six allocation values and a stem density as plain doubles, with no validation or change
 * notification.
 */
using System;

namespace BRIVARA.Domain
{
    [Serializable]
    public class TreeTimeSeriesMultipliers
    {
        public double AllocStem { get; set; }

        public double AllocBran { get; set; }

        public double AllocBark { get; set; }

        public double AllocLeaf { get; set; }

        public double AllocCort { get; set; }

        public double AllocFirt { get; set; }

        public double StemDensity { get; set; }

    }
}
