/*
 * Describes a species. Species holds an id, a name and three enum settings that get defaults in
 * its constructor. SpecF extends it with many nullable numeric inputs grouped by the comments
 * below, plus nested fraction objects and time series. The XmlInclude lets XmlSerializer handle a
 * SpecF stored in a Species-typed member. The smaller classes are plain groups of nullable values
 * with no validation or change notices.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    [XmlInclude(typeof(SpecF))]  
    public class Species
    {
        /// <summary>
        /// The defaults are the Tree type, the Yield growth mode and the MaxAge age index.
        /// XmlSerializer calls this parameterless constructor before reading, so a value missing
        /// from the XML keeps its default.
        /// </summary>
        public Species()
        {
            Type = SpeciesTypeEnum.Tree;
            GrowthMode = GrowthModeEnum.Yield;
            AgeIndexType = AgeIndexTypeEnum.MaxAge;
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public SpeciesTypeEnum Type {get;set;}

        public GrowthModeEnum GrowthMode {get;set;}

        public AgeIndexTypeEnum AgeIndexType {get;set;}
    }

    [Serializable]
    public class SpecF : Species
    {       
        /// <summary>
        /// No default is assigned, so this holds the enum's zero value until set.
        /// </summary>
        public PlantationTypeEnum PlantationType { get; set; }

        // input carbon fraction for live tree components

        public double? CFracStemF { get; set; }
        /// <summary>
        /// Unlike CarbonFractions and ResistantFractions, these values have no Range rule and no
        /// change notice, so nothing in this class rejects a value outside 0 to 1.
        /// </summary>
        public double? CFracBranF { get; set; }
        public double? CFracBarkF { get; set; }
        public double? CFracLeafF { get; set; }
        public double? CFracCortF { get; set; }
        public double? CFracFirtF { get; set; }

        // input turnover fraction for live tree components

        public double? turnFracBranF { get; set; }
        /// <summary>
        /// There are five turnover entries and no stem entry, the same five parts that
        /// TurnoverFracions covers.
        /// </summary>
        public double? turnFracBarkF { get; set; }
        public double? turnFracLeafF { get; set; }
        public double? turnFracCortF { get; set; }
        public double? turnFracFirtF { get; set; }

        // input resistant fraction for live tree components

        public double? rFracStemF { get; set; }
        public double? rFracBranF { get; set; }
        public double? rFracBarkF { get; set; }
        public double? rFracLeafF { get; set; }
        public double? rFracCortF { get; set; }
        public double? rFracFirtF { get; set; }

        // input breakdown fraction

        public double? bkdnFracDDdwdF { get; set; }
        /// <summary>
        /// The twelve breakdown entries form six pairs whose names differ only in a D or R after
        /// bkdnFrac. The atmsFrac group and InitDebrF use the same six pool codes in the same
        /// order.
        /// </summary>
        public double? bkdnFracRDdwdF { get; set; }
        public double? bkdnFracDChwdF { get; set; }
        public double? bkdnFracRChwdF { get; set; }
        public double? bkdnFracDBlitF { get; set; }
        public double? bkdnFracRBlitF { get; set; }
        public double? bkdnFracDLlitF { get; set; }
        public double? bkdnFracRLlitF { get; set; }
        public double? bkdnFracDCodrF { get; set; }
        public double? bkdnFracRCodrF { get; set; }
        public double? bkdnFracDFidrF { get; set; }
        public double? bkdnFracRFidrF { get; set; }

        // input atmospheric fraction of breakdown

        public double? atmsFracDDdwdBkdnF { get; set; }
        public double? atmsFracRDdwdBkdnF { get; set; }
        public double? atmsFracDChwdBkdnF { get; set; }
        public double? atmsFracRChwdBkdnF { get; set; }
        public double? atmsFracDBlitBkdnF { get; set; }
        public double? atmsFracRBlitBkdnF { get; set; }
        public double? atmsFracDLlitBkdnF { get; set; }
        public double? atmsFracRLlitBkdnF { get; set; }
        public double? atmsFracDCodrBkdnF { get; set; }
        public double? atmsFracRCodrBkdnF { get; set; }
        public double? atmsFracDFidrBkdnF { get; set; }
        public double? atmsFracRFidrBkdnF { get; set; }

        // input breakdown sensitivity

        public bool bkdnSensMulcF { get; set; }
        /// <summary>
        /// The mulch sensitivity above is a plain bool that defaults to false, while these two are
        /// nullable and may stay empty.
        /// </summary>
        public double? bkdnSensTempF { get; set; }
        public double? bkdnSensRainF { get; set; }

        // input production and processing

        public ProductionProcessingFractions fuel { get; set; }
        /// <summary>
        /// There are seven product sets, each a ProductionProcessingFractions of four values. The
        /// constructor creates all seven, so their members can be set without a null check.
        /// </summary>
        public ProductionProcessingFractions papr { get; set; }
        public ProductionProcessingFractions pack { get; set; }
        public ProductionProcessingFractions furn { get; set; }
        public ProductionProcessingFractions fibr { get; set; }
        public ProductionProcessingFractions cons { get; set; }
        public ProductionProcessingFractions resi { get; set; }

        // biomass component allocation

        public TimeSeries allocStemF { get; set; }
        /// <summary>
        /// The six allocation series and stemDensity are also created empty by the constructor. An
        /// empty TimeSeries has tInTS 0, null settings and a null rawTS array.
        /// </summary>
        public TimeSeries allocBranF { get; set; }
        public TimeSeries allocBarkF { get; set; }
        public TimeSeries allocLeafF { get; set; }
        public TimeSeries allocCortF { get; set; }
        public TimeSeries allocFirtF { get; set; }

        public TimeSeries stemDensity { get; set; }

        // input initial debris pool carbon

        public InitDebrF stdInitDebrF { get; set; }

        // input initial product pool carbon

        public InitProdF stdInitProdF { get; set; }

        /// <summary>
        /// Calling base() applies the Species defaults first. stdInitDebrF and stdInitProdF are not
        /// created here and stay null until assigned, so code that reads them must handle null.
        /// </summary>
        public SpecF()
            : base()
        {
            this.fuel = new ProductionProcessingFractions();
            this.papr = new ProductionProcessingFractions();
            this.pack = new ProductionProcessingFractions();
            this.furn = new ProductionProcessingFractions();
            this.fibr = new ProductionProcessingFractions();
            this.cons = new ProductionProcessingFractions();
            this.resi = new ProductionProcessingFractions();

            this.allocStemF = new TimeSeries();
            this.allocBranF = new TimeSeries();
            this.allocBarkF = new TimeSeries();
            this.allocLeafF = new TimeSeries();
            this.allocCortF = new TimeSeries();
            this.allocFirtF = new TimeSeries();

            this.stemDensity = new TimeSeries();
        }
    }

    [Serializable]
    public class ProductionProcessingFractions
    {
        /// <summary>
        /// Four nullable fractions with no range check or change notice; SpecF holds one instance
        /// per product.
        /// </summary>
        public double? pdcmFrac { get; set; }
        public double? enerFrac { get; set; }
        public double? fillFrac { get; set; }
        public double? ldcmFrac { get; set; }
    }

    [Serializable]
    public class InitDebrF
    {
        /// <summary>
        /// Twelve initial debris values, named with the same six pool codes and D/R pairing as the
        /// breakdown inputs in SpecF.
        /// </summary>
        public double? dDdwdCMInitF { get; set; }
        public double? rDdwdCMInitF { get; set; }
        public double? dChwdCMInitF { get; set; }
        public double? rChwdCMInitF { get; set; }
        public double? dBlitCMInitF { get; set; }
        public double? rBlitCMInitF { get; set; }
        public double? dLlitCMInitF { get; set; }
        public double? rLlitCMInitF { get; set; }
        public double? dCodrCMInitF { get; set; }
        public double? rCodrCMInitF { get; set; }
        public double? dFidrCMInitF { get; set; }
        public double? rFidrCMInitF { get; set; }
    }

    [Serializable]
    public class InitProdF
    {
        /// <summary>
        /// Fourteen initial product values. The first seven use the seven product names of SpecF's
        /// fraction sets, and the last seven repeat those names with Lf added.
        /// </summary>
        public double? fuelCMInitF { get; set; }
        public double? paprCMInitF { get; set; }
        public double? packCMInitF { get; set; }
        public double? furnCMInitF { get; set; }
        public double? fibrCMInitF { get; set; }
        public double? consCMInitF { get; set; }
        public double? resiCMInitF { get; set; }
        public double? fuelLfCMInitF { get; set; }
        public double? paprLfCMInitF { get; set; }
        public double? packLfCMInitF { get; set; }
        public double? furnLfCMInitF { get; set; }
        public double? fibrLfCMInitF { get; set; }
        public double? consLfCMInitF { get; set; }
        public double? resiLfCMInitF { get; set; }
    }
}
