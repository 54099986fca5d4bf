/*
 * Turns a service-side rotation event, received as its base type, into the domain event of the
 * matching subtype. The public Translate tests the runtime type and calls the private overload for
 * it. It then fills the base fields: Year, Day and a reference to a regime event by Id. Each
 * private overload copies at most one value for its event, such as a stocking level, a percentage
 * or a fertilization level, whereas the regime-side counterparts hold groups of levels with
 * FullCAM events. Nulls pass through as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIVARA.WebServices.Translators
{
    static class RotationEventTranslator
    {
        /// <summary>
        /// Holds one stocking level, mapped by StockingLevelTranslator, rather than the list of
        /// stocking level groups that a regime tree planting carries.
        /// </summary>
        static BRIVARA.Domain.RotationTreePlanting Translate(BRIVARAService.RotationTreePlanting from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationTreePlanting
            {
                StockingLevel = StockingLevelTranslator.Translate(from.StockingLevel),
            };
            return to;
        }

        /// <summary>
        /// No fields beyond the base ones are copied, so the empty initializer is enough; the
        /// subtype itself records which event this is.
        /// </summary>
        static BRIVARA.Domain.RotationTreeRegeneration Translate(BRIVARAService.RotationTreeRegeneration from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationTreeRegeneration
            {
            };
            return to;
        }

        /// <summary>
        /// PercentBiomassRemoved is copied unchanged with no range check, so whatever scale the
        /// service sends is kept.
        /// </summary>
        static BRIVARA.Domain.RotationHarvestingThin Translate(BRIVARAService.RotationHarvestingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationHarvestingThin
            {
                PercentBiomassRemoved = from.PercentBiomassRemoved,
            };
            return to;
        }

        static BRIVARA.Domain.RotationCoppiceHarvestingThin Translate(BRIVARAService.RotationCoppiceHarvestingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationCoppiceHarvestingThin
            {
                PercentBiomassRemoved = from.PercentBiomassRemoved,
            };
            return to;
        }

        static BRIVARA.Domain.RotationLimbPruning Translate(BRIVARAService.RotationLimbPruning from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationLimbPruning
            {
                PercentTreesPruned = from.PercentTreesPruned,
            };
            return to;
        }

        /// <summary>
        /// Clearing thin and chopper roller carry no rotation-specific values either.
        /// </summary>
        static BRIVARA.Domain.RotationClearingThin Translate(BRIVARAService.RotationClearingThin from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationClearingThin
            {
            };
            return to;
        }

        static BRIVARA.Domain.RotationChopperRoller Translate(BRIVARAService.RotationChopperRoller from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationChopperRoller
            {
            };
            return to;
        }

        /// <summary>
        /// Holds a single fertilization level, whereas the regime side holds level groups that each
        /// have a FullCAM event.
        /// </summary>
        static BRIVARA.Domain.RotationFertilization Translate(BRIVARAService.RotationFertilization from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationFertilization
            {
                FertilizationLevel = FertilizationLevelTranslator.Translate(from.FertilizationLevel),
            };
            return to;
        }

        /// <summary>
        /// As with the other percentage fields, PercentTreesKilled is copied with no range check or
        /// conversion.
        /// </summary>
        static BRIVARA.Domain.RotationTreeLoss Translate(BRIVARAService.RotationTreeLoss from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationTreeLoss
            {
                PercentTreesKilled = from.PercentTreesKilled,
            };
            return to;
        }

        static BRIVARA.Domain.RotationPestAndDisease Translate(BRIVARAService.RotationPestAndDisease from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationPestAndDisease
            {
                PercentageTreesAffected = from.PercentageTreesAffected,
            };
            return to;
        }

        /// <summary>
        /// The termite change state goes through TermiteChangeStateTranslator; the FullCAM event
        /// for each state stays on the regime side.
        /// </summary>
        static BRIVARA.Domain.RotationTermiteChange Translate(BRIVARAService.RotationTermiteChange from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationTermiteChange
            {
                TermiteChangeState = TermiteChangeStateTranslator.Translate(from.TermiteChangeState),
            };
            return to;
        }

        static BRIVARA.Domain.RotationForestFire Translate(BRIVARAService.RotationForestFire from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationForestFire
            {
                PercentAreaBurnt = from.PercentAreaBurnt,
            };
            return to;
        }

        /// <summary>
        /// Weed control keeps one intensity; its FullCAMTmtF event sits in the regime's intensity
        /// groups.
        /// </summary>
        static BRIVARA.Domain.RotationWeedControl Translate(BRIVARAService.RotationWeedControl from)
        {
            if (from == null) { return null; }
            var to = new BRIVARA.Domain.RotationWeedControl
            {
                WeedControlIntensity = WeedControlIntensityTranslator.Translate(from.WeedControlIntensity),
            };
            return to;
        }

        /// <summary>
        /// Follows the same dispatch pattern as regime events: a null event gives null, the first
        /// matching is test selects the overload, and any unlisted runtime type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static BRIVARA.Domain.RotationEvent Translate(BRIVARAService.RotationEvent from)
        {
            if (from == null) { return null; }

            BRIVARA.Domain.RotationEvent to = null;
            // The as cast fixes the static type so that overload resolution reaches the private
            // overload; passing the base-typed value would bind to this method again.
            if (from is BRIVARAService.RotationTreePlanting)
                to = Translate(from as BRIVARAService.RotationTreePlanting);
            else if (from is BRIVARAService.RotationTreeRegeneration)
                to = Translate(from as BRIVARAService.RotationTreeRegeneration);
            else if (from is BRIVARAService.RotationHarvestingThin)
                to = Translate(from as BRIVARAService.RotationHarvestingThin);
            else if (from is BRIVARAService.RotationCoppiceHarvestingThin)
                to = Translate(from as BRIVARAService.RotationCoppiceHarvestingThin);
            else if (from is BRIVARAService.RotationLimbPruning)
                to = Translate(from as BRIVARAService.RotationLimbPruning);
            else if (from is BRIVARAService.RotationClearingThin)
                to = Translate(from as BRIVARAService.RotationClearingThin);
            else if (from is BRIVARAService.RotationChopperRoller)
                to = Translate(from as BRIVARAService.RotationChopperRoller);
            else if (from is BRIVARAService.RotationFertilization)
                to = Translate(from as BRIVARAService.RotationFertilization);
            else if (from is BRIVARAService.RotationTreeLoss)
                to = Translate(from as BRIVARAService.RotationTreeLoss);
            else if (from is BRIVARAService.RotationPestAndDisease)
                to = Translate(from as BRIVARAService.RotationPestAndDisease);
            else if (from is BRIVARAService.RotationTermiteChange)
                to = Translate(from as BRIVARAService.RotationTermiteChange);
            else if (from is BRIVARAService.RotationForestFire)
                to = Translate(from as BRIVARAService.RotationForestFire);
            else if (from is BRIVARAService.RotationWeedControl)
                to = Translate(from as BRIVARAService.RotationWeedControl);
            else 
                throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.RotationEvent");

            // Base fields are written after the subtype overload returns, so each overload only
            // handles its own data.
            if (to != null)
            {
                // The regime event is linked by Id alone: the new ObjectReference holds
                // RegimeEventId, and no RegimeEvent object is attached here.
                to.RegimeEventReference = new BRIVARA.Domain.ObjectReference<BRIVARA.Domain.RegimeEvent, Int32> { Id = from.RegimeEventId };
                to.Year = from.Year;
                to.Day = from.Day;
            }
            return to;
        }


        /// <summary>
        /// Maps each element through the dispatcher; a null list gives null and an empty list gives
        /// an empty list, while an unlisted subtype anywhere throws for the whole list.
        /// </summary>
        public static List<BRIVARA.Domain.RotationEvent> Translate(List<BRIVARAService.RotationEvent> from)
        {
            if (from == null) { return null; }
            return from.Select(Translate).ToList();
        }
    }
}
