/*
 * Turns a service-side regime event, received as its base type, into the matching domain event
 * object. The public Translate inspects the runtime subtype, hands it to the private overload for
 * that subtype, and then copies Id, Group and Name from the base type. Each private overload
 * builds the domain object and passes nested values to other translators: FullCAM events to
 * FullCAMEventTranslator, and levels, states and intensities to their enum translators. Planting,
 * fertilization, termite change and weed control events carry lists of groups, which are
 * translated element by element through list overloads. Null at any level comes back as null
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIVARA.WebServices.Translators
{
    static class RegimeEventTranslator
    {
        /// <summary>
        /// Pairs one stocking level with three FullCAM events; each field is translated on its own,
        /// so a null event on the service side stays null here.
        /// </summary>
        static BRIVARA.Domain.StockingLevelGroup Translate(BRIVARAService.StockingLevelGroup from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.StockingLevelGroup
            {
                StockingLevel = StockingLevelTranslator.Translate(from.StockingLevel),
                FullCAMPlnF = FullCAMEventTranslator.Translate(from.FullCAMPlnF),
                FullCAMTmtF = FullCAMEventTranslator.Translate(from.FullCAMTmtF),
                FullCAMFFrc = FullCAMEventTranslator.Translate(from.FullCAMFFrc),
            };
            return to;
        }

        /// <summary>
        /// The compiler picks the single-group overload for the Select method group from the
        /// element type. A null sequence yields null, an empty one an empty list, and a null
        /// element a null entry, because the element overload returns null for it.
        /// </summary>
        static List<BRIVARA.Domain.StockingLevelGroup>  Translate(IEnumerable<BRIVARAService.StockingLevelGroup> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }

        /// <summary>
        /// Only the groups list is set here; the common Id, Group and Name are filled by the public
        /// Translate after this returns.
        /// </summary>
        static BRIVARA.Domain.RegimeTreePlanting Translate(BRIVARAService.RegimeTreePlanting from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeTreePlanting
            {
                StockingLevelGroups = Translate(from.StockingLevelGroups),
            };
            return to;
        }

        /// <summary>
        /// Unlike planting, regeneration carries its FullCAM events directly rather than in
        /// per-level groups.
        /// </summary>
        static BRIVARA.Domain.RegimeTreeRegeneration Translate(BRIVARAService.RegimeTreeRegeneration from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeTreeRegeneration
            {
                FullCAMFFrc = FullCAMEventTranslator.Translate(from.FullCAMFFrc),
                FullCAMPlnF = FullCAMEventTranslator.Translate(from.FullCAMPlnF),
            };
            return to;
        }

        static BRIVARA.Domain.RegimeHarvestingThin Translate(BRIVARAService.RegimeHarvestingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeHarvestingThin
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
            };
            return to;
        }

        /// <summary>
        /// Copies FullCAMTmtF in addition to the FullCAMThin that the plain harvesting overload
        /// copies.
        /// </summary>
        static BRIVARA.Domain.RegimeCoppiceHarvestingThin Translate(BRIVARAService.RegimeCoppiceHarvestingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeCoppiceHarvestingThin
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
                FullCAMTmtF = FullCAMEventTranslator.Translate(from.FullCAMTmtF),
            };
            return to;
        }

        static BRIVARA.Domain.RegimeLimbPruning Translate(BRIVARAService.RegimeLimbPruning from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeLimbPruning
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
            };
            return to;
        }

        static BRIVARA.Domain.RegimeClearingThin Translate(BRIVARAService.RegimeClearingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeClearingThin
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
            };
            return to;
        }


        /// <summary>
        /// Builds a RegimeChopperRoller but is declared to return the base RegimeEvent, and it
        /// copies Name and Group here; the public Translate later assigns Name and Group again from
        /// the same source object, along with Id.
        /// </summary>
        static BRIVARA.Domain.RegimeEvent Translate(BRIVARAService.RegimeChopperRoller from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeChopperRoller
            {
                Name = from.Name,
                Group = from.Group,
                FullCAMChop = FullCAMEventTranslator.Translate(from.FullCAMChop),
            };
            return to;
        }
        /// <summary>
        /// Pairs a fertilization level, mapped by FertilizationLevelTranslator, with the
        /// FullCAMTmtF event for that level.
        /// </summary>
        static BRIVARA.Domain.FertilizationLevelGroup Translate(BRIVARAService.FertilizationLevelGroup from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.FertilizationLevelGroup
            {
                FertilizationLevel = FertilizationLevelTranslator.Translate(from.FertilizationLevel),
                FullCAMTmtF = FullCAMEventTranslator.Translate(from.FullCAMTmtF),
            };
            return to;
        }

        /// <summary>
        /// Null and empty handling matches the stocking group list: a null input gives null, and
        /// null elements stay null.
        /// </summary>
        static List<BRIVARA.Domain.FertilizationLevelGroup> Translate(IEnumerable<BRIVARAService.FertilizationLevelGroup> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }

        static BRIVARA.Domain.RegimeFertilization Translate(BRIVARAService.RegimeFertilization from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeFertilization
            {
                FertilizationLevelGroups = Translate(from.FertilizationLevelGroups),
            };
            return to;
        }

        static BRIVARA.Domain.RegimeTreeLoss Translate(BRIVARAService.RegimeTreeLoss from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeTreeLoss
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
            };
            return to;
        }

        static BRIVARA.Domain.RegimePestAndDisease Translate(BRIVARAService.RegimePestAndDisease from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimePestAndDisease
            {
                FullCAMThin = FullCAMEventTranslator.Translate(from.FullCAMThin),
            };
            return to;
        }

        /// <summary>
        /// Each termite group holds a change state, mapped by TermiteChangeStateTranslator,
        /// together with the FullCAMTerm event for that state.
        /// </summary>
        static BRIVARA.Domain.TermiteChangeStateGroup Translate(BRIVARAService.TermiteChangeStateGroup from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.TermiteChangeStateGroup
            {
                TermiteChangeState = TermiteChangeStateTranslator.Translate(from.TermiteChangeState),
                FullCAMTerm = FullCAMEventTranslator.Translate(from.FullCAMTerm),
            };
            return to;
        }

        static List<BRIVARA.Domain.TermiteChangeStateGroup> Translate(IEnumerable<BRIVARAService.TermiteChangeStateGroup> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }

        static BRIVARA.Domain.RegimeTermiteChange Translate(BRIVARAService.RegimeTermiteChange from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeTermiteChange
            {
                TermiteChangeStateGroups = Translate(from.TermiteChangeStateGroups),
            };
            return to;
        }

        /// <summary>
        /// Forest fire has a single FullCAMFirF event and no level groups.
        /// </summary>
        static BRIVARA.Domain.RegimeForestFire Translate(BRIVARAService.RegimeForestFire from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeForestFire
            {
                FullCAMFirF = FullCAMEventTranslator.Translate(from.FullCAMFirF),
            };
            return to;
        }

        /// <summary>
        /// Pairs a weed control intensity with its FullCAMTmtF event, in the same way that
        /// fertilization groups pair levels with events.
        /// </summary>
        static BRIVARA.Domain.WeedControlIntensityGroup Translate(BRIVARAService.WeedControlIntensityGroup from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.WeedControlIntensityGroup
            {
                WeedControlIntensity = WeedControlIntensityTranslator.Translate(from.WeedControlIntensity),
                FullCAMTmtF = FullCAMEventTranslator.Translate(from.FullCAMTmtF),
            };
            return to;
        }

        static List<BRIVARA.Domain.WeedControlIntensityGroup> Translate(IEnumerable<BRIVARAService.WeedControlIntensityGroup> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }

        /// <summary>
        /// Returns the base RegimeEvent, like the chopper-roller overload; the dispatcher stores
        /// every result in a RegimeEvent variable, so it needs nothing narrower.
        /// </summary>
        static BRIVARA.Domain.RegimeEvent Translate(BRIVARAService.RegimeWeedControl from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RegimeWeedControl
            {
                WeedControlIntensityGroups = Translate(from.WeedControlIntensityGroups),
            };
            return to;
        }

        /// <summary>
        /// Dispatches by runtime type. A null event returns null. The is tests are tried in order
        /// and the first match wins, so if one service type derived from another, the derived check
        /// would have to come before it. An event whose runtime type is not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static BRIVARA.Domain.RegimeEvent Translate(BRIVARAService.RegimeEvent from)
        {
            if (from == null) { return null; }

            BRIVARA.Domain.RegimeEvent to = null;
            // The as cast gives the argument a static subtype, so overload resolution picks the
            // private Translate for that subtype; a base-typed argument would bind back to this
            // method and recurse.
            if (from is BRIVARAService.RegimeTreePlanting)
                to = Translate(from as BRIVARAService.RegimeTreePlanting);
            else if (from is BRIVARAService.RegimeTreeRegeneration)
                to = Translate(from as BRIVARAService.RegimeTreeRegeneration);
            else if (from is BRIVARAService.RegimeHarvestingThin)
                to = Translate(from as BRIVARAService.RegimeHarvestingThin);
            else if (from is BRIVARAService.RegimeCoppiceHarvestingThin)
                to = Translate(from as BRIVARAService.RegimeCoppiceHarvestingThin);
            else if (from is BRIVARAService.RegimeLimbPruning)
                to = Translate(from as BRIVARAService.RegimeLimbPruning);
            else if (from is BRIVARAService.RegimeClearingThin)
                to = Translate(from as BRIVARAService.RegimeClearingThin);
            else if (from is BRIVARAService.RegimeChopperRoller)
                to = Translate(from as BRIVARAService.RegimeChopperRoller);
            else if (from is BRIVARAService.RegimeFertilization)
                to = Translate(from as BRIVARAService.RegimeFertilization);
            else if (from is BRIVARAService.RegimeTreeLoss)
                to = Translate(from as BRIVARAService.RegimeTreeLoss);
            else if (from is BRIVARAService.RegimePestAndDisease)
                to = Translate(from as BRIVARAService.RegimePestAndDisease);
            else if (from is BRIVARAService.RegimeTermiteChange)
                to = Translate(from as BRIVARAService.RegimeTermiteChange);
            else if (from is BRIVARAService.RegimeForestFire)
                to = Translate(from as BRIVARAService.RegimeForestFire);
            else if (from is BRIVARAService.RegimeWeedControl)
                to = Translate(from as BRIVARAService.RegimeWeedControl);
            else
                throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.RegimeEvent");

            // The common fields live on the base types on both sides, so they are copied once here
            // instead of in each per-subtype overload. For example, a service tree planting with
            // Id 7 comes back as a domain RegimeTreePlanting with Id 7 and its translated groups.
            if (to != null)
            {
                to.Id = from.Id;
                to.Group = from.Group;
                to.Name = from.Name;
            }
            return to;
        }

        /// <summary>
        /// Takes a List rather than any sequence and maps each element through the dispatcher; a
        /// single element of an unlisted subtype throws, and no partial list is returned.
        /// </summary>
        public static List<BRIVARA.Domain.RegimeEvent> Translate(List<BRIVARAService.RegimeEvent> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }
    }
}
