/*
 * Turns the service proxy's Prod record into a domain ProductionProcessingFractions;
 * SpeciesTranslator calls it once for each of a species' seven product categories.
 */
using BRIVARA.Domain;
using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.Prod;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.ProductionProcessingFractions"/>
    /// type.
    /// </summary>
    internal static class ProductTranslator
    {
        public static ProductionProcessingFractions Translate(SFromBRIVARA from)
        {
            // Returns null for a null input, so a species with no data for one product category
            // keeps a null entry for it.
            if (from == null)
            {
                return null;
            }

            // The four fractions are copied as they are, with no check that they lie in range or
            // add up to one.
            return new ProductionProcessingFractions
            {
                pdcmFrac = from.pdcmFrac,
                enerFrac = from.enerFrac,
                fillFrac = from.fillFrac,
                ldcmFrac = from.ldcmFrac,
            };
        }
    }
}
