/*
 * Converts a service site into a domain SiteInfo, copying MaxAbgMf directly and handing location,
 * time series and species to their own translators.
 */
using BRIVARA.Domain;

using WebServicesETS = BRIVARA.WebServices.BRIVARAService;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Builds the domain site from the service site.
    /// </summary>
    internal static class SiteInfoTranslator
    {
        public static BRIVARA.Domain.SiteInfo Translate(BRIVARA.WebServices.BRIVARAService.Site from)
        {
            // A missing site yields null rather than an exception, so callers must handle a null
            // result.
            if (from == null)
            {
                return null;
            }

            // InitialSpecies keeps only the translated species' Value, and becomes null when that
            // translation returns null.
            Domain.SiteInfo to = new Domain.SiteInfo
            {
                Location = LocationTranslator.Translate(from.Location),
                MaxAbgMf = from.MaxAbgMf,
                ForestProdIx = TimeSeriesTranslator.Translate(from.ForestProdIx),
                Rainfall = TimeSeriesTranslator.Translate(from.Rainfall),
                AvgAirTemp = TimeSeriesTranslator.Translate(from.AvgAirTemp),
                InitialSpecies = SpeciesTranslator.Translate(from.InitialSpecies)?.Value,
                AvailableSpecies = SpeciesTranslator.Translate(from.AvailableSpecies),
            };
            return to;
        }
    }
}
