/*
 * Copies the six allocation multipliers and StemDensity one to one from the service object into a
 * new domain TreeTimeSeriesMultipliers, with no conversion or checks; a null source returns null.
 */
using System.Linq;
using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    static class TreeTimeSeriesMultipliersTranslator
    {
        public static TreeTimeSeriesMultipliers Translate(BRIVARAService.TreeTimeSeriesMultipliers from)
        {
            if (from == null) { return null; }
            var to = new TreeTimeSeriesMultipliers
            {
                AllocBark = from.AllocBark,
                AllocBran = from.AllocBran,
                AllocCort = from.AllocCort,
                AllocFirt = from.AllocFirt,
                AllocLeaf = from.AllocLeaf,
                AllocStem = from.AllocStem,
                StemDensity = from.StemDensity,
            };
            return to;
        }
    }
}
