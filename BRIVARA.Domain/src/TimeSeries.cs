/*
 * Holds a series of nullable values in rawTS along with settings for time base, extrapolation,
 * origin, start year, length, points per year and a multiplier. No calculation is done here.
 */
using System;

namespace BRIVARA.Domain
{
    [Serializable]
    public class TimeSeries
    {
        public int tInTS { get; set; }
        public ExtrapolationTypeEnum tExtrapTS { get; set; }
        public DateOriginEnum tOriginTS { get; set; }
        public int? yr0TS { get; set; }
        public int? nYrsTS { get; set; }
        public int? dataPerYrTS { get; set; }
        public double? multTS { get; set; }
        public double?[] rawTS { get; set; }
    }
}
