// Stand-in for the engine's native core (not to be had): the plain structs the wrapper in PELSALIA reads and writes.
// They are internal, live in unmanaged memory that never moves (MemOps), and keep the layouts the wrapper relies on.
using System;
using System.Runtime.InteropServices;

internal enum FileT { ftPD, ftSD }
internal enum StatAverageT { stavMEAN }
internal enum RunT { rtSTOCHASTIC }
internal enum TimingStepT { stSEASONALY }
internal enum SimTypeT { simCALENDAR_YEAR }
internal enum AddEventModeT { aemLAST }
internal enum EventQT { eqINPUT }
// The same numbers as the wrapper's EventTypeEnum, which is cast to this.
internal enum EventT { etTHIN = 0, etFIRF = 1, etPLNF = 6, etFFRC = 9, etTMTF = 12, etCHOP = 13, etTERM = 14 }
// The same numbers as the wrapper's SpeciesTypeEnum.
internal enum SpecT { Forest = 1 }
// The outputs the stand-in's run computes; the same numbers as the wrapper's OutputTypeEnum.
internal enum OutT { FUTr_TotalEcosystemCarbon = 120, AvgABGB_BiomassStocks = 121, AvgABGB_GrowthRates = 122, AvgABGB_MAI = 123 }

/// <summary>A date as days since 1970-01-01; Math1.kfBlank when not set.</summary>
internal struct CalDate { public double day; }

/// <summary>The document. It is built in place inside the wrapper's 1336-byte block, so it must stay smaller.</summary>
internal unsafe struct Doc
{
    public FileT fileType;
    public Meta* MetaData;
    public global::Build* build;
    public global::Timing* timing;
    public Site* siteData;
    public SpecSet* speciesSet;
    public Init* initConds;
    public EventQ* inputEvents;
    public Config* config;
    public Tile* tileDoc;
    public global::OutWinSet* outWinSet;
    public int outWinSetExists;
    public int iYieldAverage;
    public int sRotnIndxDoc;
    public WinState wsDoc;
    public OutSetRes outSetRes;
}

internal struct WinState { public int width, height, state; }
internal unsafe struct OutSetRes { public OutSet* outSet; }
internal unsafe struct Meta { public sbyte* name; public sbyte* notes; }
internal struct Build { public double latitude, longitude; }

internal struct Timing
{
    public TimingStepT step;
    public SimTypeT simType;
    public int spinupCI;
    public byte documentIsOpen;
    public CalDate startDate, endDate;
}

/// <summary>The settings block sits 24 bytes into the config, after its header.</summary>
[StructLayout(LayoutKind.Explicit)]
internal struct Config
{
    [FieldOffset(0)] public int applied;
    [FieldOffset(24)] public ConfigZap zap;
}

internal struct ConfigZap
{
    public byte statsOn, statsByCompt, statsInsituForOTM, statsIncDebrisForOTM, statsAllAggregates, statsAggIsBioPools, statsAggIsGHGs;
    public byte statsTrees, statsBiomass, statsBiomassC, statsProducts, statsProjC, statsHwpC, statsSummaries, statsFinanc, statsCanpy, statsEvents;
    public byte dbgMcor, dbgFcor, dbgNcor, dbgEvents, dbgSpecies;
    public StatAverageT statsAvMethod;
    public RunT sampleType;
    public int dbgOutMode;
}

internal struct Site
{
    public global::TimeSeries forestProductivity, rainfall, aat;
    public int airTempType;
    public double maxAbgMF, area;
}

internal struct TimeSeries
{
    public int inputType, extrapolationMethod, dateOrigin, startYear, numYears, dataPerYear;
    public double multiplier;
    public global::Fot data;
}

internal unsafe struct Fot { public int nDataItems; public int capacity; public double* data; }

internal struct Product { public double pdcmFrac, enerFrac, fillFrac, ldcmFrac; }

internal unsafe struct SpecSet { public int count; public int capacity; public Spec** items; }

internal unsafe struct Spec
{
    public SpecT speciesType;
    public int growthMode, ageIndex;
    public sbyte* name;
    public InitTreeF stdInitTreeF;
    public InitProdF stdInitProdF;
    public InitDebrF stdInitDebrF;
}

/// <summary>A forest species: it begins with Spec's fields, so a SpecF* is also a Spec*.</summary>
internal unsafe struct SpecF
{
    public SpecT speciesType;
    public int growthMode, ageIndex;
    public sbyte* name;
    public InitTreeF stdInitTreeF;
    public InitProdF stdInitProdF;
    public InitDebrF stdInitDebrF;

    public int plantationType;
    public double tyf_G, tyf_r;
    public double CFracStemF, CFracBranF, CFracBarkF, CFracLeafF, CFracCortF, CFracFirtF;
    public double turnFracBranF, turnFracBarkF, turnFracLeafF, turnFracCortF, turnFracFirtF;
    public double rFracStemF, rFracBranF, rFracBarkF, rFracLeafF, rFracCortF, rFracFirtF;
    public double bkdnFracDDdwdF, bkdnFracRDdwdF, bkdnFracDChwdF, bkdnFracRChwdF, bkdnFracDBlitF, bkdnFracRBlitF;
    public double bkdnFracDLlitF, bkdnFracRLlitF, bkdnFracDCodrF, bkdnFracRCodrF, bkdnFracDFidrF, bkdnFracRFidrF;
    public double atmsFracDDdwdBkdnF, atmsFracRDdwdBkdnF, atmsFracDChwdBkdnF, atmsFracRChwdBkdnF, atmsFracDBlitBkdnF, atmsFracRBlitBkdnF;
    public double atmsFracDLlitBkdnF, atmsFracRLlitBkdnF, atmsFracDCodrBkdnF, atmsFracRCodrBkdnF, atmsFracDFidrBkdnF, atmsFracRFidrBkdnF;
    public byte bkdnSensMulcF;
    public double bkdnSensTempF, bkdnSensRainF;
    public global::Product fuel, papr, pack, furn, fibr, cons, resi;
    public global::TimeSeries allocStemF, allocBranF, allocBarkF, allocLeafF, allocCortF, allocFirtF, stemDensity;
}

internal struct Init
{
    public InitTreeF initTreeF;
    public InitProdF initProdF;
    public InitDebrF initDebrF;
    public bool treeExistsInit;
}

internal struct InitTreeF
{
    public byte treeExistsInit;
    public int tInitStem;
    public double maxTreeAgeInit, avgTreeAgeInit;
    public double stemMInitF, branMInitF, barkMInitF, leafMInitF, cortMInitF, firtMInitF, stemVolInitF;
    public double stemFracInitF, branFracInitF, barkFracInitF, leafFracInitF, cortFracInitF, firtFracInitF;
}

internal struct InitDebrF
{
    public double fstWdMInitF, fstBrM1InitF, fstBrM2InitF, fstNoMInitF, scndWdMInitF, scndBrM1InitF;
    public double scndBrM2InitF, scndNoMInitF, dBlitMInitF, dLlitMInitF, dCodrMInitF, dFidrMInitF;
}

internal struct InitProdF
{
    public double fuelCMInitF, paprCMInitF, packCMInitF, furnCMInitF, fibrCMInitF, consCMInitF, resiCMInitF;
    public double fuelLfCMInitF, paprLfCMInitF, packLfCMInitF, furnLfCMInitF, fibrLfCMInitF, consLfCMInitF, resiLfCMInitF;
}

/// <summary>The header every event struct starts with. year is the simulation year EventYearsSet gives it.</summary>
internal unsafe struct Event
{
    public int tSpec;
    public bool on;
    public int year;
    public CalDate eventDate;
    public sbyte* name;
}

internal unsafe struct PlnF
{
    public global::Event evt;
    public Spec* replaceSpec;
    public int tStem;
    public double age, volumeSub, stemM, branM, barkM, leafM, corM, firM;
}

internal struct FFrc { public global::Event evt; public int tFFrc; public double fracConst; }

internal struct TmtFOn { public bool type1, type2; }

internal struct TmtF { public global::Event evt; public TmtFOn on; public double advAge, advPeriod, advYield; }

internal struct Chop { public global::Event evt; public double fracDDdwdFChop, fracRDdwdFChop, fracDBarkFChop, fracRBarkFChop; }

internal struct Term { public global::Event evt; public double fracDDdwdFTerm, fracRDdwdFTerm, fracDCodrFTerm, fracRCodrFTerm; }

internal struct FirF
{
    public global::Event evt;
    public double fracAfctFirF, fracStemToAtmsFirF, fracBranToAtmsFirF, fracBarkToAtmsFirF, fracLeafToAtmsFirF;
    public double fracStemToDdwdFirF, fracBranToDdwdFirF, fracBarkToBlitFirF, fracLeafToLlitFirF, fracCortToCodrFirF, fracFirtToFidrFirF;
    public double fracDDdwdToAtmsFirF, fracRDdwdToAtmsFirF, fracDChwdToAtmsFirF, fracRChwdToAtmsFirF, fracDBlitToAtmsFirF, fracRBlitToAtmsFirF;
    public double fracDLlitToAtmsFirF, fracRLlitToAtmsFirF, fracDCodrToAtmsFirF, fracRCodrToAtmsFirF, fracDFidrToAtmsFirF, fracRFidrToAtmsFirF;
    public double fracDDdwdToInrtFirF, fracRDdwdToInrtFirF, fracDChwdToInrtFirF, fracRChwdToInrtFirF, fracDBlitToInrtFirF, fracRBlitToInrtFirF;
    public double fracDLlitToInrtFirF, fracRLlitToInrtFirF, fracDCodrToInrtFirF, fracRCodrToInrtFirF, fracDFidrToInrtFirF, fracRFidrToInrtFirF;
    public double fracLeafRegrowFirF;
    public bool useBioAgeAdjFirF;
}

internal struct Thin
{
    public global::Event evt;
    public double fracAfctThin;
    public double fracStemToDdwdThin, fracStemToFuelThin, fracStemToPaprThin, fracStemToPackThin, fracStemToFurnThin, fracStemToFibrThin, fracStemToConsThin, fracStemToResiThin;
    public double fracBranToDdwdThin, fracBranToFuelThin, fracBranToPaprThin, fracBranToPackThin, fracBranToFurnThin, fracBranToFibrThin, fracBranToConsThin, fracBranToResiThin;
    public double fracBarkToBlitThin, fracBarkToFuelThin, fracBarkToPaprThin, fracBarkToResiThin, fracLeafToLlitThin, fracLeafToFuelThin;
    public double fracCortToCodrThin, fracCortToFuelThin, fracFirtToFidrThin, fracDdwdToFuelThin, fracChwdToFuelThin, fracBlitToFuelThin, fracLlitToFuelThin;
    public double remvAvgAgeMultThin, remvMaxAgeMultThin, remvOffsetThin;
    public double multStemThin, multBranThin, multBarkThin, multLeafThin, multFirtThin, multCortThin, boostYrsThin;
    public bool replaceStemsThin, useBioAgeAdjThin;
}

internal unsafe struct EventQ { public int eventN; public int capacity; public global::Event** events; }

internal unsafe struct OutSet
{
    public global::Timing timingMem;
    public int outAllocated;
    public Out* out_;
    public fixed byte outOn[899];
}

/// <summary>One output: varNum values at maskP.</summary>
internal unsafe struct Out { public int outType; public int varNum; public double* maskP; public double yMin, yMax; }

internal unsafe struct OutInfo
{
    public int sortN, outClass, outCategory0, outCategory1, outCategory2, outType, numDecPlaces, colWidth, scaling, hasInitVal;
    public PELSALIA.FullCAM.TColor color;
    public sbyte* progName, name, description, unitNamePlo, unitNameSpa;
}

/// <summary>The buffer DocDoSave fills.</summary>
internal struct MarshMot { public int dataLength; public IntPtr data; }

// Spatial documents: declared for the wrapper's spatial classes, which nothing in the program reaches.
internal unsafe struct Tile { public int useRandomSeed; public sbyte* policyName; public SINSet inputSet; }
internal unsafe struct SINSet { public int capacity; public int count; public SIn* items; }
internal struct SIn { public int inType; public byte enabled; }
internal unsafe struct OutWin { public OutWin* next; }
internal unsafe struct OutWinSet { public OutWin* firstOutWinP; }
internal struct SpaErrSetSet { public int count; }
internal unsafe struct SpaSimResult { public fixed byte results[568]; public SpaErrSetSet errors; }
