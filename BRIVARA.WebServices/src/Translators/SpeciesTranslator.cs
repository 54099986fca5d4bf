/*
 * Builds domain species references from service proxy species data: a full SpecF record becomes an
 * ObjectReference carrying Id, Name and a fully populated SpecF value, while a SpecSummary, or a
 * list of them, gives references with only Id and Name. The full translation hands enum members to
 * the enum translators, product records to ProductTranslator, curves to TimeSeriesTranslator and
 * initial pools to InitDebrFTranslator and InitProdFTranslator. Nested records that are null come
 * back as null, but an enum value those translators do not recognise throws and aborts the whole
 * species.
 */
using System.Collections.Generic;
using System.Linq;
using BRIVARA.Domain;

using SFrom = BRIVARA.WebServices.BRIVARAService.Spec;
using SFromSpecF = BRIVARA.WebServices.BRIVARAService.SpecF;
using SFromSpecSummary = BRIVARA.WebServices.BRIVARAService.SpecSummary;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="ObjectReference{Species, String}"/> type.
    /// </summary>
    internal static class SpeciesTranslator
    {
        /// <summary>
        /// Returns a reference whose Id and Name are repeated both on the reference and inside its
        /// Value, so either can be read without unwrapping the other.
        /// </summary>
        public static ObjectReference<Species, string> Translate(SFrom from)
        {
            // The parameter is typed as the base Spec, but only the SpecF subtype holds the fields
            // copied below, so the input is tested with a safe cast.
            var specF = from as SFromSpecF;

            // Both a null input and a Spec that is not a SpecF end here, returning null rather
            // than a reference with an empty Value.
            if (specF == null)
            {
                return null;
            }

            // Scalar fractions and sensitivities are copied unchanged; growth mode and age index
            // type are read through the base Spec while plantation type comes from the SpecF, and
            // all three go through the enum translators, which throw on unknown values.
            return new ObjectReference<Species, string>
            {
                Id = specF.Id,
                Name = specF.Name,
                
                Value = new SpecF
                {
                    Id = specF.Id,
                    Name = specF.Name,

                    GrowthMode = GrowthModeEnumTranslator.Translate(from.grthModeSP),
                    AgeIndexType = AgeIndexTypeEnumTranslator.Translate(from.tAgeIxSP),
                    PlantationType = PlantationTypeTranslator.Translate(specF.tPltn),

                    CFracStemF = specF.CFracStemF,
                    CFracBranF = specF.CFracBranF,
                    CFracBarkF = specF.CFracBarkF,
                    CFracLeafF = specF.CFracLeafF,
                    CFracCortF = specF.CFracCortF,
                    CFracFirtF = specF.CFracFirtF,
                    turnFracBranF = specF.turnFracBranF,
                    turnFracBarkF = specF.turnFracBarkF,
                    turnFracLeafF = specF.turnFracLeafF,
                    turnFracCortF = specF.turnFracCortF,
                    turnFracFirtF = specF.turnFracFirtF,
                    rFracStemF = specF.rFracStemF,
                    rFracBranF = specF.rFracBranF,
                    rFracBarkF = specF.rFracBarkF,
                    rFracLeafF = specF.rFracLeafF,
                    rFracCortF = specF.rFracCortF,
                    rFracFirtF = specF.rFracFirtF,

                    bkdnFracDDdwdF = specF.bkdnFracDDdwdF,
                    bkdnFracRDdwdF = specF.bkdnFracRDdwdF,
                    bkdnFracDChwdF = specF.bkdnFracDChwdF,
                    bkdnFracRChwdF = specF.bkdnFracRChwdF,
                    bkdnFracDBlitF = specF.bkdnFracDBlitF,
                    bkdnFracRBlitF = specF.bkdnFracRBlitF,
                    bkdnFracDLlitF = specF.bkdnFracDLlitF,
                    bkdnFracRLlitF = specF.bkdnFracRLlitF,
                    bkdnFracDCodrF = specF.bkdnFracDCodrF,
                    bkdnFracRCodrF = specF.bkdnFracRCodrF,
                    bkdnFracDFidrF = specF.bkdnFracDFidrF,
                    bkdnFracRFidrF = specF.bkdnFracRFidrF,

                    atmsFracDDdwdBkdnF = specF.atmsFracDDdwdBkdnF,
                    atmsFracRDdwdBkdnF = specF.atmsFracRDdwdBkdnF,
                    atmsFracDChwdBkdnF = specF.atmsFracDChwdBkdnF,
                    atmsFracRChwdBkdnF = specF.atmsFracRChwdBkdnF,
                    atmsFracDBlitBkdnF = specF.atmsFracDBlitBkdnF,
                    atmsFracRBlitBkdnF = specF.atmsFracRBlitBkdnF,
                    atmsFracDLlitBkdnF = specF.atmsFracDLlitBkdnF,
                    atmsFracRLlitBkdnF = specF.atmsFracRLlitBkdnF,
                    atmsFracDCodrBkdnF = specF.atmsFracDCodrBkdnF,
                    atmsFracRCodrBkdnF = specF.atmsFracRCodrBkdnF,
                    atmsFracDFidrBkdnF = specF.atmsFracDFidrBkdnF,
                    atmsFracRFidrBkdnF = specF.atmsFracRFidrBkdnF,

                    bkdnSensMulcF = specF.bkdnSensMulcF,
                    bkdnSensTempF = specF.bkdnSensTempF,
                    bkdnSensRainF = specF.bkdnSensRainF,

                    fuel = ProductTranslator.Translate(specF.fuel),
                    papr = ProductTranslator.Translate(specF.papr),
                    pack = ProductTranslator.Translate(specF.pack),
                    furn = ProductTranslator.Translate(specF.furn),
                    fibr = ProductTranslator.Translate(specF.fibr),
                    cons = ProductTranslator.Translate(specF.cons),
                    resi = ProductTranslator.Translate(specF.resi),

                    allocStemF = TimeSeriesTranslator.Translate(specF.allocStemF),
                    allocBranF = TimeSeriesTranslator.Translate(specF.allocBranF),
                    allocBarkF = TimeSeriesTranslator.Translate(specF.allocBarkF),
                    allocLeafF = TimeSeriesTranslator.Translate(specF.allocLeafF),
                    allocCortF = TimeSeriesTranslator.Translate(specF.allocCortF),
                    allocFirtF = TimeSeriesTranslator.Translate(specF.allocFirtF),
                    stemDensity = TimeSeriesTranslator.Translate(specF.stemDensity),

                    stdInitDebrF = InitDebrFTranslator.Translate(specF.stdInitDebrF),
                    stdInitProdF = InitProdFTranslator.Translate(specF.stdInitProdF),
                }
            };
        }
        
        /// <summary>
        /// Construct an <see cref="ObjectReference{Species, String}"/> containing
        /// the Id and Name of a <see cref="SpecSummary"/>.
        /// </summary>
        public static ObjectReference<Species, string> Translate(SFromSpecSummary from)
        {
            // A null summary gives a null reference, which the list overload below passes through
            // as a null element.
            if (from == null)
            {
                return null;
            }
            
            // Only Id and Name are set; Value stays unset, so code reading Value from a summary
            // reference does not get the species data.
            return new ObjectReference<Species, string>
            {
                Id = from.Id,
                Name = from.Name
            };
        }
        
        /// <summary>
        /// Construct a list of <see cref="ObjectReference{Species, String}"/>
        /// values from a list of <see cref="SpecSummary"/> instances.
        /// </summary>
        public static List<ObjectReference<Species, string>> Translate(
            List<SFromSpecSummary> from)
        {
            // A null list gives null, while an empty list gives an empty list; otherwise the
            // result has one entry per summary in the same order, with null summaries becoming
            // null entries.
            return from == null
                ? null
                : from.Select(s => Translate(s)).ToList();
        }
    }
}
