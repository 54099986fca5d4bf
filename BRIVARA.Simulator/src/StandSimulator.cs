/*
 * Converts a BRIVARA stand description into a PELSALIA.FullCAM plot document. It then either runs
 * that plot and maps its outputs back to domain results with an automatically chosen Y-axis label,
 * or serialises the unrun plot to bytes. AssembleWorkingPlot is the shared core: it fills plot
 * metadata, timing, site series and an initial species, then walks every forest rotation. For each
 * one it creates a species and turns each rotation event into FullCAM events, using the regime
 * event that the rotation event references. The Set*, Create* and Translate* helpers copy fields
 * one-to-one and map enums, throwing on values they have no mapping for. Simulate and
 * GetSimulationPlot each build a fresh plot from the stand, so calls share only the stand
 * reference held in a readonly field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BRIVARA.Domain;
using PELSALIA.FullCAM;
using OutputTypeEnum = BRIVARA.Domain.OutputTypeEnum;
using Species = PELSALIA.FullCAM.Species;
using TimeSeries = PELSALIA.FullCAM.TimeSeries;
using AgeIndexTypeEnum = PELSALIA.FullCAM.AgeIndexTypeEnum;
using GrowthModeEnum = PELSALIA.FullCAM.GrowthModeEnum;
using PlantationTypeEnum = PELSALIA.FullCAM.PlantationTypeEnum;
using InitStemTypeEnum = PELSALIA.FullCAM.InitStemTypeEnum;
using PlnF = PELSALIA.FullCAM.PlnF;
using TmtF = PELSALIA.FullCAM.TmtF;
using FFrc = PELSALIA.FullCAM.FFrc;
using Chop = PELSALIA.FullCAM.Chop;
using Term = PELSALIA.FullCAM.Term;
using FirF = PELSALIA.FullCAM.FireEvent;
using Thin = PELSALIA.FullCAM.Thin;

namespace BRIVARA.Simulator
{
    /// <summary>
    /// Wraps one stand. Every public operation rebuilds a PlotDocument from the stand's current
    /// field values, so changes made to the stand object between calls are picked up by the next
    /// call.
    /// </summary>
    public class StandSimulator
    {
        /// <summary>
        /// Source of every value copied into the plot. It is set once by the constructor, and
        /// GetSimulationPlot returns null when it is null.
        /// </summary>
        private readonly BRIVARAStand _brivaraStand;

        /// <summary>
        /// Edition string of the linked FullCAM library, read from that library's version info
        /// rather than from this assembly.
        /// </summary>
        public static string Version
        {
            get { return PELSALIA.FullCAM.VersionInfo.Version.versEdnStr; }
        }

        /// <summary>
        /// Stores the stand reference without validating it. All conversion is deferred to the
        /// public calls.
        /// </summary>
        public StandSimulator(BRIVARAStand brivaraStand)
        {
            _brivaraStand = brivaraStand;
        }

        public BRIVARAStand Stand
        {
            get { return _brivaraStand; }
        }

        /// <summary>
        /// Serialises the assembled but unrun plot into a byte array. Save is called inside the
        /// using block because the plot is disposed afterwards, while the memory stream stays
        /// usable so ToArray can read it. Unlike Simulate, no IsReady check is made before saving.
        /// </summary>
        public byte[] GetSimulationPlot()
        {
            // A null stand yields null instead of an exception.
            if (null == _brivaraStand) return null;

            MemoryStream stream = new MemoryStream();

            using (PlotDocument plot = new PlotDocument())
            {
                AssembleWorkingPlot(plot);
                plot.Save(stream);
            }

            return stream.ToArray();
        }

        /// <summary>
        /// Maps the four FullCAM output types this simulator reports onto domain output types. Any
        /// other FullCAM output type throws ArgumentOutOfRangeException, which aborts
        /// TranslateOutputSet and therefore Simulate.
        /// </summary>
        private OutputTypeEnum TranslateOutputType(PELSALIA.FullCAM.OutputTypeEnum from)
        {
            switch (from)
            {
                case PELSALIA.FullCAM.OutputTypeEnum.FUTr_TotalEcosystemCarbon: return OutputTypeEnum.BrivaraCarbonStocks;
                case PELSALIA.FullCAM.OutputTypeEnum.AvgABGB_BiomassStocks:     return OutputTypeEnum.BrivaraAverageBiomass;
                case PELSALIA.FullCAM.OutputTypeEnum.AvgABGB_GrowthRates:       return OutputTypeEnum.BrivaraGrowthRates;
                case PELSALIA.FullCAM.OutputTypeEnum.AvgABGB_MAI:               return OutputTypeEnum.TotalMeanAnnualIncrement;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid PELSALIA.FullCAM.OutputTypeEnum");
            }
        }

        /// <summary>
        /// Builds a dictionary keyed by the translated output type, with one entry per FullCAM
        /// output. Dictionary.Add is used, so two outputs that translate to the same domain type
        /// throw ArgumentException rather than overwriting each other. A null output set gives
        /// null.
        /// </summary>
        private Dictionary<OutputTypeEnum, Domain.Output> TranslateOutputSet(OutputSet from)
        {
            if (null == from) return null;

            Dictionary<OutputTypeEnum, Domain.Output> tos = new Dictionary<OutputTypeEnum, Domain.Output>();

            foreach (PELSALIA.FullCAM.Output fo in from)
            {
                // Sort number, description, decimal places and colour come from the output's Info
                // record, with colour cast to int. The display name appends the unit in brackets,
                // so a name Total with unit tC/ha becomes "Total [tC/ha]".
                Domain.Output o = new Domain.Output
                {
                    Type               = TranslateOutputType(fo.OutputType),
                    ColumnSortNumber   = fo.Info.sortN,
                    Description        = fo.Info.description,
                    NumberDecimalPlaces = fo.Info.numDecPlaces,
                    Name               = fo.Info.name + " [" + fo.UnitName + "]",
                    Color              = (int)fo.Info.color,
                    Data               = fo.Data
                };

                tos.Add(o.Type, o);
            }

            return tos;
        }

        /// <summary>
        /// Picks a Y-axis caption from the unit names of the outputs. It first collects at most
        /// eight distinct unit names in first-seen order, comparing with string.Compare
        /// (culture-sensitive and case-sensitive), and records whether further distinct names were
        /// dropped. A single name gets a descriptive caption. Several names that are all plain mass
        /// or all mass per hectare collapse to one generic caption. Anything else becomes a
        /// comma-separated list capped near 250 characters.
        /// </summary>
        private string AutoYAxisLabel(IEnumerable<PELSALIA.FullCAM.Output> outputs)
        {
            // unitNames holds the distinct names and length mirrors its count. elided records that
            // some unit was left out, either by the eight-name cap here or later by the length
            // budget.
            List<string> unitNames  = new List<string>();
            int length              = 0;
            bool elided             = false;

            foreach (PELSALIA.FullCAM.Output o in outputs)
            {
                string unitName     = o.UnitName;
                bool unique         = true;

                // Searches backwards over the names kept so far, which is at most eight entries. A
                // repeated unit is simply skipped and never counts toward the cap.
                for (int i = length-1; i >= 0; i--)
                {
                    if (0 == string.Compare(unitName, unitNames[i]))
                    {
                        unique = false;
                        break;
                    }
                }

                if (unique)
                {
                    // Only the first eight distinct units are kept. A ninth distinct unit sets
                    // elided, which later disables the mass shortcuts and adds the ", ..." suffix.
                    if (length < 8)
                    {
                        unitNames.Add(unitName);
                        length++;
                    }
                    else
                    {
                        elided = true;
                    }
                }
            }

            // An empty output sequence gives the fixed caption "No Data". Outputs with an empty
            // unit name still count as one name and do not reach this branch.
            if (0 == length)
            {
                return "No Data";
            }
            else if (1 == length)
            {
                // A single unit is looked up in a fixed table; for example tC/ha gives "Mass
                // [tC/ha]" and m3/ha/yr gives the MAI caption. An unlisted unit, including an
                // empty one, is returned unchanged as the caption.
                string unitName = unitNames[0];

                if (0 == string.Compare(unitName, "dmt/ha")) return "Mass [dmt/ha]";
                if (0 == string.Compare(unitName, "tC/ha" )) return "Mass [tC/ha]";
                if (0 == string.Compare(unitName, "tN/ha" )) return "Mass [tN/ha]";

                if (0 == string.Compare(unitName, "dmt" )) return "Mass [dmt]";
                if (0 == string.Compare(unitName, "tC"  )) return "Mass [tC]";
                if (0 == string.Compare(unitName, "tN"  )) return "Mass [tN]";

                if (0 == string.Compare(unitName, "m3/ha")) return "Volume [m3/ha]";
                if (0 == string.Compare(unitName, "m3"   )) return "Volume [m3]";

                if (0 == string.Compare(unitName, "m3/ha/yr")) return "Mean Annual Increment (MAI) [m3/ha/yr]";
                if (0 == string.Compare(unitName, "m3/yr"   )) return "Mean Annual Increment (MAI) [m3/yr]";

                if (0 == string.Compare(unitName, "t/ha/yr" )) return "Growth Rate [t/ha/yr]";
                if (0 == string.Compare(unitName, "dmt/yr"  )) return "Growth Rate [dmt/yr]";

                if (0 == string.Compare(unitName, "yr" )) return "Years";
                if (0 == string.Compare(unitName, "mo" )) return "Months";
                if (0 == string.Compare(unitName, "day")) return "Days";

                if (0 == string.Compare(unitName, "mm" )) return "Water [mm]";

                return unitName;
            }
            else
            {
                // The mass shortcuts are tried only when every distinct unit was kept, because the
                // check below can only see the kept names.
                if (!elided)
                {
                    // Both flags start true, and each is cleared by the first unit outside its
                    // set: mass accepts only dmt, tC and tN, massPerHa only dmt/ha, tC/ha and
                    // tN/ha. For example {tC, dmt} gives "Mass [t]" and {tC/ha, tN/ha} gives "Mass
                    // [t/ha]". The mixed {tC, tC/ha} clears both and falls through to the list.
                    bool mass = true, massPerHa = true;

                    for (int i = length-1; i >= 0; i--)
                    {
                        string unitName = unitNames[i];

                        if(mass)
                        {
                            if( (0 != string.Compare(unitName, "dmt")) &&
                                (0 != string.Compare(unitName, "tC" )) &&
                                (0 != string.Compare(unitName, "tN" ))
                            ) mass = false;
                        }

                        if(massPerHa)
                        {
                            if( (0 != string.Compare(unitName, "dmt/ha")) &&
                                (0 != string.Compare(unitName, "tC/ha" )) &&
                                (0 != string.Compare(unitName, "tN/ha" ))
                            ) massPerHa = false;
                        }
                    }

                    if (mass)       return "Mass [t]";
                    if (massPerHa)  return "Mass [t/ha]";
                }

                // Joins the kept names in first-seen order with a comma and two spaces, whose
                // three characters are counted in sum, and skips empty names. A name is admitted
                // only if sum plus its length plus 5 stays within 250; the 5 equals the length of
                // the ", ..." suffix. A name that would exceed the budget is skipped and sets
                // elided, but later shorter names can still fit. Example: {tC/ha, m3/ha} gives
                // "tC/ha,  m3/ha".
                int sum                     = 0;
                bool encountered_non_empty  = false;
                StringBuilder sb            = new StringBuilder();

                for (int i = 0; i < length; i++)
                {
                    int sl = unitNames[i].Length;

                    if (0 == sl) continue;

                    if (sum + sl + 5 > 250)
                    {
                        elided = true;
                    }
                    else
                    {
                        // The separator is written only before the second and later non-empty
                        // names, so no leading comma appears even when the first kept names were
                        // empty.
                        if(encountered_non_empty)
                        {
                            sb.Append(",  ");
                            sum += 3;
                        }

                        sb.Append(unitNames[i]);

                        sum += sl;

                        encountered_non_empty = true;
                    }
                }

                // Appended once when any unit was dropped, whether by the eight-name cap or by the
                // length budget.
                if (elided == true) sb.Append(", ...");
                    
                return sb.ToString();
            }
        }

        /// <summary>
        /// Builds a fresh plot, runs FullCAM on it and converts the result. Returns null when the
        /// assembled plot reports it is not ready, or when the simulation returns no output set.
        /// The result uses the stand name as title, a fixed annual frequency, the simulation's
        /// start date and the translated outputs. It is built inside the using block, so the output
        /// set is read before the plot is disposed.
        /// </summary>
        public ResultSet Simulate()
        {
            ResultSet rs = null;

            using (PlotDocument plot = new PlotDocument())
            {
                AssembleWorkingPlot(plot);

                // Returning here still disposes the plot through the using block.
                if (!plot.IsReady) return null;

                PELSALIA.FullCAM.OutputSet outputs = plot.Simulate();
                if(null == outputs) return null;

                // TranslateOutputSet can throw for an unmapped output type or a duplicate
                // translated type, and that exception propagates out of Simulate after the plot is
                // disposed.
                rs = new Domain.ResultSet
                {
                    Title        = _brivaraStand.ProjectInformation.StandName,
                    YAxisLabel   = AutoYAxisLabel(outputs),
                    Frequency    = OutputFrequencyEnum.Annual,
                    StartDate    = (DateTime)outputs.Timing.StartDate,
                    Outputs      = TranslateOutputSet(outputs)
                };
            }


            return rs;
        }

        /// <summary>
        /// Converts the site's initial species into a FullCAM forest species. Only SpecF instances
        /// are handled; any other species type, or null, yields null. Every fraction is copied from
        /// the species itself, and the tree-yield-formula G and r values are fixed at 10.0 and 1.0.
        /// Enum fields go through the Translate helpers and throw for unmapped values.
        /// </summary>
        private Species CreateInitSpecies(Domain.Species spec)
        {
            SpecF specf = spec as SpecF;
            if (null == specf) return null;

            SpeciesForest to = new SpeciesForest
            {
                Name            = specf.Name,
                AgeIndex        = TranslateAgeIndexType(specf.AgeIndexType),
                GrowthMode      = TranslateGrowthMode  (specf.GrowthMode),
                PlantationType  = TranslatePlantationType(specf.PlantationType),
                CFracStemF      = specf.CFracStemF,
                CFracBranF      = specf.CFracBranF,
                CFracBarkF      = specf.CFracBarkF,
                CFracLeafF      = specf.CFracLeafF,
                CFracCortF      = specf.CFracCortF,
                CFracFirtF      = specf.CFracFirtF,
                turnFracBranF   = specf.turnFracBranF,
                turnFracBarkF   = specf.turnFracBarkF,
                turnFracLeafF   = specf.turnFracLeafF,
                turnFracCortF   = specf.turnFracCortF,
                turnFracFirtF   = specf.turnFracFirtF,
                rFracStemF      = specf.rFracStemF,
                rFracBranF      = specf.rFracBranF,
                rFracBarkF      = specf.rFracBarkF,
                rFracLeafF      = specf.rFracLeafF,
                rFracCortF      = specf.rFracCortF,
                rFracFirtF      = specf.rFracFirtF,
                bkdnFracDDdwdF  = specf.bkdnFracDDdwdF,
                bkdnFracRDdwdF  = specf.bkdnFracRDdwdF,
                bkdnFracDChwdF  = specf.bkdnFracDChwdF,
                bkdnFracRChwdF  = specf.bkdnFracRChwdF,
                bkdnFracDBlitF  = specf.bkdnFracDBlitF,
                bkdnFracRBlitF  = specf.bkdnFracRBlitF,
                bkdnFracDLlitF  = specf.bkdnFracDLlitF,
                bkdnFracRLlitF  = specf.bkdnFracRLlitF,
                bkdnFracDCodrF  = specf.bkdnFracDCodrF,
                bkdnFracRCodrF  = specf.bkdnFracRCodrF,
                bkdnFracDFidrF  = specf.bkdnFracDFidrF,
                bkdnFracRFidrF  = specf.bkdnFracRFidrF,
                TyfGValue       = 10.0,
                TyfRValue       =  1.0,
                atmsFracDDdwdBkdnF = specf.atmsFracDDdwdBkdnF,
                atmsFracRDdwdBkdnF = specf.atmsFracRDdwdBkdnF,
                atmsFracDChwdBkdnF = specf.atmsFracDChwdBkdnF,
                atmsFracRChwdBkdnF = specf.atmsFracRChwdBkdnF,
                atmsFracDBlitBkdnF = specf.atmsFracDBlitBkdnF,
                atmsFracRBlitBkdnF = specf.atmsFracRBlitBkdnF,
                atmsFracDLlitBkdnF = specf.atmsFracDLlitBkdnF,
                atmsFracRLlitBkdnF = specf.atmsFracRLlitBkdnF,
                atmsFracDCodrBkdnF = specf.atmsFracDCodrBkdnF,
                atmsFracRCodrBkdnF = specf.atmsFracRCodrBkdnF,
                atmsFracDFidrBkdnF = specf.atmsFracDFidrBkdnF,
                atmsFracRFidrBkdnF = specf.atmsFracRFidrBkdnF,
                bkdnSensMulcF   = specf.bkdnSensMulcF,
                bkdnSensTempF   = specf.bkdnSensTempF,
                bkdnSensRainF   = specf.bkdnSensRainF
            };

            // Processing fractions are copied product by product. A null domain product leaves
            // that FullCAM product's existing values in place.
            SetProduct(to.FuelProduct, specf.fuel);
            SetProduct(to.PaperProduct, specf.papr);
            SetProduct(to.PackagingProduct, specf.pack);
            SetProduct(to.FurnitureProduct, specf.furn);
            SetProduct(to.FibreProduct, specf.fibr);
            SetProduct(to.ConstructionProduct, specf.cons);
            SetProduct(to.ResidueProduct, specf.resi);

            // Each allocation and stem-density series keeps the multiplier stored on that series
            // (multTS). Rotation species differ here: their multipliers come from the regime.
            SetTimeSeries(to.allocStemF,  specf.allocStemF, specf.allocStemF.multTS);
            SetTimeSeries(to.allocBranF,  specf.allocBranF, specf.allocBranF.multTS);
            SetTimeSeries(to.allocBarkF,  specf.allocBarkF, specf.allocBarkF.multTS);
            SetTimeSeries(to.allocLeafF,  specf.allocLeafF, specf.allocLeafF.multTS);
            SetTimeSeries(to.allocCortF,  specf.allocCortF, specf.allocCortF.multTS);
            SetTimeSeries(to.allocFirtF,  specf.allocFirtF, specf.allocFirtF.multTS);
            SetTimeSeries(to.stemDensity, specf.stemDensity, specf.stemDensity.multTS);

            // Initial debris and product pools are copied field by field. Null domain objects
            // leave the new species' own values.
            SetInitDebris(to.stdInitDebrF, specf.stdInitDebrF);
            SetInitProducts(to.stdInitProdF, specf.stdInitProdF);

            return to;
        }

        /// <summary>
        /// Convenience overload that passes the series' own multTS as the multiplier. A null series
        /// leaves the target untouched.
        /// </summary>
        private void SetTimeSeries(TimeSeries to, Domain.TimeSeries from)
        {
            if (null == from) return;

            SetTimeSeries(to, from, from.multTS);
        }

        /// <summary>
        /// Copies a domain time series into a FullCAM one, with the multiplier supplied separately
        /// so rotation species can replace it. dataPerYrTS and nYrsTS are nullable and read through
        /// .Value, so a null in either throws InvalidOperationException.
        /// </summary>
        private void SetTimeSeries(TimeSeries to, Domain.TimeSeries from, double? multiplier)
        {
            if (null == from) return;

            to.DataPerYear          = from. dataPerYrTS.Value;
            // Origin and extrapolation use switches without a default, so a value not listed
            // leaves the target's previous setting unchanged.
            switch (from.tOriginTS)
            {
                case Domain.DateOriginEnum.Calendar: to.DateOrigin = PELSALIA.FullCAM.DateOriginEnum.Calendar; break;
                case Domain.DateOriginEnum.Sprout:   to.DateOrigin = PELSALIA.FullCAM.DateOriginEnum.Sprout;   break;
            }
            switch (from.tExtrapTS)
            {
                case Domain.ExtrapolationTypeEnum.NearestYr: to.ExtrapolationMethod = PELSALIA.FullCAM.ExtrapolationMethodEnum.NearestYear; break;
                case Domain.ExtrapolationTypeEnum.AvgYr:     to.ExtrapolationMethod = PELSALIA.FullCAM.ExtrapolationMethodEnum.AverageYear; break;
            }
            // The input type is converted by cast, which maps by underlying numeric value, not by
            // name.
            to.InputType            = (PELSALIA.FullCAM.InputTypeEnum)from.tInTS;
            to.Multiplier           = multiplier;
            to.NumberOfYears        = from.nYrsTS.Value;
            // Raw data is cleared before adding, so the target ends up holding exactly the domain
            // values rather than appending to earlier data.
            to.RawData.Clear();
            to.RawData.AddRange(from.rawTS);
            to.StartYear            = from.yr0TS;
        }

        /// <summary>
        /// Copies the four processing fractions of one product. A null source is ignored, keeping
        /// the target's current values.
        /// </summary>
        private void SetProduct(Product to, ProductionProcessingFractions from)
        {
            if (null == from) return;
            to.pdcmFrac             = from.pdcmFrac;
            to.enerFrac             = from.enerFrac;
            to.fillFrac             = from.fillFrac;
            to.ldcmFrac             = from.ldcmFrac;
        }

        /// <summary>
        /// Copies the twelve initial debris fields, a d and an r variant for each of six pools. A
        /// null source is ignored.
        /// </summary>
        private void SetInitDebris(InitialForestDebris to, InitDebrF from)
        {
            if (null == from) return;

            to.dDdwdCMInitF         = from.dDdwdCMInitF;
            to.rDdwdCMInitF         = from.rDdwdCMInitF;
            to.dChwdCMInitF         = from.dChwdCMInitF;
            to.rChwdCMInitF         = from.rChwdCMInitF;
            to.dBlitCMInitF         = from.dBlitCMInitF;
            to.rBlitCMInitF         = from.rBlitCMInitF;
            to.dLlitCMInitF         = from.dLlitCMInitF;
            to.rLlitCMInitF         = from.rLlitCMInitF;
            to.dCodrCMInitF         = from.dCodrCMInitF;
            to.rCodrCMInitF         = from.rCodrCMInitF;
            to.dFidrCMInitF         = from.dFidrCMInitF;
            to.rFidrCMInitF         = from.rFidrCMInitF;
        }

        /// <summary>
        /// Copies seven product pool amounts and the seven matching Lf fields. A null source is
        /// ignored.
        /// </summary>
        private void SetInitProducts(InitialForestProducts to, InitProdF from)
        {
            if (null == from) return;

            to.fuelCMInitF          = from.fuelCMInitF;
            to.paprCMInitF          = from.paprCMInitF;
            to.packCMInitF          = from.packCMInitF;
            to.furnCMInitF          = from.furnCMInitF;
            to.fibrCMInitF          = from.fibrCMInitF;
            to.consCMInitF          = from.consCMInitF;
            to.resiCMInitF          = from.resiCMInitF;

            to.fuelLfCMInitF        = from.fuelLfCMInitF;
            to.paprLfCMInitF        = from.paprLfCMInitF;
            to.packLfCMInitF        = from.packLfCMInitF;
            to.furnLfCMInitF        = from.furnLfCMInitF;
            to.fibrLfCMInitF        = from.fibrLfCMInitF;
            to.consLfCMInitF        = from.consLfCMInitF;
            to.resiLfCMInitF        = from.resiLfCMInitF;
        }

        /// <summary>
        /// Maps each domain enum value to the FullCAM value of the same name. A value with no case
        /// throws ArgumentOutOfRangeException naming the domain enum; the helpers below follow the
        /// same pattern.
        /// </summary>
        private AgeIndexTypeEnum TranslateAgeIndexType(Domain.AgeIndexTypeEnum from)
        {
            switch (from)
            {
                case Domain.AgeIndexTypeEnum.AvgAge:   return PELSALIA.FullCAM.AgeIndexTypeEnum.AvgAge;
                case Domain.AgeIndexTypeEnum.MaxAge:   return PELSALIA.FullCAM.AgeIndexTypeEnum.MaxAge;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.Domain.AgeIndexTypeEnum");
            }
        }

        /// <summary>
        /// Only Blank and Yield are mapped; any other growth mode throws.
        /// </summary>
        private GrowthModeEnum TranslateGrowthMode(Domain.GrowthModeEnum from)
        {
            switch (from)
            {
                case Domain.GrowthModeEnum.Blank:   return PELSALIA.FullCAM.GrowthModeEnum.Blank;
                case Domain.GrowthModeEnum.Yield:   return PELSALIA.FullCAM.GrowthModeEnum.Yield;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.Domain.GrowthModeEnum");
            }
        }

        /// <summary>
        /// Maps the four plantation types one-to-one; any other value throws.
        /// </summary>
        private PlantationTypeEnum TranslatePlantationType(Domain.PlantationTypeEnum from)
        {
            switch (from)
            {
                case Domain.PlantationTypeEnum.Blank:         return PELSALIA.FullCAM.PlantationTypeEnum.Blank;
                case Domain.PlantationTypeEnum.Other:         return PELSALIA.FullCAM.PlantationTypeEnum.Other;
                case Domain.PlantationTypeEnum.Softwood:      return PELSALIA.FullCAM.PlantationTypeEnum.Softwood;
                case Domain.PlantationTypeEnum.Hardwood:      return PELSALIA.FullCAM.PlantationTypeEnum.Hardwood;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.Domain.PlantationTypeEnum");
            }
        }

        /// <summary>
        /// Mass and Volume are the only stem types accepted for planting events.
        /// </summary>
        private InitStemTypeEnum TranslateInitStemType(Domain.InitStemTypeEnum from)
        {
            switch (from)
            {
                case Domain.InitStemTypeEnum.Mass:    return PELSALIA.FullCAM.InitStemTypeEnum.Mass;
                case Domain.InitStemTypeEnum.Volume:  return PELSALIA.FullCAM.InitStemTypeEnum.Volume;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.Domain.InitStemTypeEnum"); 
            }
        }

        /// <summary>
        /// Maps TreeYieldFormula to FracTYF and Constant to FracConst for forest-fraction events;
        /// any other value throws.
        /// </summary>
        private FrFracTypeEnum TranslateForestFractionType(Domain.ForestFractionTypeEnum from)
        {
            switch (from)
            {
                case Domain.ForestFractionTypeEnum.TreeYieldFormula : return PELSALIA.FullCAM.FrFracTypeEnum.FracTYF;
                case Domain.ForestFractionTypeEnum.Constant   : return PELSALIA.FullCAM.FrFracTypeEnum.FracConst;
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.Domain.ForestFractionTypeEnum");
            }
        }

        /// <summary>
        /// Builds the FullCAM species for one forest rotation. Unlike CreateInitSpecies, carbon,
        /// turnover, resistant and breakdown fractions come from the Tree argument, G and r come
        /// from the rotation's tree-yield-formula inputs, and series multipliers come from the
        /// regime's multipliers. Only the atmospheric breakdown and sensitivity fields, products,
        /// series data and initial pools come from the species. The name gets the rotation number
        /// in parentheses, so species Pine in the second forest rotation becomes "Pine (2)".
        /// Returns null only for a null species.
        /// </summary>
        private Species CreateRotationSpecies(Tree tree, SpecF spec, TreeYieldFormula tyf, TreeTimeSeriesMultipliers multipliers, int rotNum)
        {
            if (null == spec) return null;

            SpeciesForest to = new SpeciesForest
            {
                Name            = string.Format("{0} ({1})", spec.Name, rotNum),
                AgeIndex        = TranslateAgeIndexType(spec.AgeIndexType),
                GrowthMode      = TranslateGrowthMode  (spec.GrowthMode),
                PlantationType  = TranslatePlantationType(spec.PlantationType),
                CFracStemF      = tree.Carbon.Stem,
                CFracBranF      = tree.Carbon.Branch,
                CFracBarkF      = tree.Carbon.Bark,
                CFracLeafF      = tree.Carbon.Leaf,
                CFracCortF      = tree.Carbon.CoarseRoots,
                CFracFirtF      = tree.Carbon.FineRoots,
                turnFracBranF   = tree.Turnover.Branch,
                turnFracBarkF   = tree.Turnover.Bark,
                turnFracLeafF   = tree.Turnover.Leaf,
                turnFracCortF   = tree.Turnover.CoarseRoots,
                turnFracFirtF   = tree.Turnover.FineRoots,
                rFracStemF      = tree.Resistant.Stem,
                rFracBranF      = tree.Resistant.Branch,
                rFracBarkF      = tree.Resistant.Bark,
                rFracLeafF      = tree.Resistant.Leaf,
                rFracCortF      = tree.Resistant.CoarseRoots,
                rFracFirtF      = tree.Resistant.FineRoots,
                bkdnFracDDdwdF  = tree.DecomposableBreakdown.Deadwood,
                bkdnFracRDdwdF  = tree.ResistantBreakdown.Deadwood,
                bkdnFracDChwdF  = tree.DecomposableBreakdown.ChoppedWood,
                bkdnFracRChwdF  = tree.ResistantBreakdown.ChoppedWood,
                bkdnFracDBlitF  = tree.DecomposableBreakdown.BarkLitter,
                bkdnFracRBlitF  = tree.ResistantBreakdown.BarkLitter,
                bkdnFracDLlitF  = tree.DecomposableBreakdown.LeafLitter,
                bkdnFracRLlitF  = tree.ResistantBreakdown.LeafLitter,
                bkdnFracDCodrF  = tree.DecomposableBreakdown.CoarseDeadRoots,
                bkdnFracRCodrF  = tree.ResistantBreakdown.CoarseDeadRoots,
                bkdnFracDFidrF  = tree.DecomposableBreakdown.FineDeadRoots,
                bkdnFracRFidrF  = tree.ResistantBreakdown.FineDeadRoots,
                TyfGValue       = tyf.G,
                TyfRValue       = tyf.r,
                atmsFracDDdwdBkdnF = spec.atmsFracDDdwdBkdnF,
                atmsFracRDdwdBkdnF = spec.atmsFracRDdwdBkdnF,
                atmsFracDChwdBkdnF = spec.atmsFracDChwdBkdnF,
                atmsFracRChwdBkdnF = spec.atmsFracRChwdBkdnF,
                atmsFracDBlitBkdnF = spec.atmsFracDBlitBkdnF,
                atmsFracRBlitBkdnF = spec.atmsFracRBlitBkdnF,
                atmsFracDLlitBkdnF = spec.atmsFracDLlitBkdnF,
                atmsFracRLlitBkdnF = spec.atmsFracRLlitBkdnF,
                atmsFracDCodrBkdnF = spec.atmsFracDCodrBkdnF,
                atmsFracRCodrBkdnF = spec.atmsFracRCodrBkdnF,
                atmsFracDFidrBkdnF = spec.atmsFracDFidrBkdnF,
                atmsFracRFidrBkdnF = spec.atmsFracRFidrBkdnF,
                bkdnSensMulcF   = spec.bkdnSensMulcF,
                bkdnSensTempF   = spec.bkdnSensTempF,
                bkdnSensRainF   = spec.bkdnSensRainF
            };

            SetProduct(to.FuelProduct, spec.fuel);
            SetProduct(to.PaperProduct, spec.papr);
            SetProduct(to.PackagingProduct, spec.pack);
            SetProduct(to.FurnitureProduct, spec.furn);
            SetProduct(to.FibreProduct, spec.fibr);
            SetProduct(to.ConstructionProduct, spec.cons);
            SetProduct(to.ResidueProduct, spec.resi);

            // Each series takes its multiplier from the regime in place of the species' own
            // multTS. A null multiplier is passed through as null.
            SetTimeSeries(to.allocStemF,  spec.allocStemF, multipliers.AllocStem);
            SetTimeSeries(to.allocBranF,  spec.allocBranF, multipliers.AllocBran);
            SetTimeSeries(to.allocBarkF,  spec.allocBarkF, multipliers.AllocBark);
            SetTimeSeries(to.allocLeafF,  spec.allocLeafF, multipliers.AllocLeaf);
            SetTimeSeries(to.allocCortF,  spec.allocCortF, multipliers.AllocCort);
            SetTimeSeries(to.allocFirtF,  spec.allocFirtF, multipliers.AllocFirt);
            SetTimeSeries(to.stemDensity, spec.stemDensity, multipliers.StemDensity);

            SetInitDebris(to.stdInitDebrF, spec.stdInitDebrF);
            SetInitProducts(to.stdInitProdF, spec.stdInitProdF);

            return to;
        }

        /// <summary>
        /// Builds an enabled planting event on the given date that plants the given rotation
        /// species. The stem type is translated, and the age, stem volume and the six initial
        /// masses are copied.
        /// </summary>
        private Event CreatePlnF(PlotDocument plot, Domain.PlnF plnF, DateTime eventDate, Species sp)
        {
            PlnF to = new PlnF
            {
                IsOn                = true,
                Name                = plnF.nmEV,
                EventDate           = eventDate,
                Species             = sp,
                tStemPlnF           = TranslateInitStemType(plnF.tStemPlnF),
                agePlnF             = plnF.agePlnF,
                stemVolPlnF         = plnF.stemVolPlnF,
                stemMPlnF           = plnF.stemMPlnF,
                branMPlnF           = plnF.branMPlnF,
                barkMPlnF           = plnF.barkMPlnF,
                leafMPlnF           = plnF.leafMPlnF,
                cortMPlnF           = plnF.cortMPlnF,
                firtMPlnF           = plnF.firtMPlnF
            };

            return to;
        }

        /// <summary>
        /// Builds an enabled treatment event, copying both type switches and their parameters
        /// unchanged.
        /// </summary>
        private Event CreateTmtF(PlotDocument plot, Domain.TmtF tmtF, DateTime eventDate)
        {
            TmtF to = new TmtF 
            {
                IsOn                = true,
                Name                = tmtF.nmEV,
                EventDate           = eventDate,
                type1On             = tmtF.type1On,
                ageAdvTmtF          = tmtF.ageAdvTmtF,
                advPeriodTmtF       = tmtF.advPeriodTmtF,
                type2On             = tmtF.type2On,
                yieldMultTmtF       = tmtF.yieldMultTmtF
            };

            return to;
        }

        /// <summary>
        /// Builds an enabled forest-fraction event. The fraction type is translated, so an unmapped
        /// type throws before the event exists.
        /// </summary>
        private Event CreateFFrc(PlotDocument plot, Domain.FFrc fFrc, DateTime eventDate)
        {
            FFrc to = new FFrc
            {
                IsOn                = true,
                Name                = fFrc.nmEV,
                EventDate           = eventDate,
                tFFrc               = TranslateForestFractionType(fFrc.tFFrc),
                constFFrc           = fFrc.constFFrc
            };

            return to;
        }

        /// <summary>
        /// Builds an enabled chopper-roller event, copying the four chop fractions.
        /// </summary>
        private Event CreateChop(PlotDocument plot, Domain.Chop chop, DateTime eventDate)
        {
            Chop to = new Chop
            {
                IsOn                = true,
                Name                = chop.nmEV,
                EventDate           = eventDate,
                fracDDdwdFChop      = chop.fracDDdwdFChop,
                fracRDdwdFChop      = chop.fracRDdwdFChop,
                fracDBarkFChop      = chop.fracDBarkFChop,
                fracRBarkFChop      = chop.fracRBarkFChop
            };

            return to;
        }

        /// <summary>
        /// Builds an enabled termite event, copying its four fractions.
        /// </summary>
        private Event CreateTerm(PlotDocument plot, Domain.Term term, DateTime eventDate)
        {
            Term to = new Term
            {
                IsOn                = true,
                Name                = term.nmEV,
                EventDate           = eventDate,
                fracDDdwdFTerm      = term.fracDDdwdFTerm,
                fracRDdwdFTerm      = term.fracRDdwdFTerm,
                fracDCodrFTerm      = term.fracDCodrFTerm,
                fracRCodrFTerm      = term.fracRCodrFTerm
            };

            return to;
        }

        /// <summary>
        /// Returns the concrete fire type rather than Event, so the caller can overwrite
        /// fracAfctFirF after creation. Every fraction, including the affected fraction that may
        /// later be replaced, is copied from the regime's fire template.
        /// </summary>
        private FirF CreateFirF(PlotDocument plot, Domain.FirF firF, DateTime eventDate)
        {
            FirF to = new FirF
            {
                IsOn                = true,
                Name                = firF.nmEV,
                EventDate           = eventDate,
                fracAfctFirF        = firF.fracAfctFirF,
                fracStemToAtmsFirF  = firF.fracStemToAtmsFirF,
                fracBranToAtmsFirF  = firF.fracBranToAtmsFirF,
                fracBarkToAtmsFirF  = firF.fracBarkToAtmsFirF,
                fracLeafToAtmsFirF  = firF.fracLeafToAtmsFirF,
                fracStemToDdwdFirF  = firF.fracStemToDdwdFirF,
                fracBranToDdwdFirF  = firF.fracBranToDdwdFirF,
                fracBarkToBlitFirF  = firF.fracBarkToBlitFirF,
                fracLeafToLlitFirF  = firF.fracLeafToLlitFirF,
                fracCortToCodrFirF  = firF.fracCortToCodrFirF,
                fracFirtToFidrFirF  = firF.fracFirtToFidrFirF,
                fracDDdwdToAtmsFirF = firF.fracDDdwdToAtmsFirF,
                fracRDdwdToAtmsFirF = firF.fracRDdwdToAtmsFirF,
                fracDChwdToAtmsFirF = firF.fracDChwdToAtmsFirF,
                fracRChwdToAtmsFirF = firF.fracRChwdToAtmsFirF,
                fracDBlitToAtmsFirF = firF.fracDBlitToAtmsFirF,
                fracRBlitToAtmsFirF = firF.fracRBlitToAtmsFirF,
                fracDLlitToAtmsFirF = firF.fracDLlitToAtmsFirF,
                fracRLlitToAtmsFirF = firF.fracRLlitToAtmsFirF,
                fracDCodrToAtmsFirF = firF.fracDCodrToAtmsFirF,
                fracRCodrToAtmsFirF = firF.fracRCodrToAtmsFirF,
                fracDFidrToAtmsFirF = firF.fracDFidrToAtmsFirF,
                fracRFidrToAtmsFirF = firF.fracRFidrToAtmsFirF,
                fracDDdwdToInrtFirF = firF.fracDDdwdToInrtFirF,
                fracRDdwdToInrtFirF = firF.fracRDdwdToInrtFirF,
                fracDChwdToInrtFirF = firF.fracDChwdToInrtFirF,
                fracRChwdToInrtFirF = firF.fracRChwdToInrtFirF,
                fracDBlitToInrtFirF = firF.fracDBlitToInrtFirF,
                fracRBlitToInrtFirF = firF.fracRBlitToInrtFirF,
                fracDLlitToInrtFirF = firF.fracDLlitToInrtFirF,
                fracRLlitToInrtFirF = firF.fracRLlitToInrtFirF,
                fracDCodrToInrtFirF = firF.fracDCodrToInrtFirF,
                fracRCodrToInrtFirF = firF.fracRCodrToInrtFirF,
                fracDFidrToInrtFirF = firF.fracDFidrToInrtFirF,
                fracRFidrToInrtFirF = firF.fracRFidrToInrtFirF,
                fracLeafRegrowFirF  = firF.fracLeafRegrowFirF,
                useBioAgeAdjFirF    = firF.useBioAgeAdjFirF
            };

            return to;
        }

        /// <summary>
        /// Returns the concrete Thin type, so callers can replace fracAfctThin with a percentage
        /// taken from the rotation event. All other fractions, stem replacement, age adjustment,
        /// multipliers and boost years come unchanged from the regime template. Several rotation
        /// event kinds share this one builder.
        /// </summary>
        private Thin CreateThin(PlotDocument plot, Domain.Thin thin, DateTime eventDate)
        {
            Thin to = new Thin
            {
                IsOn                = true,
                Name                = thin.nmEV,
                EventDate           = eventDate,
                fracAfctThin        = thin.fracAfctThin,
                fracStemToDdwdThin  = thin.fracStemToDdwdThin,
                fracStemToFuelThin  = thin.fracStemToFuelThin,
                fracStemToPaprThin  = thin.fracStemToPaprThin,
                fracStemToPackThin  = thin.fracStemToPackThin,
                fracStemToFurnThin  = thin.fracStemToFurnThin,
                fracStemToFibrThin  = thin.fracStemToFibrThin,
                fracStemToConsThin  = thin.fracStemToConsThin,
                fracStemToResiThin  = thin.fracStemToResiThin,
                fracBranToDdwdThin  = thin.fracBranToDdwdThin,
                fracBranToFuelThin  = thin.fracBranToFuelThin,
                fracBranToPaprThin  = thin.fracBranToPaprThin,
                fracBranToPackThin  = thin.fracBranToPackThin,
                fracBranToFurnThin  = thin.fracBranToFurnThin,
                fracBranToFibrThin  = thin.fracBranToFibrThin,
                fracBranToConsThin  = thin.fracBranToConsThin,
                fracBranToResiThin  = thin.fracBranToResiThin,
                fracBarkToBlitThin  = thin.fracBarkToBlitThin,
                fracBarkToFuelThin  = thin.fracBarkToFuelThin,
                fracBarkToPaprThin  = thin.fracBarkToPaprThin,
                fracBarkToResiThin  = thin.fracBarkToResiThin,
                fracLeafToLlitThin  = thin.fracLeafToLlitThin,
                fracLeafToFuelThin  = thin.fracLeafToFuelThin,
                fracCortToCodrThin  = thin.fracCortToCodrThin,
                fracCortToFuelThin  = thin.fracCortToFuelThin,
                fracFirtToFidrThin  = thin.fracFirtToFidrThin,
                fracDdwdToFuelThin  = thin.fracDdwdToFuelThin,
                fracChwdToFuelThin  = thin.fracChwdToFuelThin,
                fracBlitToFuelThin  = thin.fracBlitToFuelThin,
                fracLlitToFuelThin  = thin.fracLlitToFuelThin,
                replaceStemsThin    = thin.replaceStemsThin,
                useBioAgeAdjThin    = thin.useBioAgeAdjThin,
                remvAvgAgeMultThin  = thin.remvAvgAgeMultThin,
                remvMaxAgeMultThin  = thin.remvMaxAgeMultThin,
                remvOffsetThin      = thin.remvOffsetThin,
                multStemThin        = thin.multStemThin,
                multBranThin        = thin.multBranThin,
                multBarkThin        = thin.multBarkThin,
                multLeafThin        = thin.multLeafThin,
                multFirtThin        = thin.multFirtThin,
                multCortThin        = thin.multCortThin,
                boostYrsThin        = thin.boostYrsThin
            };

            return to;
        }

        /// <summary>
        /// Fills an empty plot from the stand in a fixed order: metadata, timing, location, site
        /// series, the initial species, then one species plus its events for each forest rotation.
        /// The stand's project information, location, management, site info, species list and
        /// regime list must all be set.
        /// </summary>
        private void AssembleWorkingPlot(PlotDocument plot)
        {
            plot.MetaData.Name = _brivaraStand.ProjectInformation.StandName;
            {
                // The notes block is a tab-separated summary of the project, formatted by
                // AppendFormat with the current culture.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Project Name:\t{0}\n",     _brivaraStand.ProjectInformation.ProjectName);
                sb.AppendFormat("Stand Name:\t{0}\n",       _brivaraStand.ProjectInformation.StandName);
                sb.AppendFormat("Latitude:\t\t{0}\n",       _brivaraStand.ProjectInformation.Location.Latitude);
                sb.AppendFormat("Longitude:\t{0}\n",        _brivaraStand.ProjectInformation.Location.Longitude);
                sb.AppendFormat("State:\t{0}\n",            _brivaraStand.ProjectInformation.Location.State);
                sb.AppendFormat("Npi:\t{0}\n",              _brivaraStand.ProjectInformation.Location.NpiRegion);
                sb.AppendFormat("Area:\t\t{0}\n\n",         _brivaraStand.ProjectInformation.Area);
                sb.AppendFormat("Notes:\n{0}\n",            _brivaraStand.ProjectInformation.Notes);

                plot.MetaData.Notes = sb.ToString();
            }

            // The start date is used as given, but the end date is moved to the last day of its
            // month with the time of day dropped. An end date on the 10th of a 30-day month
            // becomes the 30th; in February it becomes the 28th or 29th depending on the year.
            plot.Timing.StartDate           = _brivaraStand.Management.StartDate;
            {
                DateTime dt                 = _brivaraStand.Management.EndDate;
                plot.Timing.EndDate         = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth (dt.Year, dt.Month));
            }


            // Coordinates go to the data builder as well as into the notes text.
            plot.DataBuilder.Latitude       = _brivaraStand.ProjectInformation.Location.Latitude;
            plot.DataBuilder.Longitude      = _brivaraStand.ProjectInformation.Location.Longitude;

            // Site series are copied with their own multipliers. A null series leaves the plot's
            // existing series.
            SetTimeSeries(plot.Site.ForestProductivity,     _brivaraStand.SiteInfo.ForestProdIx);
            SetTimeSeries(plot.Site.Rainfall,               _brivaraStand.SiteInfo.Rainfall);
            // The air temperature type is set to Direct, to match the average temperature series
            // supplied on the next line.
            plot.Site.AirTempType           = PELSALIA.FullCAM.AirTempTypeEnum.Direct;
            SetTimeSeries(plot.Site.AverageAirTemperature,  _brivaraStand.SiteInfo.AvgAirTemp);
            // MaxAbgMf and area are copied directly; the area also appears in the notes.
            plot.Site.MaxAbgMF              = _brivaraStand.SiteInfo.MaxAbgMf;
            plot.Site.Area                  = _brivaraStand.ProjectInformation.Area;

            // The initial species is loaded into the initial conditions and also added to the
            // species set, before any rotation species. The false and 1.0 arguments are passed to
            // LoadFromSpecies as they stand.
            Species spec = CreateInitSpecies(_brivaraStand.SiteInfo.InitialSpecies);

            plot.InitialConditions.LoadFromSpecies(spec, false, 1.0);
            plot.SpeciesSet.Add(spec);

            // Counter for rotation species names. It starts at 1 and advances only for forest
            // rotations, so the numbers stay consecutive even when other rotation types are mixed
            // in.
            int speciesN = 1;

            // Rotations that are not RotationForest are skipped entirely, including all of their
            // events.
            foreach (Rotation rot in _brivaraStand.Management.UserRotations)
            {
                RotationForest rf = rot as RotationForest;

                if (null != rf)
                {
                    // Species and regime are looked up by id with First, which throws
                    // InvalidOperationException when no entry matches; the as-casts give null when
                    // the match is of another type. The Tree passed to CreateRotationSpecies is
                    // the value behind the rotation's species reference, while the SpecF is the
                    // list entry with the same id.
                    SpecF    specf    = _brivaraStand.SpeciesList.First<Domain.Species>(s => s.Id == rf.UserSpeciesReference.Id) as SpecF;
                    RegimeForest regf = _brivaraStand.RegimesList.First<Domain.Regime> (r => r.RegimeID == rf.RegimeReference.Id ) as RegimeForest;
                    Species sf = CreateRotationSpecies(rot.UserSpeciesReference.Value, specf, rf.SpeciesTYFInputs, regf.TreeGrowthProperties.Multipliers, speciesN++);

                    plot.SpeciesSet.Add(sf);

                    foreach (RotationEvent re in rot.RotationEventCollection)
                    {
                        // Every event date is the management start date plus the rotation offset
                        // plus the event offset, both in days. For example, a rotation offset of
                        // 365 and an event offset of 30 place the event 395 days after the start.
                        DateTime reDate = _brivaraStand.Management.StartDate.AddDays(rot.Offset + re.Offset);

                        // Each rotation event kind looks up its regime event template and adds
                        // FullCAM events dated reDate. An event kind not listed here adds nothing.
                        // Null templates are skipped, so a regime event may add fewer events than
                        // its branch allows.
                        if (re is RotationTreePlanting)
                        {
                            RotationTreePlanting rtp                    = re as RotationTreePlanting;
                            StockingLevelEnum stockingLevel             = rtp.StockingLevel;
                            RegimeTreePlanting regtp                    = rtp.RegimeEventReference.Value as RegimeTreePlanting;
                            // The regime holds groups keyed by stocking level, and List.Find takes
                            // the first group whose level matches the rotation's chosen level.
                            StockingLevelGroup stockingLevelGroupEntity = regtp.StockingLevelGroups.ToList().Find(sl => { return sl.StockingLevel == stockingLevel; });

                            // The forest-fraction event is added before the planting, and the
                            // planting before the treatment, all on the same date. Events are
                            // added to plot.Events in this order.
                            if(null != stockingLevelGroupEntity.FullCAMFFrc)
                            {
                                Event evt                               = CreateFFrc(plot, stockingLevelGroupEntity.FullCAMFFrc, reDate);
                                
                                plot.Events.Add(evt);
                            }

                            if (null != stockingLevelGroupEntity.FullCAMPlnF)
                            {
                                Event evt                               = CreatePlnF(plot, stockingLevelGroupEntity.FullCAMPlnF, reDate, sf);

                                plot.Events.Add(evt);
                            }

                            if (null != stockingLevelGroupEntity.FullCAMTmtF)
                            {
                                Event evt                               = CreateTmtF(plot, stockingLevelGroupEntity.FullCAMTmtF, reDate);

                                plot.Events.Add(evt);
                            }
                        }
                        else if (re is RotationTreeRegeneration)
                        {
                            // Regeneration uses no level group: the regime's own fraction and
                            // planting templates are used, fraction first, and the planting uses
                            // this rotation's species.
                            RotationTreeRegeneration rtr                            = re as RotationTreeRegeneration;
                            RegimeTreeRegeneration regtr                            = rtr.RegimeEventReference.Value as RegimeTreeRegeneration;

                            if (null != regtr.FullCAMFFrc)
                            {
                                Event evt                               = CreateFFrc(plot, regtr.FullCAMFFrc, reDate);
                                
                                plot.Events.Add(evt);
                            }

                            if (null != regtr.FullCAMPlnF)
                            {
                                Event evt                               = CreatePlnF(plot, regtr.FullCAMPlnF, reDate, sf);

                                plot.Events.Add(evt);
                            }
                        }
                        else if (re is RotationWeedControl)
                        {
                            RotationWeedControl rwc                             = re as RotationWeedControl;
                            WeedControlIntensityEnum weedControlIntensity       = rwc.WeedControlIntensity;
                            RegimeWeedControl regwc                             = rwc.RegimeEventReference.Value as RegimeWeedControl;
                            // The weed-control group is chosen by the rotation's intensity, and
                            // only its treatment template is used.
                            WeedControlIntensityGroup weedControlEntityGroup    = regwc.WeedControlIntensityGroups.ToList().Find(wc => { return  wc.WeedControlIntensity == weedControlIntensity; });

                            if (null != weedControlEntityGroup.FullCAMTmtF)
                            {
                                Event evt = CreateTmtF(plot, weedControlEntityGroup.FullCAMTmtF, reDate);
                                
                                plot.Events.Add(evt);
                            }
                        }
                        else if (re is RotationFertilization)
                        {
                            RotationFertilization rfert                     = re as RotationFertilization;
                            FertilizationLevelEnum fertilizationLevel       = rfert.FertilizationLevel;
                            RegimeFertilization regfert                     = rfert.RegimeEventReference.Value as RegimeFertilization;
                            // Fertilization works like weed control: the group matching the chosen
                            // level supplies one treatment event.
                            FertilizationLevelGroup fertilizationEntityGroup = regfert.FertilizationLevelGroups.ToList().Find(fl => { return fl.FertilizationLevel == fertilizationLevel; });

                            if (null != fertilizationEntityGroup.FullCAMTmtF)
                            {
                                Event evt = CreateTmtF(plot, fertilizationEntityGroup.FullCAMTmtF, reDate);
                                
                                plot.Events.Add(evt);
                            }
                        }
                        else if (re is RotationClearingThin)
                        {
                            RotationClearingThin rc                     = re as RotationClearingThin;
                            // Clearing keeps the affected fraction from the regime template. The
                            // other thinning-based branches below overwrite it with a percentage
                            // taken from the rotation event.
                            RegimeClearingThin regCc                    = rc.RegimeEventReference.Value as RegimeClearingThin;

                            if (null != regCc.FullCAMThin)
                            {
                                Thin thin                               = CreateThin(plot, regCc.FullCAMThin, reDate);
                                
                                plot.Events.Add(thin);
                            }
                        }
                        else if (re is RotationHarvestingThin)
                        {
                            RotationHarvestingThin rht                  = re as RotationHarvestingThin;
                            RegimeHarvestingThin regHt                  = rht.RegimeEventReference.Value as RegimeHarvestingThin;

                            if (null != regHt.FullCAMThin)
                            {
                                Thin thin = CreateThin(plot, regHt.FullCAMThin, reDate);
                                // Harvesting overwrites the affected fraction with the rotation's
                                // PercentBiomassRemoved, assigned as is without scaling.
                                thin.fracAfctThin = rht.PercentBiomassRemoved;
                                
                                plot.Events.Add(thin);
                            }
                        }
                        else if (re is RotationCoppiceHarvestingThin)
                        {
                            RotationCoppiceHarvestingThin rch           = re as RotationCoppiceHarvestingThin;
                            RegimeCoppiceHarvestingThin regCh           = rch.RegimeEventReference.Value as RegimeCoppiceHarvestingThin;

                            if (null != regCh.FullCAMThin)
                            {
                                // Coppice harvesting adds the thinning with PercentBiomassRemoved
                                // as its affected fraction, then an optional treatment event on
                                // the same date.
                                Thin thin                               = CreateThin(plot, regCh.FullCAMThin, reDate);
                                thin.fracAfctThin = rch.PercentBiomassRemoved;
                                
                                plot.Events.Add(thin);
                            }

                            if (null != regCh.FullCAMTmtF)
                            {
                                Event evt                               = CreateTmtF(plot, regCh.FullCAMTmtF, reDate);
                                
                                plot.Events.Add(evt);
                            }
                        }
                        else if (re is RotationLimbPruning)
                        {
                            RotationLimbPruning rlp                     = re as RotationLimbPruning;
                            RegimeLimbPruning regLp                     = rlp.RegimeEventReference.Value as RegimeLimbPruning;

                            if (null != regLp.FullCAMThin)
                            {
                                // Limb pruning also becomes a thinning event, with its affected
                                // fraction set to PercentTreesPruned.
                                Thin thin                               = CreateThin(plot, regLp.FullCAMThin, reDate);
                                thin.fracAfctThin = rlp.PercentTreesPruned;
                                
                                plot.Events.Add(thin);
                            }
                        }
                        else if (re is RotationChopperRoller)
                        {
                            RotationChopperRoller rcr                   = re as RotationChopperRoller;
                            RegimeChopperRoller regCr                   = rcr.RegimeEventReference.Value as RegimeChopperRoller;

                            if (null != regCr.FullCAMChop)
                            {
                                Event evt                               = CreateChop(plot, regCr.FullCAMChop, reDate);
                                
                                plot.Events.Add(evt);
                            }  
                        }
                        else if (re is RotationTreeLoss)
                        {
                            RotationTreeLoss rtl                        = re as RotationTreeLoss;
                            RegimeTreeLoss regTl                        = rtl.RegimeEventReference.Value as RegimeTreeLoss;
                            if (null != regTl.FullCAMThin)
                            {
                                // Tree loss becomes a thinning whose affected fraction is
                                // PercentTreesKilled.
                                Thin thin = CreateThin(plot, regTl.FullCAMThin, reDate);
                                thin.fracAfctThin = rtl.PercentTreesKilled;
                                
                                plot.Events.Add(thin);
                            }
                        }
                        else if (re is RotationPestAndDisease)
                        {
                            RotationPestAndDisease rpad                 = re as RotationPestAndDisease;
                            RegimePestAndDisease regPad                 = rpad.RegimeEventReference.Value as RegimePestAndDisease;

                            if (null != regPad.FullCAMThin)
                            {
                                // Pest and disease likewise becomes a thinning, with
                                // PercentageTreesAffected as its affected fraction.
                                Thin thin                               = CreateThin(plot, regPad.FullCAMThin , reDate);
                                thin.fracAfctThin = rpad.PercentageTreesAffected;
                                
                                plot.Events.Add(thin);
                            }
                        }
                        else if (re is RotationTermiteChange)
                        {
                            RotationTermiteChange rtc                       = re as RotationTermiteChange;
                            TermiteChangeStateEnum termiteChangeState       = rtc.TermiteChangeState;
                            RegimeTermiteChange regTc                       = rtc.RegimeEventReference.Value as RegimeTermiteChange;
                            // The termite group matching the rotation's change state supplies the
                            // termite event.
                            TermiteChangeStateGroup termiteChangeEntityGroup = regTc.TermiteChangeStateGroups.ToList().Find(ts => { return ts.TermiteChangeState == termiteChangeState; });

                            if (null != termiteChangeEntityGroup.FullCAMTerm)
                            {
                                plot.Events.Add(CreateTerm(plot, termiteChangeEntityGroup.FullCAMTerm, reDate));
                            }
                        }
                        else if (re is RotationForestFire)
                        {
                            RotationForestFire rff                      = re as RotationForestFire;
                            RegimeForestFire regFf                      = rff.RegimeEventReference.Value as RegimeForestFire;

                            if (null != regFf.FullCAMFirF)
                            {
                                // The fire's affected fraction is replaced by the rotation's
                                // PercentAreaBurnt; all other fire fractions stay as in the regime
                                // template.
                                FirF firF = CreateFirF(plot, regFf.FullCAMFirF, reDate);
                                firF.fracAfctFirF = rff.PercentAreaBurnt;
                                
                                plot.Events.Add(firF);
                            }
                        }
                    }

                    // PrepareEvents is called once after each forest rotation's events are added.
                    // With several forest rotations it runs several times, each time over all
                    // events added so far; with no forest rotation it never runs.
                    plot.PrepareEvents();
                }
            }
        }
    }
}
