/*
 * Declares the named integer codes the domain uses for its settings, outputs and regions. Most
 * members have explicit values, so changing a listed number changes what any stored or cast
 * integer maps to. Several sets have gaps or are declared out of order. An integer cast from a gap
 * gives a value that has no name.
 */
namespace BRIVARA.Domain
{
    /// <summary>
    /// No member is 0, so default(AgeIndexTypeEnum) and an uninitialised field hold an unnamed
    /// value.
    /// </summary>
    public enum AgeIndexTypeEnum
    {
        AvgAge = 1,
        MaxAge = 2,
    }

    public enum DateOriginEnum
    {
        Calendar = 0,
        /// <summary>
        /// No member has the value 1, so a cast of 1 gives an unnamed value.
        /// </summary>
        Sprout = 2,
    }

    public enum EndProductEnum
    {
        Blank = 0,
        Pulpwood = 1,
        Sawlog = 2,
        Firewood = 3,
        NotHarvested = 4,
        OtherHarvested = 5
    }

    public enum ExtrapolationTypeEnum
    {
        NearestYr = 0,
        /// <summary>
        /// The values skip 1, as in DateOriginEnum.
        /// </summary>
        AvgYr = 2,
    }

    public enum FertilizationLevelEnum
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }

    /// <summary>
    /// This has no member with the value 0, so the default value is unnamed.
    /// </summary>
    [System.SerializableAttribute()]
    public enum ForestFractionTypeEnum
    {
        Constant = 1,
        TreeYieldFormula = 3,
    }

    /// <summary>
    /// Members are listed out of numeric order, and 0 belongs to Thin, so Thin is this type's
    /// default value.
    /// </summary>
    public enum FullCAMEventTypeEnum
    {
        PlnF = 6,
        Thin = 0,
        FirF = 1,
        FFrc = 9,
        TmtF = 12,
        Chop = 13,
        Term = 14
    }

    public enum GrowthModeEnum
    {
        /// <summary>
        /// Like the other Blank = 0 members, this is the value a new field holds until it is set.
        /// </summary>
        Blank = 0,
        Yield = 1,
    }

    public enum InitStemTypeEnum
    {
        Mass = 0,
        Volume = 1,
    }

    public enum NpiRegionEnum
    {
        Blank = 0,
        WA = 1,
        Tas = 2,
        GreenTri = 3,
        Lofty = 4,
        CentVic = 5,
        Murray = 6,
        CentGipp = 7,
        Bombala = 8,
        SouthTbl = 9,
        CentTbl = 10,
        NthTbl = 11,
        NthCoast = 12,
        SEQld = 13,
        NthQld = 14,
        NT = 15,
    }

    public enum OutputFrequencyEnum
    {
        Annual = 0,
        Monthly = 1,
    }

    public enum OutputTypeEnum
    {
        TreeCM = 0,
        DebrCMF = 1,
        FlowCMTreeAtmsFireF = 2,
        FlowCMDebrAtmsFireF = 3,
        BrivaraCarbonStocks = 4,
        BrivaraAverageBiomass = 5,
        BrivaraGrowthRates = 6,
        TotalMeanAnnualIncrement = 7,
    }

    public enum PlantationTypeEnum
    {
        Blank = 0,
        Other = 1,
        Softwood = 2,
        Hardwood = 3
    }

    public enum PostPlantWeedControlEnum
    {
        Blank = 0,
        None = 1,
        ManStrip = 2,
        ManBlanket = 3,
        ManHand = 4,
        ManHerb = 5,
        StripMow = 6,
        StripHerb = 7,
        BlanketHerb = 8,
        GrazStrip = 9,
        StripBlanket = 10,
    }

    public enum SitePreparationEnum
    {
        Blank = 0,
        None = 1,
        Graz = 2,
        BurnGrass = 3,
        SpotWeed = 4,
        StripWeed = 5,
        BlanketWeed = 6,
        StripBlanket = 7,
        GrazSpot = 8,
        GrazStrip = 9,
        GrazBlanket = 10,
        BroadBurn = 11,
        WindrowBurn = 12,
        ChopperRoll = 13,
        Slash = 14,
        BroadWindrow = 15,
        BrdWindBlank = 16
    }

    /// <summary>
    /// The only member is 1, so the default value 0 has no name here.
    /// </summary>
    public enum SpeciesTypeEnum
    {
        Tree = 1,
    }

    public enum StateEnum
    {
        Blank = 0,
        ACT = 1,
        NSW = 2,
        NT = 3,
        Qld = 4,
        SA = 5,
        Tas = 6,
        Vic = 7,
        WA = 8,
    }

    public enum StockingLevelEnum
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }

    public enum TermiteChangeStateEnum
    {
        /// <summary>
        /// On is 0, so it is the default value.
        /// </summary>
        On = 0,
        Off = 1,
    }

    public enum WeedControlIntensityEnum
    {
        Light = 0,
        Normal = 1,
        Heavy = 2,
    }
}
