/*
 * Builds one complete stand in memory for tests to simulate: project details, a 2000–2040
 * management window, a site with yearly series, a single hardwood species, a regime with a
 * planting and a thinning, a tree made from the species' fractions, and one rotation. The regime's
 * default rotation names its events by Id alone. Build copies each of them into the rotation with
 * a full reference to the matching regime event and a day offset from Start. Series turns plain
 * yearly values into the series type that each time-varying input here uses.
 */
using System;
using System.Collections.Generic;
using BRIVARA.Domain;

namespace BRIVARA.Tests
{
    /// <summary>
    /// A small stand built from the domain's classes the way the program builds one: the site and species as the web
    /// service's translators give them, one tree per species, and one rotation from a regime whose default rotation
    /// plants in year 2 and thins 40% in year 15 (as StandController.AddUserRotation does).
    /// </summary>
    public static class SampleStand
    {
        /// <summary>
        /// Start is both the management start date and the origin from which every rotation event's
        /// Offset is counted, and the simulator tests compare results against it.
        /// </summary>
        public static readonly DateTime Start = new DateTime(2000, 1, 1);

        /// <summary>
        /// With withPlanting false, the thinning is the only default event, so the stand is never
        /// planted.
        /// </summary>
        public static BRIVARAStand Build(bool withPlanting = true)
        {
            var stand = new BRIVARAStand();
            // One location object serves both the project information and the site, so both hold
            // the same state, region and coordinates.
            var location = new LocationTuple(StateEnum.NSW, NpiRegionEnum.SouthTbl, 149.1, -35.3);
            stand.ProjectInformation.ProjectName = "Carbon project";
            stand.ProjectInformation.StandName = "North Block";
            stand.ProjectInformation.Area = 12.5;
            stand.ProjectInformation.Longitude = location.Longitude;
            stand.ProjectInformation.Latitude = location.Latitude;
            stand.ProjectInformation.Location = location;
            stand.Management.StartDate = Start;
            stand.Management.EndDate = new DateTime(2040, 12, 31);

            // The allocation and stem density series start at year 0 counted from sprouting and
            // hold one value each; the six allocation fractions sum to 1.0 (0.55 + 0.15 + 0.1 +
            // 0.05 + 0.12 + 0.03).
            var species = new SpecF
            {
                Id = "SP1", Name = "Blue gum", PlantationType = PlantationTypeEnum.Hardwood,
                CFracStemF = 0.5, CFracBranF = 0.47, CFracBarkF = 0.49, CFracLeafF = 0.52, CFracCortF = 0.48, CFracFirtF = 0.46,
                turnFracBranF = 0.05, turnFracBarkF = 0.05, turnFracLeafF = 0.3, turnFracCortF = 0.1, turnFracFirtF = 0.5,
                allocStemF = Series(DateOriginEnum.Sprout, 0, 0.55), allocBranF = Series(DateOriginEnum.Sprout, 0, 0.15),
                allocBarkF = Series(DateOriginEnum.Sprout, 0, 0.1), allocLeafF = Series(DateOriginEnum.Sprout, 0, 0.05),
                allocCortF = Series(DateOriginEnum.Sprout, 0, 0.12), allocFirtF = Series(DateOriginEnum.Sprout, 0, 0.03),
                stemDensity = Series(DateOriginEnum.Sprout, 0, 0.55),
                stdInitDebrF = new InitDebrF(), stdInitProdF = new InitProdF()
            };
            // This one reference object is reused by the site's available species, the regime and
            // the rotation's tree reference, so they all point at the same species instance.
            var speciesReference = new ObjectReference<Species, string> { Id = species.Id, Name = species.Name, Value = species };
            // ForestProdIx holds six yearly values from 2000 and Rainfall holds three, giving
            // nYrsTS of 6 and 3; AvgAirTemp is a single value.
            stand.SiteInfo = new SiteInfo
            {
                Location = location, MaxAbgMf = 250,
                ForestProdIx = Series(DateOriginEnum.Calendar, 2000, 9, 10, 11, 12, 11, 10),
                Rainfall = Series(DateOriginEnum.Calendar, 2000, 650, 700, 600),
                AvgAirTemp = Series(DateOriginEnum.Calendar, 2000, 13.5),
                InitialSpecies = species,
                AvailableSpecies = new List<ObjectReference<Species, string>> { speciesReference }
            };

            // The regime events carry Ids 1 and 2, which are the Ids the default rotation's
            // references use; the planting's medium stocking group matches the StockingLevel of
            // the planting rotation event.
            var planting = new RegimeTreePlanting
            {
                Id = 1, Name = "Plant blue gum",
                StockingLevelGroups = new List<StockingLevelGroup>
                {
                    new StockingLevelGroup { StockingLevel = StockingLevelEnum.Medium, FullCAMPlnF = new PlnF { tEV = FullCAMEventTypeEnum.PlnF, nmEV = "Plant blue gum", tStemPlnF = InitStemTypeEnum.Mass, stemMPlnF = 0.2, branMPlnF = 0.05, leafMPlnF = 0.05 } }
                }
            };
            var thinning = new RegimeHarvestingThin { Id = 2, Name = "Commercial thin", FullCAMThin = new Thin { tEV = FullCAMEventTypeEnum.Thin, nmEV = "Commercial thin", fracAfctThin = 0.3, fracStemToPaprThin = 0.8 } };
            var defaultRotation = new List<RotationEvent>();
            // Without the planting, the loop below copies only the thinning, whose reference still
            // resolves to Id 2.
            if (withPlanting)
                defaultRotation.Add(new RotationTreePlanting { Year = 2, StockingLevel = StockingLevelEnum.Medium, RegimeEventReference = new ObjectReference<RegimeEvent, int> { Id = 1 } });
            // PercentBiomassRemoved is held as a fraction, so 0.4 stands for 40%.
            defaultRotation.Add(new RotationHarvestingThin { Year = 15, Day = 180, PercentBiomassRemoved = 0.4, RegimeEventReference = new ObjectReference<RegimeEvent, int> { Id = 2 } });
            var regime = new RegimeForest
            {
                RegimeID = 7, Name = "Blue gum pulpwood", SpeciesReference = speciesReference,
                TreeGrowthProperties = new TreeGrowth
                {
                    G = 12, r = 1.2,
                    Multipliers = new TreeTimeSeriesMultipliers { AllocStem = 1, AllocBran = 1, AllocBark = 1, AllocLeaf = 1, AllocCort = 1, AllocFirt = 1, StemDensity = 1 }
                },
                AvaliableEvents = new List<RegimeEvent> { planting, thinning },
                DefaultRotation = defaultRotation
            };

            // Carbon and turnover fractions are copied from the species field by field; the
            // resistant and breakdown fractions keep their defaults.
            var tree = new Tree
            {
                SpeciesReference = speciesReference, Name = species.Name,
                Carbon = new CarbonFractions { Stem = species.CFracStemF, Branch = species.CFracBranF, Bark = species.CFracBarkF, Leaf = species.CFracLeafF, CoarseRoots = species.CFracCortF, FineRoots = species.CFracFirtF },
                Turnover = new TurnoverFracions { Branch = species.turnFracBranF, Bark = species.turnFracBarkF, Leaf = species.turnFracLeafF, CoarseRoots = species.turnFracCortF, FineRoots = species.turnFracFirtF },
                Resistant = new ResistantFractions(),
                DecomposableBreakdown = new BreakdownFractions(),
                ResistantBreakdown = new BreakdownFractions()
            };
            stand.Trees.Add(tree);
            // The rotation points at both the regime and the tree, and its yield-formula inputs
            // copy G 12 and r 1.2 from the regime's growth properties; an Offset of 0 starts it at
            // Start.
            var rotation = new RotationForest
            {
                RegimeReference = new ObjectReference<Regime, int> { Id = regime.RegimeID, Name = regime.Name, Value = regime },
                UserSpeciesReference = new ObjectReference<Tree, string> { Id = species.Id, Name = tree.Name, Value = tree },
                SpeciesTYFInputs = new TreeYieldFormula { G = regime.TreeGrowthProperties.G, r = regime.TreeGrowthProperties.r },
                Offset = 0
            };
            stand.Management.UserRotations.Add(rotation);
            // Each default event becomes a fresh rotation event rather than being added as is,
            // because the default carries only an Id in its reference.
            foreach (var defaultEvent in regime.DefaultRotation)
            {
                // Find matches on Id, so Id 1 gives the planting and Id 2 gives the thinning.
                var regimeEvent = regime.AvaliableEvents.Find(e => e.Id == defaultEvent.RegimeEventReference.Id);
                // Only the two kinds the default rotation holds are handled: a planting keeps its
                // stocking level, and anything else is cast to a harvesting thin so it keeps its
                // removed fraction.
                RotationEvent rotationEvent = defaultEvent is RotationTreePlanting
                    ? new RotationTreePlanting { StockingLevel = ((RotationTreePlanting)defaultEvent).StockingLevel }
                    : (RotationEvent)new RotationHarvestingThin { PercentBiomassRemoved = ((RotationHarvestingThin)defaultEvent).PercentBiomassRemoved };
                rotationEvent.RegimeEventReference = new ObjectReference<RegimeEvent, int> { Id = regimeEvent.Id, Name = regimeEvent.Name, Value = regimeEvent };
                rotationEvent.Year = defaultEvent.Year;
                rotationEvent.Day = defaultEvent.Day;
                // Offset counts real calendar days, leap days included: fifteen years from Start
                // add 5479 days (four of them leap days), so the thin at day 180 gets 5659, not 15
                // × 365 + 180 = 5655.
                rotationEvent.Offset = (Start.AddYears(defaultEvent.Year).AddDays(defaultEvent.Day) - Start).Days;
                rotation.RotationEventCollection.Add(rotationEvent);
            }
            // The species and regime are also listed on the stand itself; these are the same
            // instances the rotation's references reach.
            stand.SpeciesList.Add(species);
            stand.RegimesList.Add(regime);
            return stand;
        }

        /// <summary>
        /// Wraps plain numbers as a series of one value per year starting at firstYear, with nYrsTS
        /// set to the count and a multiplier of 1.0; each value is copied into a nullable array, so
        /// no entry is left empty.
        /// </summary>
        private static TimeSeries Series(DateOriginEnum origin, int firstYear, params double[] values)
        {
            var raw = new double?[values.Length];
            for (int i = 0; i < values.Length; i++) raw[i] = values[i];
            return new TimeSeries { tOriginTS = origin, tExtrapTS = ExtrapolationTypeEnum.NearestYr, yr0TS = firstYear, nYrsTS = values.Length, dataPerYrTS = 1, multTS = 1.0, rawTS = raw };
        }
    }
}
