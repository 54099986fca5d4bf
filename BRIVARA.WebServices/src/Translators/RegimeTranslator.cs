/*
 * Builds domain regimes and regime summaries from their service counterparts, assembling each one
 * from the field translators for species, growth, events, rotation, site preparation, weed control
 * and end product. Null input yields null, and the list overload keeps null entries as nulls.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIVARA.WebServices.Translators
{
    static class RegimeTranslator
    {
        public static BRIVARA.Domain.Regime Translate(BRIVARAService.Regime from)
        {
            if (from == null) { return null; }
            // Always creates a RegimeForest, whatever the service regime holds; AvailableEvents
            // lands in the domain property spelled AvaliableEvents.
            var to = new BRIVARA.Domain.RegimeForest
            {
                RegimeID = from.Id,
                Name = from.Name,
                SpeciesReference = SpeciesTranslator.Translate(from.Species),
                TreeGrowthProperties = TreeGrowthTranslator.Translate(from.TreeGrowth),
                AvaliableEvents = RegimeEventTranslator.Translate(from.AvailableEvents),
                DefaultRotation = RotationEventTranslator.Translate(from.DefaultRotation),
            };
            return to;
        }

        /// <summary>
        /// PostPlantWeedControlTranslator throws on an unmapped value, which fails this summary and
        /// any list that contains it.
        /// </summary>
        public static BRIVARA.Domain.RegimeSummary Translate(BRIVARAService.RegimeSummary from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeSummary
            {
                Id = from.Id,
                Name = from.Name,
                SitePrep = SitePreparationTranslator.Translate(from.SitePrep),
                PostPlantingWeedControl = PostPlantWeedControlTranslator.Translate(from.PostPlantingWeedControl),
                EndProduct = EndProductTranslator.Translate(from.EndProduct),
            };
            return to;
        }

        public static List<BRIVARA.Domain.RegimeSummary> Translate(List<BRIVARAService.RegimeSummary> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }
    }
}
