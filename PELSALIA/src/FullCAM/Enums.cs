using System;
using System.Runtime.InteropServices;

namespace PELSALIA.FullCAM
{
    /// <summary>
    /// The species type values for tree species in the Type field of the Species lookup table
    /// </summary>
    public enum SpeciesTypeEnum
    {
        /// <summary>
        /// Tree species like Araucaria cunninghamii - hoop pine - from FSVC.gdb Species table where Type field has the value 1
        /// </summary>
        Tree = 1
    }

    /// <summary>
    /// The plantation types used in prescribed planting
    /// </summary>
    public enum PlantationTypeEnum
    {
        /// <summary>
        /// To be used
        /// </summary>
        Blank = 0,
        /// <summary>
        /// To be used
        /// </summary>
        Other = 1,
        /// <summary>
        /// A type of plantation
        /// </summary>
        Softwood = 2,
        /// <summary>
        /// A type of plantation
        /// </summary>
        Hardwood = 3
    }

    /// <summary>
    /// To flag a color as invalid or unspecified
    /// </summary>
    public enum TColor
    {
        /// <summary>
        /// The color is invalid or unspecified
        /// </summary>
        clMin = -2147483648,
        /// <summary>
        /// The color is invalid or unspecified
        /// </summary>
        clMax = 0x7FFFFFFF
    }

    public enum AgeIndexTypeEnum
    {
        MaxAge = 2,
        AvgAge = 1
    }

    public enum AirTempTypeEnum
    {
        Direct = 1,
        Blank = 0
    }

    /// <summary>
    /// The return value is marshalled as a one-byte bool for the native caller.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool CallBackDelegate(double complete, string message, ValueType data);

    public enum DateOriginEnum
    {
        Sprout = 2,
        StartSim = 1,
        Calendar = 0
    }

    public enum EventTypeEnum
    {
        Term = 14,
        PlnF = 6,
        Chop = 13,
        TmtF = 12,
        FFrc = 9,
        FireEvent = 1,
        Thin = 0
    }

    public enum ExtrapolationMethodEnum
    {
        AverageYear = 2,
        CycleYears = 1,
        NearestYear = 0
    }

    public enum FrFracTypeEnum
    {
        FracTYF = 3,
        FracConst = 1
    }

    public enum GrowthModeEnum
    {
        Yield = 1,
        Blank = 0
    }

    public enum InitStemTypeEnum
    {
        Volume = 1,
        Mass = 0
    }
}
