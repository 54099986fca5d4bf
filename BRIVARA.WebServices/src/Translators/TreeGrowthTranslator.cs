/*
 * Copies a service tree growth record into the domain TreeGrowth: G and r as they stand, and
 * Multipliers through TreeTimeSeriesMultipliersTranslator; a null source gives null.
 */
using System.Linq;
using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    static class TreeGrowthTranslator
    {
        public static TreeGrowth Translate(BRIVARAService.TreeGrowth from)
        {
            if (from == null) { return null; }
            var to = new TreeGrowth
            {
                G = from.G,
                r = from.r,
                Multipliers = TreeTimeSeriesMultipliersTranslator.Translate(from.Multipliers),
            };
            return to;
        }
    }
}
