/*
 * Copies a service proxy TimeSeries into a domain TimeSeries, translating its extrapolation and
 * date origin enums and keeping the header values as they are.
 */
using System.Linq;
using BRIVARA.Domain;

using SFromTimeSeries = BRIVARA.WebServices.BRIVARAService.TimeSeries;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="TimeSeries"/> type.
    /// </summary>
    internal static class TimeSeriesTranslator
    {
        public static TimeSeries Translate(SFromTimeSeries from)
        {
            // A null series gives null, which lets SpeciesTranslator pass absent allocation or
            // density curves straight through.
            if (from == null)
            {
                return null;
            }

            // rawTS is copied into a new array by ToArray, so the domain series does not share
            // storage with the proxy object; a null rawTS throws here.
            return new TimeSeries
            {
                tInTS = from.tInTS,
                tExtrapTS = ExtrapTypeEnumTranslator.Translate(from.tExtrapTS),
                tOriginTS = DateOriginEnumTranslator.Translate(from.tOriginTS),
                yr0TS = from.yr0TS,
                nYrsTS = from.nYrsTS,
                dataPerYrTS = from.dataPerYrTS,
                multTS = from.multTS,
                rawTS = from.rawTS.ToArray(),
            };
        }
    }
}
